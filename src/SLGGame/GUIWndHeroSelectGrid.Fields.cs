// The window's own fields that its methods use (the other half of GUIWndHeroSelectGrid).
namespace SLGGame
{
    using System.Collections.Generic;
    using static SLGGame.HeroModule;

    public partial class GUIWndHeroSelectGrid
    {
        private List<DataHero> _m_BattleHeroList;
        private List<DataHero> _m_LevelOneHeroList;
    }
}
