// The window's own fields that its methods use (the other half of GUIWndSubHeroEquipSlot).
namespace SLGGame
{
    using GarvaFen;
    using static SLGGame.HeroModule;
    using SLGGame.RefData;
    using System.Collections.Generic;

    public partial class GUIWndSubHeroEquipSlot
    {
        private GUIWndEquipInfoItem item;
        private EquipmentInfo info;
        public System.Action<EquipmentInfo, RefData.EnumEquipSlot> _m_dClickItemDelegate;
        private RefData.EnumEquipSlot slot;
    }
}
