using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Bookmark list window, loaded as Win_BookmarksView from ui/ui_game.
    /// </summary>
    public class GUIMonoBookmarksView : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_BookmarksView"; } }
    }
}
