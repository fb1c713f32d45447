using System;

namespace SLGGame
{
    public partial class SLGBasicUIWnd<M, T>
    {
        /// <summary> the name of M, the key of the window in SlgUIType and the window stack </summary>
        private static string _g_name;
        private string _m_name;
        private int _m_nameId;
        /// <summary> the show callback kept while the window's assets load </summary>
        private Action _m_showCallback;
        private DateTime _m_lastCloseTime;
    }
}
