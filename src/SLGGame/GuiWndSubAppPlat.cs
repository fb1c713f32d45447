/*
 * One platform panel inside GuiWndAppChange. Each show sets two icons from the platform reference
 * table, hiding both when there is no entry, and sets the title from SettingMgr and a login label
 * chosen by type. The close button hides the parent GuiWndAppChange, not just this panel. The bind
 * button opens GuiWndAppBinding in binding mode. The login button either asks for confirmation and
 * logs in again through the platform manager, when the type is SettingMgr's main platform, or
 * opens GuiWndAppBinding in login mode. The device button starts a guest login.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiWndSubAppPlat : _ATALBasicUISubWnd<GuiMonoSubAppPlat>
    {
        public GuiWndSubAppPlat(GuiMonoSubAppPlat _wnd)
            : base(_wnd) { }


        protected override void _onWndInitDone()
        {
            if (null == this.wnd)
            {
                return;
            }
            ALUGUICommon.combineBtnClick(this.wnd.btnClose, this.onClickCloseBtn);
            ALUGUICommon.combineBtnClick(this.wnd.btnBlind, this.onClickBindingBtn);
            ALUGUICommon.combineBtnClick(this.wnd.btnLogin, this.onClickLoginBtn);
            ALUGUICommon.combineBtnClick(this.wnd.btnDeviceLogin, this.onClickdeviceIdLoginBtn);
            if (null != this.wnd.appImg1)
            {
                this.appIcon1 = new WCGGuiWndSprite(this.wnd.appImg1);
            }
            if (null != this.wnd.appImg2)
            {
                this.appIcon2 = new WCGGuiWndSprite(this.wnd.appImg2);
            }
        }

        protected override void _onShowWnd()
        {
            // The lookup uses platType, which OpenWnd sets before the panel is shown.
            WCGAppLoginPlatformRefObj appRef = WCGSingleton<CYNOTORefCoreMgr>.instance.appLoginPlatformMap.getRef((int)platType);
            if (appRef != null)
            {
                if (this.appIcon1 != null)
                {
                    this.appIcon1.setTexture(appRef.icon);
                    this.appIcon1.showWnd();
                }
                if (this.appIcon2 != null)
                {
                    this.appIcon2.setTexture(appRef.icon);
                    this.appIcon2.showWnd();
                }
            }
            else
            {
                if (this.appIcon1 != null)
                {
                    this.appIcon1.hideWnd();
                }
                if (this.appIcon2 != null)
                {
                    this.appIcon2.hideWnd();
                }
            }

            // Both labels are optional in the prefab, so each is set only when present.
            if (null != this.wnd.txtTitle)
            {
                ALUGUICommon.setLabelTxt(this.wnd.txtTitle, Singleton<SettingMgr>.instance.GetPlatTitle(platType));
            }
            if (null != this.wnd.txtLogin)
            {
                ALUGUICommon.setLabelTxt(this.wnd.txtLogin, GetLoginLabel());
            }
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            // Reset releases only the icon textures; the wrappers are kept and are set again on
            // the next show.
            if (this.appIcon1 != null)
            {
                this.appIcon1.discardTexture();
            }
            if (this.appIcon2 != null)
            {
                this.appIcon2.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (this.appIcon1 != null)
            {
                this.appIcon1.discard();
                this.appIcon1 = null;
            }
            if (this.appIcon2 != null)
            {
                this.appIcon2.discard();
                this.appIcon2 = null;
            }
        }

        private void onClickCloseBtn(GameObject _go)
        {
            // Hides the parent singleton window, whose _onHideWnd then hides this panel as well.
            SLGBasicUIWnd<GuiWndAppChange, GuiMonoAppChange>.instance.hideWnd();
        }

        private void onClickBindingBtn(GameObject _go)
        {
            SLGBasicUIWnd<GuiWndAppBinding, GuiMonoAppBinding>.instance.OpenWnd(this.platType, true);
        }

        private void onClickLoginBtn(GameObject _go)
        {
            // The base text is always the same key; for the main platform a type-specific warning
            // is added after a blank line.
            string strTip= SLGLanguageSqlite.instance.GetLanguage("$Switchaccount");
            if (platType == Singleton<SettingMgr>.instance.mainPlatType)
            {
                // Only GOOGLE and WECHAT have a branch. For any other main type the switch does
                // nothing, so the click has no effect.
                switch (platType)
                {
                    case EWCGAppLoginPlatformType.GOOGLE:
                        strTip = StringUtil.StringBuild(strTip, "\n\n",SLGLanguageSqlite.instance.GetLanguage("$UnboundTips1"));
                        // The delegate runs when the confirmation is accepted. It opens the blank
                        // mask before calling the manager's login.
                        SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(strTip, 
                            delegate ()
                            {
                                SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.OpenWindow(false);
                                Singleton<GooglePlayMgr>.instance.Login(new WCGSDK2GC_002_002_RetLogin_MainScene());
                            }
                            , null, true);
                        break;
                    case EWCGAppLoginPlatformType.WECHAT:
                        strTip = StringUtil.StringBuild(strTip, "\n\n", SLGLanguageSqlite.instance.GetLanguage("$UnboundTipsWechat"));
                        SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(strTip,
                            delegate ()
                            {
                                SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.OpenWindow(false);
                                Singleton<WechatMgr>.instance.Login(new WCGSDK2GC_002_002_RetLogin_MainScene());
                            }
                            , null, true);
                        break;
                }
            }
            else
            {
                // A type other than the main platform opens the binding window with isBinding
                // false, so its login panel is shown.
                SLGBasicUIWnd<GuiWndAppBinding, GuiMonoAppBinding>.instance.OpenWnd(this.platType, false);
            }
        }

                private void onClickdeviceIdLoginBtn(GameObject _go)
                {
                    // Guest login uses the same result handler type as the platform logins.
                    Singleton<GuestLogin>.instance.Login(new WCGSDK2GC_002_002_RetLogin_MainScene());
                }

        private string GetLoginLabel()
        {
            // The default key covers every other type, so the login label always gets a lookup
            // result.
            string strTip;
            switch (platType)
            {
                case EWCGAppLoginPlatformType.GOOGLE:
                    strTip = "$GoogleIDlogin";
                    break;
                case EWCGAppLoginPlatformType.WECHAT:
                    strTip = "$WechatIDlogin";
                    break;
                default:
                    strTip = "$Longin";
                    break;
            }
            return SLGLanguageSqlite.instance.GetLanguage(strTip);
        }
        public void OpenWnd(EWCGAppLoginPlatformType _type)
        {
            this.platType = _type;
            // If already visible, the panel is refreshed in place for the new type.
            if (this.isShow)
            {
                this._onShowWnd();
            }
            else
            {
                this.showWnd();
            }
        }
    }
}
