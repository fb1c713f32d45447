using UnityEngine;
using GarvaFen;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// Bookmark edit window, loaded as Win_Bookmarks from ui/ui_game.
    /// </summary>
    public class GUIMonoBookmarks : _AALBasicUIWndMono
    {
        // The bookmark editor: title, position, name field and the three kind toggles.
        public GameObject btnClose;
        public GameObject btnConfirm;
        public Text title;
        public Text txtPos;
        public InputField inputField;
        public Toggle togCommon;
        public Toggle togFriend;
        public Toggle togEnemy;

        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_Bookmarks"; } }
    }
}
