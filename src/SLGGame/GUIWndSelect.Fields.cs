// The window's own fields that its methods use (the other half of GUIWndSelect).
namespace SLGGame
{
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    public partial class GUIWndSelect
    {
        private GUIWndSelectGrid _m_wGUIWndSelectGrid;
        private RecycleType curRecycleType;
        private List<ItemReward> itemList;
    }
}
