// The view's UI fields that its windows use (the other half of GUIMonoNoviceGuideChapterReward).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoNoviceGuideChapterReward
    {
        public GameObject btnClose;
        public GUIMonoItemReceiveGrid monoReceiveGrid;
        public Text txtChapter;
    }
}
