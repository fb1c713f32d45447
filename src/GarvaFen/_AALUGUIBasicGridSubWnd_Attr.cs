using System.Collections.Generic;
using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// The layout state of the grid, and the two calls the concrete grid makes: build an item
    /// window around a copy of the template, and show data index _idx in an item window.
    /// </summary>
    public abstract partial class _AALUGUIBasicGridSubWnd<_T_ITEM_MONO, _T_CONTAINER_MONO, _T_ITEM_WND>
    {
        /// <summary> rebind every slot on the next _recalculateCurRect </summary>
        private bool _m_bNeedForceRefresh;
        /// <summary> size of the visible area the layout was built for </summary>
        private float _m_fWidth;
        private float _m_fHeight;
        /// <summary> size of the whole content </summary>
        private float _m_fAllWidth;
        private float _m_fAllHeight;
        /// <summary> how far the content reaches past the visible area </summary>
        private float _m_fScrollBarWidth;
        private float _m_fScrollBarHeight;
        /// <summary> number of data items </summary>
        private int _m_iTotalCount;
        /// <summary> item count the layout was built for </summary>
        private int _m_iShowTotlaCount;
        /// <summary> items in one line (across the scroll direction) </summary>
        private int _m_iPerUnitItemCount;
        /// <summary> lines the item pool covers (those visible plus 2) </summary>
        private int _m_iShowLineCount;
        /// <summary> lines of the whole content </summary>
        private int _m_iLineCount;
        /// <summary> data index of the first slot, and of the last bound one </summary>
        private int _m_iStartItemIdx;
        private int _m_iFinalItemIdx;
        /// <summary> the slots, in data order from _m_iStartItemIdx </summary>
        private List<_T_ITEM_WND> _m_lShowItemList;
        /// <summary> the pool of item windows </summary>
        private List<_T_ITEM_WND> _m_lTotalItemList;
        /// <summary> changes on every show and hide </summary>
        private int _m_iShowOpSerialize;
        /// <summary> scroll offset now and at the previous refresh </summary>
        private Vector2 _m_vGridCurShowRect;
        private Vector2 _m_vGridPreShowRect;
        private int _m_iTmpi;
        private int _m_iTmpi2;
        private _T_ITEM_WND _m_wTmpItem;

        protected abstract _T_ITEM_WND _createItemWnd(_T_ITEM_MONO _itemMono);
        protected abstract void _refreshItemwnd(_T_ITEM_WND _itemWnd, int _idx);
    }
}
