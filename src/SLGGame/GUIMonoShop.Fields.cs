// The view's UI fields that its windows use (the other half of GUIMonoShop).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoShop
    {
        public GameObject btnClose;
        public GameObject btnCurrency;
        public GameObject btnLeft;
        public GameObject btnRefresh;
        public GameObject btnRight;
        public GameObject goArenaRedIcon;
        public GameObject goCurrency;
        public GameObject goGuildRedIcon;
        public GameObject goHeroRedIcon;
        public GameObject goMerchantman;
        public GameObject goMerchantmanIcon;
        public GameObject goMysteryIcon;
        public GameObject goRefresh;
        /// <summary>
        /// goRefreshDiamond, goRefreshFree and goRefreshItem are separate objects, each with its
        /// own active flag.
        /// </summary>
        public GameObject goRefreshDiamond;
        public GameObject goRefreshFree;
        public GameObject goRefreshItem;
        public GameObject goTime;
        public GameObject goTip;
        public Image imgCurrency;
        public Image imgRefresh;
        /// <summary>
        /// A list with no initializer, so it is null until assigned, and its Count limits the valid
        /// indices.
        /// </summary>
        public List<GUIMonoMerchantmanItem> monoMerchantmanItemList;
        /// <summary>
        /// Unlike the other fields this one starts with a capital letter, so refer to it as
        /// ShopContainerMono.
        /// </summary>
        public GUIMonoShopContainer ShopContainerMono;
        /// <summary>
        /// There are five tab toggles, and three of them have a matching red icon object
        /// (goArenaRedIcon, goGuildRedIcon, goHeroRedIcon); the icons are separate GameObjects, so
        /// a toggle's isOn does not show or hide them.
        /// </summary>
        public Toggle tgArena;
        public Toggle tgGuild;
        public Toggle tgHero;
        public Toggle tgMerchantman;
        public Toggle tgMystery;
        public Text txtCurrency;
        public Text txtDiaRefresh;
        public Text txtRefresh;
        public Text txtRefreshTip;
        public Text txtTime;
        public Text txtTimes;
    }
}
