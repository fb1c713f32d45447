using System.Collections.Generic;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndVisitCityGrid
    {
        /// <summary> the cities shown, one a slot </summary>
        private List<WorldCityInfo> _m_lItemDataList;
    }
}
