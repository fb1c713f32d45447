// The view's UI fields that its windows use (the other half of GUIMonoBuffShopItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuffShopItem
    {
        public GameObject btnBuy;
        public GameObject btnUse;
        public GameObject goCost;
        public GameObject goHave;
        public GameObject goTime;
        public Image imgFrame;
        public Image imgIcon;
        public Text txtCostNum;
        public Text txtHaveNum;
        public Text txtItemName;
        public Text txtTime;
    }
}
