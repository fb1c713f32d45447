// The window's own fields that its methods use (the other half of GUIWndSubHeroItemSlot).
namespace SLGGame
{
    using GarvaFen;
    using static SLGGame.HeroModule;
    using UnityEngine;

    public partial class GUIWndSubHeroItemSlot
    {
        public System.Action<int> _m_dClickItemDelegate;
        public System.Action<int> _m_dClickItemSignDelegate;
        private GUIWndHeroSelectNewItem item;
        private int slotIndex;
        private int heroId;
    }
}
