using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndEquipInfoGrid
    {
        /// <summary> the equipment shown, one a slot </summary>
        private List<EquipmentInfo> _m_lItemDataList;
        /// <summary> the slot clicked last, and the sid of its equipment (kept to mark it again) </summary>
        private GUIWndEquipInfoItem curClickItem;
        private long clickEquipSid;
        /// <summary> what the grid is shown for; the items show by it </summary>
        private EquipUsageType equipUsageType;
    }
}
