// The window's own fields that its methods use (the other half of GUIWndHaloItem).
namespace SLGGame
{
    public partial class GUIWndHaloItem
    {
        private WCGGuiWndSprite _m_HaloIcon;
    }
}
