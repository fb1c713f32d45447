using GarvaFen;
using System;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine;

#pragma warning disable 0618
#pragma warning disable 0169
namespace SLGGame
{
    /// <summary>
    /// Goods panel of the building shop; GoodResourceItem groups inspector fields for one resource.
    /// </summary>
    public  class CityBuildGuiMonoBuildingShopGoods : _AALBasicUIWndMono
    {
        // The goods card: buy button, icon, name, build time, count left, lock text, costs and state roots.
        public GameObject buyBtn;
        public Image goodIcon;
        public Text goodName;
        public Text buildTime;
        public Text canBuyNum;
        public Text unLockCondition;
        public List<GoodResourceItem> goodResourceItems = new List<GoodResourceItem>();
        public GameObject resourceGo;
        public GameObject timeGo;
        public GameObject unlockGo;
        public GameObject maxGo;
        public GameObject guideGo;

        [Serializable]
        public class GoodResourceItem                           //商品资源描述
        {
            // One cost line: its root, the resource icon and the amount.
            public GameObject go;
            public Image resourceIcon;
            public Text resourceNum;

        }
    }
}
