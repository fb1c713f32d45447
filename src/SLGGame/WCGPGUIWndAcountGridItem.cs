using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// One line of the saved-accounts grid on the login screen: the account name it shows ("--"
    /// past the end of the list).
    /// </summary>
    public partial class WCGPGUIWndAcountGridItem : _ATALUGUIBasicGridItemWnd<WCGPGUIMonoAcountGridItem>
    {
        private string _m_sAccount = string.Empty;

        public WCGPGUIWndAcountGridItem(WCGPGUIMonoAcountGridItem _wnd) : base(_wnd) { }

        public string account { get { return _m_sAccount; } }

        public void setAccount(string _account)
        {
            _m_sAccount = _account ?? string.Empty;
        }

        protected override void _onWndInitDone()
        {
        }
        protected override void _onShowWnd()
        {
        }
        protected override void _onHideWnd()
        {
        }
        protected override void _onReset()
        {
        }
        protected override void _onDiscard()
        {
        }
    }
}
