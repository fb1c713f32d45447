// The hotfix hooks that the injection would have added to WCGPGUIWndNotice: one static bridge a hooked
// method, null unless a patch sets it.
namespace SLGGame
{
    public partial class WCGPGUIWndNotice
    {
        private static XLua.DelegateBridge __Hotfix0__onClickCloseBtn;
        private static XLua.DelegateBridge __Hotfix0__onDiscard;
        private static XLua.DelegateBridge __Hotfix0__onHideWnd;
        private static XLua.DelegateBridge __Hotfix0__onReset;
        private static XLua.DelegateBridge __Hotfix0__onShowWnd;
        private static XLua.DelegateBridge __Hotfix0__onWndInitDone;
        private static XLua.DelegateBridge __Hotfix0__refreshNotice;
        private static XLua.DelegateBridge __Hotfix0_refreshWindow;
        private static XLua.DelegateBridge __Hotfix0_regHideDelegate;
        private static XLua.DelegateBridge __Hotfix0_showNextNotice;
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
    }
}
