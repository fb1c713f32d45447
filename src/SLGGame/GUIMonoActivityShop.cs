using UnityEngine;
using GarvaFen;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// Activity shop window, loaded as Win_ActivityShop from ui/ui_game.
    /// </summary>
    public class GUIMonoActivityShop : _AALBasicUIWndMono
    {
        // The activity shop: background, coin icon and count, time left, tips and the goods list.
        public GameObject btnClose;
        public Image imgBg;
        public Image imgCurrency;
        public Text txtCoinNum;
        public Text txtTime;
        public Text txtTips;
        public GUIMonoActivityShopContainer monoActivityShopContainer;

        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ActivityShop"; } }
    }
}
