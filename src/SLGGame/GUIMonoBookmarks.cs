using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Bookmark edit window, loaded as Win_Bookmarks from ui/ui_game.
    /// </summary>
    public class GUIMonoBookmarks : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_Bookmarks"; } }
    }
}
