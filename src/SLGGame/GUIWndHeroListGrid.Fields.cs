using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndHeroListGrid
    {
        /// <summary> the heroes shown, one a slot </summary>
        private List<HeroModule.DataHero> _m_lHeroInfoList;
    }
}
