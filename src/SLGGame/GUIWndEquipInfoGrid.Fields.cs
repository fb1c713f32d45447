using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndEquipInfoGrid
    {
        /// <summary> the equipment shown, one a slot </summary>
        private List<EquipmentInfo> _m_lItemDataList;
    }
}
