// The window's own fields that its methods use (the other half of GUIWndTaskBoxItem).
namespace SLGGame
{
    using XLua;

    public partial class GUIWndTaskBoxItem
    {
        public System.Action<GUIWndTaskBoxItem> _m_dClickItemDelegate;
        public ActivityTaskBox box;
    }
}
