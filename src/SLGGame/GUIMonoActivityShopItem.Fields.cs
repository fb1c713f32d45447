// The view's UI fields that its window uses (the other half of GUIMonoActivityShopItem).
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
