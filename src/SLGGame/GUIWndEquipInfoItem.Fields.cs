// The window's own fields that its methods use (the other half of GUIWndEquipInfoItem).
namespace SLGGame
{
    public partial class GUIWndEquipInfoItem
    {
        private WCGGuiWndSprite _m_wIconQuality;
    }
}
