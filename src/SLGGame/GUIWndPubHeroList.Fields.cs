// The window's own fields that its methods use (the other half of GUIWndPubHeroList).
namespace SLGGame
{
    using GarvaFen;
    using static SLGGame.HeroModule;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Events;

    public partial class GUIWndPubHeroList
    {
        private List<HeroModule.DataHero> heroList;
        private int sortItemIndex;
        private GUIWndSubHeroListTab selectHorizontalTab;
        private GUIWndHeroListGrid wndHeroGrid;
        private List<GUIWndSubHeroListTab> _m_lTabList;
        private GUIWndSubHeroListTab tmpTabWnd;
    }
}
