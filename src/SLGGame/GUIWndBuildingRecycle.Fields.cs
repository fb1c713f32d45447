// The window's own fields that its methods use (the other half of GUIWndBuildingRecycle).
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndBuildingRecycle
    {
        private GUIWndItemReceiveGrid _m_wRewardGrid;
        private GUIWndSubHeroItemSlot wndHeroSlot;
        private List<GUIWndSubGeneralItemSlot> wndItemList;
        private GUIWndSubHeroPreview wndHeroPreview;
        private GUIWndSubHeroSelect wndSubHeroSelect;
        /// <summary> the hero picked for rebirth; null until one is picked </summary>
        private HeroModule.DataHero curSelectHero;
        /// <summary> the rebirth pick of the select grid (GUIWndSelectGrid reads and writes it) </summary>
        public ItemReward selectHero;
        /// <summary> the heroes that may be picked, filtered by heroSelect </summary>
        private List<HeroModule.DataHero> heroIDList;
        /// <summary> the slot last clicked </summary>
        private int curClickIndex;
    }
}
