// The view's UI fields that its windows use (the other half of GUIMonoActivityLeaderBoard).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoActivityLeaderBoard
    {
        public GameObject btnClose;
        public GameObject goReward;
        public GUIMonoSubActivityLeaderBoardItem monoReward;
        public ScrollRect scrollGo;
    }
}
