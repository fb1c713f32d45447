// The view's UI fields that its windows use (the other half of GUIMonoArrangeTeamItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArrangeTeamItem
    {
        public GameObject btnSelected;
        /// <summary>
        /// goLock, goSelected and goSetAuto are plain objects whose active states are set
        /// separately.
        /// </summary>
        public GameObject goLock;
        public GameObject goPosition;
        public GameObject goSelected;
        public GameObject goSetAuto;
        public GameObject goTargetName;
        public GameObject goTime;
        public Image imgResource;
        /// <summary>
        /// sldGatherer pairs by name with txtGathererProgressCount and txtGathererProgressTime, and
        /// sliderTime with txtTime; each Slider clamps its value to its own min and max.
        /// </summary>
        public Slider sldGatherer;
        public Slider sliderTime;
        public Text txtGathererProgressCount;
        public Text txtGathererProgressTime;
        public Text txtIdle;
        public Text txtLevel;
        public Text txtPosition;
        public Text txtStatus;
        public Text txtTargetName;
        public Text txtTime;
    }
}
