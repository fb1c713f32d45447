using System;
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndBattle
    {
        /// <summary> the battle's level, and whether it is a replay or fights by itself (ShowWnd) </summary>
        private int _m_LevelID;
        private bool _m_IsReplay;
        private bool _m_AutoFight;
        /// <summary> run when the player operates the battle (ShowWnd) </summary>
        private Action _m_OpcallBack;
        /// <summary> whether the battle buttons show </summary>
        private bool _m_IsBattleBtnShow;
        // the two sides' hit points: the max and the value the shadow bar eases to
        private float _m_selfHpMax;
        private float _m_enemyHpMax;
        private float _m_curveSelfHp;
        private float _m_curveEnemyHp;
        private List<GUIWndBattleHeroItem> _m_gUiWndBattleHeroItemList;
        private GUIWndBattlePlayerHalo _m_MyBattlePlayerHalo;
        private GUIWndBattlePlayerHalo _m_EnemyBattlePlayerHalo;
        private int _m_MyHaloNum;
        private int _m_EnemyHaloNum;
        private List<GUIWndPlayBuffIcon> _m_MyPlayBuffIconList;
        private List<GUIWndPlayBuffIcon> _m_EnemyPlayBuffIconList;
        // the player's two battle skills, their icons and frames, and their cool-down times
        private SLGBattle.PlayerSkillInfo _m_PlaySkillInfo1;
        private SLGBattle.PlayerSkillInfo _m_PlaySkillInfo2;
        private WCGGuiWndSprite _m_SkillIcon1;
        private WCGGuiWndSprite _m_SkillIcon2;
        private WCGGuiWndSprite _m_Skill1Frame;
        private WCGGuiWndSprite _m_Skill2Frame;
        private float _m_Skill1CDTime;
        private float _m_Skill2CDTime;
        /// <summary> the frame of the last upgrade sound, so one frame plays it once </summary>
        private int _m_FrameCount;
    }
}
