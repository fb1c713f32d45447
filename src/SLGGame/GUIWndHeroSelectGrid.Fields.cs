// The window's own fields that its methods use (the other half of GUIWndHeroSelectGrid).
namespace SLGGame
{
    using System.Collections.Generic;
    using static SLGGame.HeroModule;

    public partial class GUIWndHeroSelectGrid
    {
        private List<DataHero> _m_BattleHeroList;
        private List<DataHero> _m_LevelOneHeroList;
        /// <summary> the heroes that may go into the slot, sorted; the rows show them in this order </summary>
        private List<DataHero> sortHeroList;
        /// <summary> all the player's heroes, filtered by the slot's attack type </summary>
        private List<DataHero> boHeroList;
        private int _m_TeamID;
        private int _m_Slot;
        private int _m_OldHeroID;
        private int _m_RecHeroID;
    }
}
