// The view's UI fields that its window uses (the other half of GUIMonoActivityLeaderBoard).
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoActivityLeaderBoard
    {
        public GameObject btnClose;
        public GameObject goReward;
        public ScrollRect scrollGo;
        public GUIMonoSubActivityLeaderBoardItem monoReward;
    }
}
