/*
 * Holds GUIWndCityContentionWarBestow's private list of WCGGuiWndSprite icons.
 */
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndCityContentionWarBestow
    {
        private List<WCGGuiWndSprite> _m_vIconList;
    }
}
