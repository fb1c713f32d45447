// The window's own fields that its methods use (the other half of GUIWndPlayBuffItem).
namespace SLGGame
{
    public partial class GUIWndPlayBuffItem
    {
        private ItemInfo _m_vItemInfo;
    }
}
