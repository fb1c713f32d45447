// The window's own fields that its methods use (the other half of DMGGUIWndBattleResult).
namespace SLGGame
{
    using System.Collections.Generic;
    using SLGBattle;

    public partial class DMGGUIWndBattleResult
    {
        private List<HeroServerData> _m_AttackServerData;
        private GUIWndLevelRewardGrid _m_GUIWndItemReceiveGrid;
        private GUIWndHeroUpgradeGrid _m_MonoHeroUpgradeGrid;
    }
}
