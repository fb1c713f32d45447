// The window's own fields that its methods use (the other half of GUIWndTeamHaloGrid).
namespace SLGGame
{
    using System.Collections.Generic;
    using GarvaFen;
    using UnityEngine;
    using SLGGame.RefData;

    public partial class GUIWndTeamHaloGrid
    {
        private List<GUIWndHaloItem> _m_ItemList;
    }
}
