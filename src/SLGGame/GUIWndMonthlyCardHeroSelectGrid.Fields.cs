// The window's own fields that its methods use (the other half of GUIWndMonthlyCardHeroSelectGrid).
namespace SLGGame
{
    using static SLGGame.HeroModule;
    using SLGGame.RefData;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    public partial class GUIWndMonthlyCardHeroSelectGrid
    {
        private List<HeroModule.DataHero> boherolist;
        private List<int> actorIdList;
        public int selectActorId;
    }
}
