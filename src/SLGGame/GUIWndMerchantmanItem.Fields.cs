// The window's own fields that its methods use (the other half of GUIWndMerchantmanItem).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System.Collections.Generic;
    using XLua;
    public partial class GUIWndMerchantmanItem
    {
        private GUIWndMerchantmanSubItem _m_wNormalItem;
        private GUIWndMerchantmanSubItem _m_wSpecialItem;
        private GoodsInfo _m_vGoodsInfo;
        private List<ItemReward> rewardList;
    }
}
