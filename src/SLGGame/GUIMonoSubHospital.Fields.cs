// The view's UI fields that its windows use (the other half of GUIMonoSubHospital).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHospital
    {
        public GameObject detailGo;
        public GuiMonoHospitalGrid grid;
        /// <summary>
        /// The four nested-class fields split the panel into info and function groups for Managing
        /// and for ReadyManage, and each group has its own parentGo.
        /// </summary>
        public ManagingFunction managingFunction;
        public ManagingInfo managingInfo;
        public GameObject nullGo;
        public GameObject parentGo;
        public ReadyManageFunction readyManageFunction;
        public ReadyManageInfo readyManageInfo;

        public partial class ManagingInfo
        {
            public Text DesTxt;
            public GameObject parentGo;
            /// <summary>
            /// progressSilder is a Unity Slider, so its value stays within minValue..maxValue, 0 to
            /// 1 by default.
            /// </summary>
            public Slider progressSilder;
            public Text timeTxt;
        }

        public partial class ReadyManageInfo
        {
            public Text currentTxt;
            public Text orginTime;
            public GameObject parentGo;
            public Text realTime;
            /// <summary>
            /// resouceItemList holds GuiMonoSoliderResourceItem views; its length is set by
            /// whatever assigns it.
            /// </summary>
            public List<GuiMonoSoliderResourceItem> resouceItemList;
            public GameObject timeGo;
            public Text totalTxt;
        }

        public partial class ManagingFunction
        {
            public GameObject cancelBtn;
            public GameObject parentGo;
            public GameObject speedBtn;
        }

        public partial class ReadyManageFunction
        {
            /// <summary>
            /// completeImmediatelyBtn shares this group with immediatelyGold, which is a Text, and
            /// with doneBtn.
            /// </summary>
            public GameObject completeImmediatelyBtn;
            public GameObject doneBtn;
            public Text immediatelyGold;
            public GameObject parentGo;
        }
    }
}
