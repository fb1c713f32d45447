using System;

namespace SLGGame
{
    /// <summary>
    /// The state half of SLGBasicUIWnd: the registry name of M (static, one a window type), this
    /// window's name and its hash, the show callback parked while the window loads, and the time it
    /// was last hidden.
    /// </summary>
    public partial class SLGBasicUIWnd<M, T>
    {
        private static string _g_name;
        private string _m_name;
        private int _m_nameId;
        private Action _m_showCallback;
        private DateTime _m_lastCloseTime;
    }
}
