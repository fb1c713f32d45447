using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndBuffShopGrid
    {
        /// <summary> the row windows made so far, reused by RefreshList </summary>
        private List<GUIWndBuffShopItem> shopItemItemList;
        private List<ItemInfo> itemInfoList;
    }
}
