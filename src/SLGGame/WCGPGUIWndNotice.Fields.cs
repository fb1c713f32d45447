using System;

namespace SLGGame
{
    /// <summary>
    /// The state half of WCGPGUIWndNotice: the notice shown, the page of it shown, the sub-window
    /// that shows it and the callbacks to run on the next hide.
    /// </summary>
    public partial class WCGPGUIWndNotice
    {
        private NoticeInfo _m_niNotice;
        private int _m_iNoticeSubContentIdx;
        private WCGGGUIWndNoticeInfo _m_wNoticeInfoWnd;
        private Action _m_dOnWndHide;
    }
}
