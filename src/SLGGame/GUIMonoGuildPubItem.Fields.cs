// The view's UI fields that its windows use (the other half of GUIMonoGuildPubItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildPubItem
    {
        /// <summary>
        /// Holds the references of one GUIMonoGuildPubItem: cancel, complete, select and speed-up
        /// buttons, parent, slider and time GameObjects, a star list, a reward item and a progress
        /// Slider. It also has Text labels for completion, refresh time, progress, task name and
        /// time.
        /// </summary>
        public GameObject btnCancel;
        public GameObject btnComplete;
        public GameObject btnSelect;
        public GameObject btnSpeedUp;
        public GameObject goParent;
        public GameObject goSlider;
        public List<GameObject> goStars;
        public GameObject goTime;
        public GUIMonoBackpackItem monoItemReward;
        public Slider sliderProgress;
        public Text txtComplete;
        public Text txtRefreshTime;
        public Text txtSliderProgress;
        public Text txtTaskName;
        public Text txtTime;
    }
}
