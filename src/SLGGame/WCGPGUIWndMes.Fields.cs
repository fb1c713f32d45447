using System;

namespace SLGGame
{
    /// <summary>
    /// The state half of the one-button message box: its text and the action of its button.
    /// </summary>
    public partial class WCGPGUIWndMes_OneBtn
    {
        private string _m_sMes;
        private string _m_sBtnTxt;
        private Action _m_dClickDelegate;
    }

    /// <summary>
    /// The state half of the two-button message box: its text and each button's label and action.
    /// </summary>
    public partial class WCGPGUIWndMes_TwoBtn
    {
        private string _m_sMes;
        private string _m_sLeftBtnTxt;
        private string _m_sRightBtnTxt;
        private Action _m_dLeftBtnDelegate;
        private Action _m_dRightBtnDelegate;
    }
}
