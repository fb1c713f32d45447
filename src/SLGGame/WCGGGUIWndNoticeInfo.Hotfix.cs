// The hotfix hooks that the injection would have added to WCGGGUIWndNoticeInfo: one static bridge a hooked
// method, null unless a patch sets it.
namespace SLGGame
{
    public partial class WCGGGUIWndNoticeInfo
    {
        private static XLua.DelegateBridge __Hotfix0__loadNoticePicture;
        private static XLua.DelegateBridge __Hotfix0__onDiscard;
        private static XLua.DelegateBridge __Hotfix0__onHideWnd;
        private static XLua.DelegateBridge __Hotfix0__onReset;
        private static XLua.DelegateBridge __Hotfix0__onShowWnd;
        private static XLua.DelegateBridge __Hotfix0__onWndInitDone;
        private static XLua.DelegateBridge __Hotfix0_setNoticeContent;
        private static XLua.DelegateBridge __Hotfix0_setNoticeSubject;
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
    }
}
