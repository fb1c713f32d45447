// The window's own fields that its methods use (the other half of GUIWndCityContentionWar).
namespace SLGGame
{
    public partial class GUIWndCityContentionWar
    {
        private GUIWndCityContentionWarGrid _m_wGUIWndCityContentionDreamlandGrid;
        private GUIWndCityContentionWarGrid _m_wGUIWndCityContentionWarGrid;
    }
}
