// The view's UI fields that its windows use (the other half of GUIMonoRechargeShopItemUse).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoRechargeShopItemUse
    {
        public GameObject btnAdd;
        public GameObject btnBuy;
        public GameObject btnClose;
        public GameObject btnReduce;
        public Image imgCost;
        public InputField inputText;
        public GUIMonoBackpackItem monoItem;
        public Slider slider;
        public Text txtCost;
        public Text txtDec;
        public Text txtTotal;
    }
}
