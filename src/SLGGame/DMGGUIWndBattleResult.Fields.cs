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
        /// <summary> the defending teams, one list of heroes a wave </summary>
        private List<List<HeroServerData>> _m_DefendServerData;
        private bool _m_isWin;
        private int _m_LevelID;
        /// <summary> the stage the battle was entered from; replay and quit go back by it </summary>
        private SLGStageType _m_OldType;
        private int _m_SoundID;
        private long _m_SoundUniqueID;
        /// <summary> the frame of the last hero upgrade sound, so one frame plays it once </summary>
        private int _m_FrameCount;
    }
}
