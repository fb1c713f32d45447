// The view's UI fields that its windows use (the other half of GUIMonoRechargeShopItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoRechargeShopItem
    {
        public GameObject btnBuy;
        public GameObject btnView;
        public GameObject goGoods;
        public GameObject goLimitTimes;
        public GameObject goPurchased;
        public GameObject goSign;
        public Image imgCurrency;
        public GUIMonoBackpackItem monoItem;
        public Text txtCurrency;
        public Text txtDes;
        public Text txtGoods;
        public Text txtItemNum;
        public Text txtLimitTimes;
    }
}
