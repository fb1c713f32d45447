// The view's UI fields that its windows use (the other half of GUIMonoActivityShopItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoActivityShopItem
    {
        public GameObject btnBuy;
        public GameObject goSoldOut;
        public Image imgCurrency;
        public GUIMonoBackpackItem monoItem;
        public Text txtNeedNum;
        public Text txtRemainNum;
    }
}
