// The view's UI fields that its windows use (the other half of GUIMonoMerchantman).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMerchantman
    {
        public GameObject btnClose;
        public List<GUIMonoMerchantmanItem> monoMerchantmanItemList;
        public Text txtGold;
        public Text txtGrain;
        public Text txtIron;
        public Text txtStone;
        public Text txtTime;
        public Text txtWood;
    }
}
