using System.Collections.Generic;

namespace SLGGame
{
    public partial class GuiWndBuildingListGird
    {
        private List<GuiWndBuildingListItem> itemList;
        /// <summary> the buildings that can be upgraded, one a row </summary>
        private List<BaseBuildingModel> infoList;
        /// <summary> the building picked; its row is marked </summary>
        private long skipId;
        /// <summary> run with the building clicked (the list window sets it) </summary>
        public System.Action<BaseBuildingModel> itemCallback;
        private System.Action<long> itemSelectCallback;
    }
}
