// The window's own fields that its methods use (the other half of GUIWndReplaySettlement).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System;
    using UnityEngine;
    using XLua;
    using System.Collections.Generic;
    using SLGBattle;

    public partial class GUIWndReplaySettlement
    {
        private List<HeroServerData> _m_AttackServerData;
        private List<HeroServerData> _m_DefendServerData;
        private bool _m_IsVictory;
        private SLGStageType _m_OldStageType;
        private int _m_SoundID;
        private long _m_SoundUniqueID;
    }
}
