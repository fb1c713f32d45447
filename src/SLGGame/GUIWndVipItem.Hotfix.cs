// The hotfix hooks that the injection would have added to GUIWndVipItem: one static bridge a hooked
// method, null unless a patch sets it.
namespace SLGGame
{
    public partial class GUIWndVipItem
    {
        private static XLua.DelegateBridge __Hotfix0_InitializeInfo;
        private static XLua.DelegateBridge __Hotfix0__onDiscard;
        private static XLua.DelegateBridge __Hotfix0__onHideWnd;
        private static XLua.DelegateBridge __Hotfix0__onReset;
        private static XLua.DelegateBridge __Hotfix0__onShowWnd;
        private static XLua.DelegateBridge __Hotfix0__onWndInitDone;
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
    }
}
