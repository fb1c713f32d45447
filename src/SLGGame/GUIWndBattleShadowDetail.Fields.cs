// The window's own fields that its methods use (the other half of GUIWndBattleShadowDetail).
namespace SLGGame
{
    public partial class GUIWndBattleShadowDetail
    {
        private GUIWndBattleShadowDetailContainer _m_wGUIWndBattleShadowDetailContainer;
    }
}
