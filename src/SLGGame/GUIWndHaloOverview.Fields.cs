// The window's own fields that its methods use (the other half of GUIWndHaloOverview).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndHaloOverview
    {
        private WCGGuiWndSprite _m_HaloIcon;
        private List<GUIWndSoliderAttribute> _m_SoliderAttributeList;
        private GUIWndTeamHaloGrid _m_TeamHaloGrid;
        /// <summary> the halo shown, from the selection message </summary>
        private RefData.HaloDoc _m_Halo;
    }
}
