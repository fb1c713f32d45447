// The view's UI fields that its windows use (the other half of GUIMonoWallHp).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoWallHp
    {
        public GameObject closeBtn;
        public Text durableTxt;
        public Text goldTxt;
        public GameObject immediatelyBtn;
        public GameObject maxGo;
        /// <summary>
        /// orginTime and realTime reuse the names in GUIMonoSubHospital.ReadyManageInfo, and
        /// progressSilder reuses the one in ManagingInfo.
        /// </summary>
        public Text orginTime;
        public Text originalRecoverTxt;
        /// <summary>
        /// A Unity Slider, so its value is clamped to minValue..maxValue, 0 to 1 unless set
        /// otherwise.
        /// </summary>
        public Slider progressSilder;
        public Text progressTxt;
        public Text realRecoverTxt;
        public Text realTime;
        public Text recoverPerTxt;
        public GameObject speedBtn;
        public GameObject speedGo;
        public GameObject timeGo;
    }
}
