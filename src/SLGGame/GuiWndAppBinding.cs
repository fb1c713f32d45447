/*
 * One window with two panels for a single platform type. The binding panel shows the player ID and
 * a bind button; the login panel offers a login with that platform. OpenWnd sets the type and
 * chooses the panel. Each show switches the panels, fills the localized texts for the type, sets
 * both icons from the platform reference table, and subscribes to UPDATE_PLAYER_BIND, which
 * _onHideWnd unsubscribes, so bind updates are handled only while the window is visible. The bind
 * button sends reqBindGuest unless an account name is already stored for the type. The login
 * button starts the platform manager's login behind a blank mask.
 */
using GarvaFen;
using UnityEngine;
namespace SLGGame
{
    public partial class GuiWndAppBinding : SLGBasicUIWnd<GuiWndAppBinding, GuiMonoAppBinding>
    {
        public GuiWndAppBinding()
            : base(EALUIWndLayer.ADDITION)
        {
        }

        protected override string _monoAssetPath
        {
            get { return GuiMonoAppBinding.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GuiMonoAppBinding.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            if (null == this.wnd)
            {
                return;
            }

            // Both panels have their own close button, and both simply hide the whole window.
            ALUGUICommon.combineBtnClick(this.wnd.btnCloseBinding, this.onClickCloseBtn);
            ALUGUICommon.combineBtnClick(this.wnd.btnBinding, this.onClickBindingBtn);
            ALUGUICommon.combineBtnClick(this.wnd.btnCloseLogin, this.onClickCloseBtn);
            ALUGUICommon.combineBtnClick(this.wnd.btnLogin, this.onClickloginBtn);

            // One sprite wrapper per panel; both always show the same platform icon.
            this.appIcon1 = new WCGGuiWndSprite(this.wnd.appIcomImgBinding);
            this.appIcon2 = new WCGGuiWndSprite(this.wnd.appIcomImgLogin);
        }

        protected override void _onShowWnd()
        {
            // Exactly one of the two panels is enabled, chosen by isBinding.
            ALUGUICommon.setGameObjEnable(wnd.goBinding, isBinding);
            ALUGUICommon.setGameObjEnable(wnd.goLogin, !isBinding);
            if (isBinding)
            {
                ALUGUICommon.setLabelTxt(this.wnd.txtPlayerId, Singleton<CharacterMgr>.instance.PlayerId);
            }
            // Each label is optional in the prefab. For types with no tip key the builder returns
            // an empty string, so the label is blanked rather than left with old text.
            if (null != this.wnd.txtTipBinding)
            {
                ALUGUICommon.setLabelTxt(this.wnd.txtTipBinding, GetdTipBinding());
            }
            if (null != this.wnd.txtDetailLogin)
            {
                ALUGUICommon.setLabelTxt(this.wnd.txtDetailLogin, GetdDetailLogin());
            }
            if (null != this.wnd.txtTipLogin)
            {
                ALUGUICommon.setLabelTxt(this.wnd.txtTipLogin, GetdTipLogin());
            }

            // When the table has no entry for the type, both icons are hidden instead of keeping a
            // texture from an earlier type.
            WCGAppLoginPlatformRefObj appRef=WCGSingleton<CYNOTORefCoreMgr>.instance.appLoginPlatformMap.getRef((int)platType);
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

            // Paired with the unregister in _onHideWnd, so UpdateBind runs only while the window
            // is shown.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_BIND, UpdateBind);
        }
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_BIND, UpdateBind);
        }

