// The window's own fields that its methods use (the other half of GUIWndHaloItem).
namespace SLGGame
{
    public partial class GUIWndHaloItem
    {
        private WCGGuiWndSprite _m_HaloIcon;
        /// <summary> the halo of the row, sent when it is picked </summary>
        private RefData.HaloDoc _m_Halo;
    }
}
