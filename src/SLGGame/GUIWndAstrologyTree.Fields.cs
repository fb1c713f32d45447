/*
 * Holds GUIWndAstrologyTree's private list of GUIWndAstrologyItem sub-windows.
 */
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndAstrologyTree
    {
        private List<GUIWndAstrologyItem> winItemList;
    }
}
