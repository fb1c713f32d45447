// The window's own fields that its methods use (the other half of GUIWndMiniCity).
namespace SLGGame
{
    using GarvaFen;
    using RefData;
    using UnityEngine;

    public partial class GUIWndMiniCity
    {
        private WorldCityInfo _m_vCityInfo;
        private WCGGuiWndSprite _m_wIcon;
    }
}
