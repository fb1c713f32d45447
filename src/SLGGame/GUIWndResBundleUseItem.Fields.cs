// The window's own fields that its methods use (the other half of GUIWndResBundleUseItem).
namespace SLGGame
{
    using GarvaFen;
    public partial class GUIWndResBundleUseItem
    {
        private GUIWndBackpackItem _m_wBackpackItem;
        private ItemInfo _m_vItemInfo;
    }
}
