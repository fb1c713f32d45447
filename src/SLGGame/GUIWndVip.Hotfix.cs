// The hotfix hooks that the injection would have added to GUIWndVip: one static bridge a hooked
// method, null unless a patch sets it.
namespace SLGGame
{
    public partial class GUIWndVip
    {
        private static XLua.DelegateBridge __Hotfix0_BtnArrowLeftOnClick;
        private static XLua.DelegateBridge __Hotfix0_BtnArrowRightOnClick;
        private static XLua.DelegateBridge __Hotfix0_BtnClosedOnClick;
        private static XLua.DelegateBridge __Hotfix0_BtnUpgradeVipOnClick;
        private static XLua.DelegateBridge __Hotfix0_GetTip;
        private static XLua.DelegateBridge __Hotfix0_InitInfo;
        private static XLua.DelegateBridge __Hotfix0_VipDescription;
        private static XLua.DelegateBridge __Hotfix0__onDiscard;
        private static XLua.DelegateBridge __Hotfix0__onHideWnd;
        private static XLua.DelegateBridge __Hotfix0__onReset;
        private static XLua.DelegateBridge __Hotfix0__onShowWnd;
        private static XLua.DelegateBridge __Hotfix0__onWndInitDone;
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
    }
}
