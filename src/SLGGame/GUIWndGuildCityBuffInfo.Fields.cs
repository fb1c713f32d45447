using System.Collections.Generic;
using GC2GS;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndGuildCityBuffInfo
    {
        private WCGGuiWndSprite _m_wIcon;
        /// <summary> the science shown (OpenWnd) and its levels, one row each </summary>
        private CityScienceTypeDoc refData;
        private List<GC2GS_CityScience> itemInfoList;
        private List<GUIWndGuildCityBuffInfoItem> _m_lItemWndList;
    }
}
