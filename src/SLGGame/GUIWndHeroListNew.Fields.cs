// The window's own fields that its methods use (the other half of GUIWndHeroListNew).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndHeroListNew
    {
        private Dictionary<int, GUIWndSubHeroArmyTab> _m_lTabArmyDic;
        private Dictionary<int, GUIWndSubHeroCampTab> _m_lTabCampDic;
    }
}