        protected override void _onReset()
        {
            // Reset releases only the textures; the wrappers stay and are set again on the next
            // show.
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
            // Discard releases the wrappers and clears the fields, so the null checks elsewhere
            // skip them afterwards.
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
        private void UpdateBind(object _obj)
        {
            // Only the binding panel reacts. It closes as soon as SettingMgr holds an account name
            // for this platform; the login panel ignores the message.
            if (isBinding)
            {
                if (Singleton<SettingMgr>.instance.platAccountName.ContainsKey((int)platType))
                {
                    this.hideWnd();
                }
            }
        }
        private void onClickCloseBtn(GameObject _go)
        {
            this.hideWnd();
        }
        private void onClickBindingBtn(GameObject _go)
        {
            // name stays empty both when there is no entry for the type and when the stored value
            // is empty, and in both cases the bind request is sent.
            string name = string.Empty;
            if (Singleton<SettingMgr>.instance.platAccountName.ContainsKey((int)platType))
            {
                name = Singleton<SettingMgr>.instance.platAccountName[(int)platType];
            }
            // Example: if platAccountName maps this type to "abc", a tip built with "abc" is shown
            // and no request is sent.
            if(!string.IsNullOrEmpty(name))
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("BindingsfailureTips1", name));
            }
            else
            {
                WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.reqBindGuest(platType);
            }
        }

        private void onClickloginBtn(GameObject _go)
        {
            // The mask is opened before the login call. Types without a manager call close it
            // again at once in the default branch, since no login follows.
            SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.OpenWindow(false);
            switch (platType)
            {
                case EWCGAppLoginPlatformType.GOOGLE:
                    Singleton<GooglePlayMgr>.instance.Login(new WCGSDK2GC_002_002_RetLogin_MainScene());
                    break;
                case EWCGAppLoginPlatformType.FACEBOOK:
                    Singleton<FacebookMgr>.instance.Login(new WCGSDK2GC_002_002_RetLogin_MainScene());
                    break;
                case EWCGAppLoginPlatformType.VK:
                    Singleton<VKMgr>.instance.Login(new WCGSDK2GC_002_002_RetLogin_MainScene());
                    break;
                case EWCGAppLoginPlatformType.WECHAT:
                    Singleton<WechatMgr>.instance.Login(new WCGSDK2GC_002_002_RetLogin_MainScene());
                    break;
                case EWCGAppLoginPlatformType.QQ:
                    Singleton<QQMgr>.instance.Login(new WCGSDK2GC_002_002_RetLogin_MainScene());
                    break;
                default:
                    SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.CloseWindow(false);
                    break;
            }
        }
        /// <summary>
        /// Maps FACEBOOK, VK and QQ to language keys. Any other type keeps the empty string, skips
        /// the lookup and returns empty. GetdDetailLogin and GetdTipLogin below follow the same
        /// pattern.
        /// </summary>
        private string GetdTipBinding()
        {
            string strTip=string.Empty;
            switch(platType)
            {
                case EWCGAppLoginPlatformType.FACEBOOK:
                    strTip = "$BindingTips3";
                    break;
                case EWCGAppLoginPlatformType.VK:
                    strTip = "$BindingTips4";
                    break;
                case EWCGAppLoginPlatformType.QQ:
                    strTip = "$BindingTips5";
                    break;
            }
            if(!string.IsNullOrEmpty(strTip))
            {
                strTip = SLGLanguageSqlite.instance.GetLanguage(strTip);
            }
            return strTip;
        }

        private string GetdDetailLogin()
        {
            string strTip = string.Empty;
            switch (platType)
            {
                case EWCGAppLoginPlatformType.FACEBOOK:
                    strTip = "$FBDeterminebinding";
                    break;
                case EWCGAppLoginPlatformType.VK:
                    strTip = "$VKDeterminebinding";
                    break;
                case EWCGAppLoginPlatformType.QQ:
                    strTip = "$QQDeterminebinding";
                    break;
            }
            if (!string.IsNullOrEmpty(strTip))
            {
                strTip = SLGLanguageSqlite.instance.GetLanguage(strTip);
            }
            return strTip;
        }
        private string GetdTipLogin()
        {
            string strTip = string.Empty;
            switch (platType)
            {
                case EWCGAppLoginPlatformType.FACEBOOK:
                    strTip = "$FBbindingTips1";
                    break;
                case EWCGAppLoginPlatformType.VK:
                    strTip = "$VKbindingTips1";
                    break;
                case EWCGAppLoginPlatformType.QQ:
                    strTip = "$QQbindingTips1";
                    break;
            }
            if (!string.IsNullOrEmpty(strTip))
            {
                strTip = SLGLanguageSqlite.instance.GetLanguage(strTip);
            }
            return strTip;
        }
        public void OpenWnd(EWCGAppLoginPlatformType _type, bool _isBinding)
        {
            this.platType = _type;
            this.isBinding = _isBinding;
            // If the window is already visible, _onShowWnd is run again directly, so the panels
            // and texts switch to the new type and mode in place.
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
