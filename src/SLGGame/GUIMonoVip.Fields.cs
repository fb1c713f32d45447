// The view's UI fields that its windows use (the other half of GUIMonoVip).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoVip
    {
        /// <summary>
        /// The left and right halves mirror each other: an arrow button, active and no-active
        /// flags, a level text and an item list.
        /// </summary>
        public GameObject BtnArrowLeft;
        public GameObject BtnArrowRight;
        public GameObject BtnClosed;
        public GameObject btnUpgradeVip;
        public GameObject goExpInfo;
        public GameObject goLeftActiveFlag;
        public GameObject goLeftNoActiveFlag;
        public GameObject goMaxLvl;
        public GameObject goRightActiveFlag;
        public GameObject goRightNoActiveFlag;
        public Image imgVipIcon;
        /// <summary>
        /// sldExp is a Unity Slider, whose value is clamped to minValue..maxValue, 0 to 1 by
        /// default.
        /// </summary>
        public Slider sldExp;
        public Text txtContinuousLandingNum;
        public Text txtCurrentTip;
        public Text txtExpMax;
        public Text txtExpNow;
        public Text txtLeftVipLevel;
        public Text txtLevel;
        public Text txtNotEnjoyTip;
        public Text txtRightVipLevel;
        public Text txtTomorrowExp;
        /// <summary>
        /// Despite the txt prefix, both lists hold GUIMonoVipItem components, not Text.
        /// </summary>
        public List<GUIMonoVipItem> txtVipLeftList;
        public List<GUIMonoVipItem> txtVipRightList;
    }
}
