// The window's own fields that its methods use (the other half of GUIWndResBundleUseContainer).
namespace SLGGame
{
    using GarvaFen;
    using System.Collections.Generic;

    public partial class GUIWndResBundleUseContainer
    {
        private List<GUIWndResBundleUseItem> _m_vItemList;
        private List<ItemInfo> items;
    }
}
