// The view's UI fields that its window uses (the other half of GUIMonoSubActivityLeaderBoardItem).
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoSubActivityLeaderBoardItem
    {
        public GameObject goDiamond;
        public GameObject goReward;
        public Image imgBg;
        public GUIMonoBackpackItem monoItemReward;
        public Text txtDiamond;
        public Text txtPriceless;
        public Text txtRank;
        public Text txtWorth;
    }
}
