// The window's own fields that its methods use (the other half of GUIWndSiegeEquipment).
namespace SLGGame
{
    using GarvaFen;
    using System.Collections.Generic;

    public partial class GUIWndSiegeEquipment
    {
        private List<GUIWndSiegeEquipMentItem> siegeEquipMentItemList;
    }
}
