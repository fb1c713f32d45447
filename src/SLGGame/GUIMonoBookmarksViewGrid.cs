using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// The container of the bookmark list.
    /// </summary>
    public class GUIMonoBookmarksViewGrid : _TALUGUIMonoContainerWnd<GUIMonoBookmarksViewObj>
    {

    }
}
