// The window's own fields that its methods use (the other half of GUIWndSwitchSoliderItem).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndSwitchSoliderItem
    {
        private GUIWndHeroIconItem _m_HeroItem;
        private List<GUIWndTeamSoliderAttribute> _m_SoliderAttributeList;
        private List<GUIWndSoliderSelectItem> _m_SoliderSelectItemList;
    }
}
