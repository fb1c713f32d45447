// The window's own fields that its methods use (the other half of GUIWndBattleShadowDetail).
namespace SLGGame
{
    public partial class GUIWndBattleShadowDetail
    {
        private GUIWndBattleShadowDetailContainer _m_wGUIWndBattleShadowDetailContainer;
        /// <summary> the buff the window counts down, and its seconds left </summary>
        private int _m_vBuffType;
        private int _m_vRemainTime;
    }
}
