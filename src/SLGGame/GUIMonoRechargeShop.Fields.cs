// The view's UI fields that its windows use (the other half of GUIMonoRechargeShop).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoRechargeShop
    {
        public GameObject btnClose;
        public GUIMonoRechargeShopGrid RechargeShopGridMono;
        public Toggle tgAccelerate;
        public Toggle tgOther;
        public Toggle tgRecommend;
        public Toggle tgResource;
        public Toggle tgWarfare;
        public Text txtTime;
    }
}
