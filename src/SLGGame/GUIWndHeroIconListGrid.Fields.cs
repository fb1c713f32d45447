using System.Collections.Generic;
using System;
using DG.Tweening;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndHeroIconListGrid
    {
        /// <summary> the heroes shown, one a slot </summary>
        private List<HeroModule.DataHero> _m_lItemDataList;
        /// <summary> the slots made, in the order they were filled (the tutorial clicks the first) </summary>
        public List<GUIWndHeroIconListItem> heroList;
    }
}
