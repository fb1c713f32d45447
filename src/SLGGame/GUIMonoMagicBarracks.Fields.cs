// The view's UI fields that its windows use (the other half of GUIMonoMagicBarracks).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMagicBarracks
    {
        /// <summary>
        /// Holds the references of GUIMonoMagicBarracks: a list of GuiMonoSoliderItem, restraint
        /// Image lists, capacity, load, power and name labels, close and go-to buttons, a type icon
        /// and star rows. It also has two nested groups: ManagingInfo for the in-progress slider,
        /// buttons and time, and ReadyManageInfo for a quantity InputField and Slider, resource
        /// items and cost labels.
        /// </summary>
        public List<GuiMonoSoliderItem> barrackItemList;
        public List<Image> beRestrainedList;
        public Text capacityTxt;
        public GameObject closeBtn;
        public GameObject goToBtn;
        public GameObject heroGo;
        public Text loadTxt;
        public ManagingInfo managingInfo;
        public GameObject nullGo;
        public Text nullTxt;
        public Text num;
        public Text powerTxt;
        public ReadyManageInfo readyManageInfo;
        public List<Image> restrainList;
        public Text soliderNameTxt_0;
        public Text soliderNameTxt_1;
        public Image soliderTypeIcon;
        public List<StarsItem> starsList;

        public partial class ManagingInfo
        {
            public GameObject cancelBtn;
            public Text DesTxt;
            public GameObject parentGo;
            public Slider progressSilder;
            public GameObject speedBtn;
            public Text timeTxt;
        }

        public partial class ReadyManageInfo
        {
            public GameObject completeImmediatelyBtn;
            public GameObject doneBtn;
            public Text immediatelyGold;
            /// <summary>
            /// inputField and manageSilder are separate components, and nothing here keeps the
            /// typed text and the slider value in step.
            /// </summary>
            public InputField inputField;
            public Slider manageSilder;
            public Text orginTime;
            public GameObject parentGo;
            public Text realTime;
            public List<GuiMonoSoliderResourceItem> resouceItemList;
            public Text totalTxt;
        }

        /// <summary>
        /// [System.Serializable] lets Unity's serializer store each StarsItem's icon and stars
        /// inside serialized fields such as starsList, so the rows can be filled in the Inspector.
        /// </summary>
        [System.Serializable]
        public class StarsItem
        {
            public Image icon;
            public List<Image> stars;
        }
    }
}
