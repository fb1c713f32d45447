using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// The item windows of the container, in the order they were added, and the call the concrete
    /// container makes to build an item window around a copy of a template.
    /// </summary>
    public abstract partial class _ATALUGUISubWndBasicContainer<_T_ITEM_MONO, _T_CONTAINER_MONO, _T_ITEM_WND>
    {
        protected List<_T_ITEM_WND> _m_lItemWndList;
        /// <summary> realtime of the last queued layout rebuild </summary>
        protected float _m_fRefreshGridTimeTag;

        protected abstract _T_ITEM_WND _createItemWnd(_T_ITEM_MONO _itemMono);
    }
}
