// The view's UI fields that its window uses (the other half of GUIMonoSubActivityIntegralItem).
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoSubActivityIntegralItem
    {
        public GameObject goComplete;
        public GameObject goDiamond;
        public GameObject goReward;
        public GUIMonoBackpackItem monoItemReward;
        public Text txtCurIntegral;
        public Text txtDiamond;
        public Text txtPriceless;
        public Text txtTargetIntegral;
        public Text txtTaskTips;
        public Text txtWorth;
    }
}
