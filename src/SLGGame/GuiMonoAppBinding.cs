using UnityEngine;
using GarvaFen;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// App binding window, loaded as Win_AppBinding from ui/ui_game.
    /// </summary>
    public class GuiMonoAppBinding : _AALBasicUIWndMono
    {
        // The binding page and the login page, each with its button, close button, app icon and texts.
        public GameObject goBinding;
        public GameObject goLogin;
        public GameObject btnBinding;
        public GameObject btnLogin;
        public GameObject btnCloseBinding;
        public GameObject btnCloseLogin;
        public Image appIcomImgBinding;
        public Image appIcomImgLogin;
        public Text txtPlayerId;
        public Text txtTipBinding;
        public Text txtTipLogin;
        public Text txtDetailLogin;

        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_AppBinding"; } }
    }
}
