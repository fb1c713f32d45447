// The view's UI fields that its windows use (the other half of GUIMonoSiegeEquipment).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSiegeEquipment
    {
        public GameObject btnClose;
        public List<GUIMonoSiegeEquipMentItem> gUIMonoSiegeEquipMentItem;
    }
}
