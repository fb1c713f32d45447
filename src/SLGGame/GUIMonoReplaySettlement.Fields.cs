// The view's UI fields that its windows use (the other half of GUIMonoReplaySettlement).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoReplaySettlement
    {
        public GameObject btnPlayback;
        public GameObject btnQuit;
        public GameObject btnStatistics;
        public GameObject goLose;
        public GameObject goTip;
        public GameObject goWin;
    }
}
