// The window's own fields that its methods use (the other half of GUIWndReplaySettlement).
namespace SLGGame
{
    using System.Collections.Generic;
    using SLGBattle;

    public partial class GUIWndReplaySettlement
    {
        private List<HeroServerData> _m_AttackServerData;
        private List<HeroServerData> _m_DefendServerData;
    }
}
