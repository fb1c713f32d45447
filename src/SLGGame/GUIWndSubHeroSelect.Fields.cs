// The window's own fields that its methods use (the other half of GUIWndSubHeroSelect).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using System.Collections.Generic;

    public partial class GUIWndSubHeroSelect
    {
        private Dictionary<int, GUIWndSubHeroCampTab> _m_lTabCampDic;
        private List<HeroModule.DataHero> selectHeroList;
        private IHeroSelect heroSelect;
        private GUIWndHeroSelectNewGrid wndHeroSelectNewGrid;
        private GUIWndSubHeroCampTab tmpTabWndCamp;
        private GUIWndSubHeroCampTab selectHorizontalTab;
    }
}
