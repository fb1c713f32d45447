// The window's own fields that its methods use (the other half of GUIWndCityContentionWar).
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndCityContentionWar
    {
        private GUIWndCityContentionWarGrid _m_wGUIWndCityContentionDreamlandGrid;
        private GUIWndCityContentionWarGrid _m_wGUIWndCityContentionWarGrid;
        /// <summary> the area tabs by their area type </summary>
        private Dictionary<int, GUIWndSubHegemonyAreaTab> _m_lTabAreaDic;
        private GUIWndSubHegemonyAreaTab tmpTabWndArea;
        private GUIWndSubHegemonyAreaTab curSelectTab;
        /// <summary> set until the first show picks the first tab </summary>
        private bool initView;
        /// <summary> the cities of the area picked </summary>
        private List<int> cityList;
        /// <summary> the dreamland city, filled when the hegemony state updates </summary>
        private WorldCityInfo dreamlandInfo;
        private WCGGuiWndSprite imgGuildFlag;
        /// <summary> the contest state of the area picked </summary>
        private CityHegemonyInfo info;
    }
}
