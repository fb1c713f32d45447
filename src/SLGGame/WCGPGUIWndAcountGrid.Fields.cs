using System;
using System.Collections.Generic;

namespace SLGGame
{
    /// <summary>
    /// The state half of WCGPGUIWndAcountGrid: the one instance, the saved accounts it lists and
    /// the handlers of a chosen account and of the account button.
    /// </summary>
    public partial class WCGPGUIWndAcountGrid
    {
        private static WCGPGUIWndAcountGrid _g_instance;
        private Action<string> _m_dOnSelectAccount;
        private Action _m_dOnAccountOp;
        private List<WCGAccountInfo> _m_lAcountList;
    }
}
