using SLGGame.RefData;
namespace SLGGame
{
    public partial class GUIWndItemUseItem
    {
        private GUIWndBackpackItem _m_wItem;
        /// <summary> the item or the goods the row uses or buys </summary>
        private int _m_vItemID;
        private EnumItemType _m_vType;
        private GoodsInfo _m_vGoodsInfo;
        /// <summary> the diamond price of the goods </summary>
        private int _m_vPrice;
        /// <summary> whether the row was filled by RefreshExtItem (an item held beyond the shop list) </summary>
        private bool _m_vIsExt;
    }
}
