namespace GarvaFen
{
    /// <summary>
    /// An item window of a grid (_AALUGUIBasicGridSubWnd / _AALUGUIBasicGridWnd). The grid keeps a
    /// pool of these and binds each to a data index: itemIdx is the index it shows, -1 while it
    /// is free. Resetting an item frees it.
    /// </summary>
    public abstract class _ATALUGUIBasicGridItemWnd<T> : _ATALBasicUISubWnd<T> where T : _TALUGUIMonoGridItem
    {
        private int _m_iItemIdx;

        protected _ATALUGUIBasicGridItemWnd(T _wnd)
            : base(_wnd)
        {
            _m_iItemIdx = -1;
        }

        /// <summary> the data index shown, -1 when free </summary>
        public int itemIdx
        {
            get { return _m_iItemIdx; }
        }

        public void setItemIdx(int _idx)
        {
            _m_iItemIdx = _idx;
        }

        public override void resetWnd()
        {
            _m_iItemIdx = -1;
            base.resetWnd();
        }
    }
}
