// The window's own fields that its methods use (the other half of GUIWndResourceGoldViewInfo).
namespace SLGGame
{
    public partial class GUIWndResourceGoldViewInfo
    {
        private WCGGuiWndSprite _m_vGuild;
    }
}
