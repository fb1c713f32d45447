// The view's UI fields that its windows use (the other half of GUIMonoBestow).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBestow
    {
        public GameObject btnArrange;
        public GameObject btnClose;
        public GameObject btnClosePlayer;
        public GameObject btnCloseView;
        public GameObject goPlayer;
        public GameObject goView;
        /// <summary>
        /// itemList holds instances of the nested RewardItem class below, each grouping one
        /// reward's icon, name, remaining count and buttons; because RewardItem is a class, entries
        /// are null until assigned.
        /// </summary>
        public List<RewardItem> itemList;
        public GUIMonoBestowGrid monoBestowGrid;
        public Text txtArrangeNum;
        public Text txtArrangeTip;
        public Text txtArrangeTitle;
        public Text txtViewTitle;

        public partial class RewardItem
        {
            /// <summary>
            /// RewardItem has its own btnArrange, distinct from the outer btnArrange field of the
            /// same name.
            /// </summary>
            public GameObject btnArrange;
            public GameObject btnDetail;
            public GameObject btnView;
            public Image imgIcon;
            public Text txtName;
            public Text txtRemainNum;
        }
    }
}
