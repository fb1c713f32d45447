using System.Collections.Generic;

namespace SLGGame
{
    public partial class CityBuildGuiWndBuildingShopGird
    {
        /// <summary> the goods of the tab shown </summary>
        private List<CityBuildBuildingShopInfo> infoList;
        /// <summary> the row to scroll to and mark for the guide; -1 for none </summary>
        private int skipIndex;
    }
}
