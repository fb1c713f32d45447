// The view's UI fields that its windows use (the other half of GUIMonoNoviceGuideChapter).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoNoviceGuideChapter
    {
        /// <summary>
        /// Unity serializes these public fields, so they get their values from the saved object or
        /// prefab rather than from code.
        /// </summary>
        public GameObject btnClose;
        public GameObject btnRec;
        public GameObject goHasRec;
        public GameObject goParent;
        public GameObject goUnReach;
        public GUIMonoBackpackItem monoItemReward;
        /// <summary>
        /// This is the same grid type that GUIMonoItemReceive and GUIMonoNoviceGuideChapterReward
        /// hold.
        /// </summary>
        public GUIMonoItemReceiveGrid monoReceiveGrid;
        public GUIMonoTaskListNewContainer monoTaskContainer;
        public Text txtChapter;
        public Text txtDec;
        public Text txtProcess;
        public Text txtTitle;
    }
}
