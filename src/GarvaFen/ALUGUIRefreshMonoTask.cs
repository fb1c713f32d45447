namespace GarvaFen
{
    /// <summary>
    /// Refreshes a grid window once a frame, for as long as the show that queued it lasts: a hide
    /// or a new show changes the window's serial and ends this task.
    /// </summary>
    public class ALUGUIRefreshMonoTask : _IALBaseMonoTask
    {
        private _IALBasicRefreshUIWndInterface _m_wWnd;
        private int _m_iShowOpSerialize;

        public ALUGUIRefreshMonoTask(_IALBasicRefreshUIWndInterface _wnd)
        {
            _m_wWnd = _wnd;
            _m_iShowOpSerialize = null == _wnd ? 0 : _wnd.showOpSerialize;
        }

        public void deal()
        {
            if (null == _m_wWnd || _m_wWnd.showOpSerialize != _m_iShowOpSerialize)
                return;

            _m_wWnd.frameRefresh();

            ALMonoTaskMgr.instance.addNextFrameTask(this);
        }
    }
}
