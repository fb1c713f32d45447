using System;
using System.Collections.Generic;
using FastBuf;

namespace SLGGame
{
    public partial class GUIWndSelectGrid
    {
        /// <summary> the items shown, one a slot </summary>
        private List<ItemReward> _m_lItemDataList;
        private List<ItemReward> selectItems;
        private int idx;
        private RecycleType recycleType;
    }
}
