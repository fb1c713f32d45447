// The window's own fields that its methods use (the other half of GUIWndSubHeroSelect).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndSubHeroSelect
    {
        private Dictionary<int, GUIWndSubHeroCampTab> _m_lTabCampDic;
    }
}
