// The view's UI fields that its windows use (the other half of GUIMonoCityContentionWarBestow).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoCityContentionWarBestow
    {
        public GameObject btnClose;
        public List<RewardItem> itemList;
        public Toggle togDreamLand;
        public Toggle togNormalLand;

        public partial class RewardItem
        {
            public GameObject btnDetail;
            public Image imgIcon;
            public Text txtDec;
            public Text txtName;
            public Text txtNum;
        }
    }
}
