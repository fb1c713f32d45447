using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndBackpackGrid
    {
        /// <summary> the items of the tab shown, one a slot </summary>
        private List<ItemReward> _m_lItemDataList;
        /// <summary> how many items the last list had; the open/close animation plays when it goes to or from none </summary>
        private int lastItemCount;
        /// <summary> the length of the animation started last; 0 when none </summary>
        public float animTime;
        /// <summary> the tab shown last </summary>
        private ItemTogType _m_vLastTogType;
        /// <summary> the item picked, kept across refreshes </summary>
        private ItemReward _m_vSelectItemReward;
        /// <summary> the slot whose details show; null when the panel is closed (the backpack clears it) </summary>
        public GUIWndBackpackItem item;
    }
}
