using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndCityContentionWarGrid
    {
        /// <summary> the cities listed, one a row </summary>
        private List<int> _m_lItemDataList;
        /// <summary> the row the tutorial points at; null when none </summary>
        private GUIWndCityContentionWarItem _m_vTutorialItem;
    }
}
