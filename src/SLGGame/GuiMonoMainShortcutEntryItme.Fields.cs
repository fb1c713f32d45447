// The view's UI fields that its windows use (the other half of GuiMonoMainShortcutEntryItme).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoMainShortcutEntryItme
    {
        public MarchingStatus curMarchingStatus;
        public Text doingTxt;
        public Text donateTimesTxt;
        public GameObject goToBtn;
        /// <summary>
        /// id, index, oldTimes and soliderCount are ints that start at 0.
        /// </summary>
        public int id;
        public int index;
        /// <summary>
        /// Only these two bools have initializers, so they start true. sldContentIsRefresh starts
        /// at the default false.
        /// </summary>
        public bool isRefreshUnlockContent = true;
        public bool isRefreshUnlockContentByVip = true;
        /// <summary>
        /// curMarchingStatus and oldMarchingStatus share the MarchingStatus type, and oldTimes is a
        /// separate int. Keeping an old and a current value lets a change between them be detected.
        /// </summary>
        public MarchingStatus oldMarchingStatus;
        public int oldTimes;
        public bool sldContentIsRefresh;
        public Text sldContentTxt;
        /// <summary>
        /// slider is a UI Slider and keeps its value between minValue and maxValue.
        /// </summary>
        public Slider slider;
        public int soliderCount;
        public Text soliderTxt;
        public GameObject teamGoToBtn;
        public Text timeTxt;
        public ShortcutEntryItmeType type;
        public Text unlockTxt;
    }
}
