/*
 * Pops up the VIP level-up notice on the ADDITION layer. Callers use OpenWnd, which stores the new
 * level before showing, so that _onShowWnd can look up that level's name in VipTable for the tip
 * text. If the item receive window is open at that moment, this window hides itself and asks that
 * window to show it again on close, so the two never stack. One button just closes; the other
 * swaps to the full VIP panel.
 */
namespace SLGGame
{
    using GarvaFen;
    using LitJson;
    using SLGGame.RefData;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;
    using XLua;

    public partial class GUIWndVipUp : SLGBasicUIWnd<GUIWndVipUp, GUIMonoVipUp>
    {
        public GUIWndVipUp() : base(EALUIWndLayer.ADDITION)
        {
            DelegateBridge _c__Hotfix0_ctor = GUIWndVipUp._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onWndInitDone()
        {
            DelegateBridge __Hotfix0__onWndInitDone = GUIWndVipUp.__Hotfix0__onWndInitDone;
            if (__Hotfix0__onWndInitDone != null)
            {
                __Hotfix0__onWndInitDone.__Gen_Delegate_Imp6(this);
            }
            else
            {
                ALUGUICommon.combineBtnClick(base.wnd.btnClose, new Action<GameObject>(this.OnClickClose));
                ALUGUICommon.combineBtnClick(base.wnd.btnWelfare, new Action<GameObject>(this.OnClickWelfare));
            }
        }

        protected override void _onShowWnd()
        {
            DelegateBridge __Hotfix0__onShowWnd = GUIWndVipUp.__Hotfix0__onShowWnd;
            if (__Hotfix0__onShowWnd != null)
            {
                __Hotfix0__onShowWnd.__Gen_Delegate_Imp6(this);
            }
            else
            {
                // vipLevel is set by OpenWnd. The level's VipName is a language key, which is
                // localized and then inserted into the Vip_upgrade_tip text.
                Vip vip = VipTable.VipsByKey(this.vipLevel);
                ALUGUICommon.setLabelTxt(base.wnd.txtVipUpTips, SLGLanguageSqlite.instance.getLanguage("Vip_upgrade_tip", SLGLanguageSqlite.instance.GetLanguage(vip.VipName)));
                // Defers to an open item receive window: it hides at once and registers showWnd as
                // that window's close callback. When the item receive window closes, this
                // _onShowWnd runs again and repeats the check.
                if (SLGBasicUIWnd<GUIWndItemReceive, GUIMonoItemReceive>.instance.isShow)
                {
                    base.hideWnd();
                    SLGBasicUIWnd<GUIWndItemReceive, GUIMonoItemReceive>.instance.SetCloseCallBack(new Action(base.showWnd));
                }
            }
        }

        protected override void _onHideWnd()
        {
            DelegateBridge __Hotfix0__onHideWnd = GUIWndVipUp.__Hotfix0__onHideWnd;
            if (__Hotfix0__onHideWnd != null)
            {
                __Hotfix0__onHideWnd.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onReset()
        {
            DelegateBridge __Hotfix0__onReset = GUIWndVipUp.__Hotfix0__onReset;
            if (__Hotfix0__onReset != null)
            {
                __Hotfix0__onReset.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onDiscard()
        {
            DelegateBridge __Hotfix0__onDiscard = GUIWndVipUp.__Hotfix0__onDiscard;
            if (__Hotfix0__onDiscard != null)
            {
                __Hotfix0__onDiscard.__Gen_Delegate_Imp6(this);
            }
        }

        private void OnClickClose(GameObject _go)
        {
            DelegateBridge __Hotfix0_OnClickClose = GUIWndVipUp.__Hotfix0_OnClickClose;
            if (__Hotfix0_OnClickClose != null)
            {
                __Hotfix0_OnClickClose.__Gen_Delegate_Imp325(this, _go);
            }
            else
            {
                base.hideWnd();
            }
        }

        private void OnClickWelfare(GameObject _go)
        {
            DelegateBridge __Hotfix0_OnClickWelfare = GUIWndVipUp.__Hotfix0_OnClickWelfare;
            if (__Hotfix0_OnClickWelfare != null)
            {
                __Hotfix0_OnClickWelfare.__Gen_Delegate_Imp325(this, _go);
            }
            else
            {
                // Hides first, then shows the GUIWndVip singleton. That window reads the player's
                // current level itself, not this window's vipLevel.
                base.hideWnd();
                SLGBasicUIWnd<GUIWndVip, GUIMonoVip>.instance.showWnd(null);
            }
        }

        /// <summary>
        /// Sets vipLevel before showing. Calling showWnd directly reuses the level stored by the
        /// previous call.
        /// </summary>
        public void OpenWnd(int _vipLevel)
        {
            DelegateBridge __Hotfix0_OpenWnd = GUIWndVipUp.__Hotfix0_OpenWnd;
            if (__Hotfix0_OpenWnd != null)
            {
                __Hotfix0_OpenWnd.__Gen_Delegate_Imp333(this, _vipLevel);
            }
            else
            {
                this.vipLevel = _vipLevel;
                this.showWnd();
            }
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoVipUp.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoVipUp.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }
    }
}
