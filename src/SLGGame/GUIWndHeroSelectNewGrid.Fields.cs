using UnityEngine;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndHeroSelectNewGrid
    {
        /// <summary> the heroes shown, one a slot </summary>
        private List<HeroModule.DataHero> _m_lItemDataList;
        /// <summary> the rule of what may be picked and what is picked </summary>
        private IHeroSelect heroSelect;
    }
}
