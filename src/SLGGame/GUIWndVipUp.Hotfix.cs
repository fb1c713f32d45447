// The hotfix hooks that the injection would have added to GUIWndVipUp: one static bridge a hooked
// method, null unless a patch sets it.
namespace SLGGame
{
    public partial class GUIWndVipUp
    {
        private static XLua.DelegateBridge __Hotfix0_OnClickClose;
        private static XLua.DelegateBridge __Hotfix0_OnClickWelfare;
        private static XLua.DelegateBridge __Hotfix0_OpenWnd;
        private static XLua.DelegateBridge __Hotfix0__onDiscard;
        private static XLua.DelegateBridge __Hotfix0__onHideWnd;
        private static XLua.DelegateBridge __Hotfix0__onReset;
        private static XLua.DelegateBridge __Hotfix0__onShowWnd;
        private static XLua.DelegateBridge __Hotfix0__onWndInitDone;
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
    }
}
