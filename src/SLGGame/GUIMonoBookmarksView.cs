using UnityEngine;
using GarvaFen;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// Bookmark list window, loaded as Win_BookmarksView from ui/ui_game.
    /// </summary>
    public class GUIMonoBookmarksView : _AALBasicUIWndMono
    {
        // The bookmark list: count, kind filters and the grid of bookmarks.
        public GameObject btnClose;
        public Text txtLimitNum;
        public Toggle togAll;
        public Toggle togCommon;
        public Toggle togFriend;
        public Toggle togEnemy;
        public GUIMonoBookmarksViewGrid itemGrid;

        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_BookmarksView"; } }
    }
}
