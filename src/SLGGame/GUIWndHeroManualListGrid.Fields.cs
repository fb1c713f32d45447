using UnityEngine;
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndHeroManualListGrid
    {
        /// <summary> the heroes shown, one a slot </summary>
        private List<ItemReward> _m_lItemDataList;
    }
}
