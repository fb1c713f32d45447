// The window's own fields that its methods use (the other half of GUIWndSubHeroEquipDetail).
namespace SLGGame
{
    using GarvaFen;
    using static SLGGame.HeroModule;
    using SLGGame.RefData;
    using System.Collections.Generic;
    using UnityEngine;

    public partial class GUIWndSubHeroEquipDetail
    {
        private List<GUIWndSubEquipResonance> _m_lItemWndList;
        private int minLevelTableID;
    }
}
