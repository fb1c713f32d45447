/*
 * Shows the player's account and platform-binding state and sends its buttons on to binding,
 * account change, platform switch and guest login. SetAccountInfo does all the display work. It
 * runs on every show and again on each UPDATE_PLAYER_BIND message, which is registered on show and
 * unregistered on hide. Along the way it sends the first-bind message and sets the first-bind flag
 * once a binding is detected. Two sprite wrappers, for the current platform icon and the main
 * platform icon, are created at init, lose their textures on reset and are released on discard.
 */
using UnityEngine;

using GarvaFen;
using ALMessage;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndLandAndBinding : SLGBasicUIWnd<GUIWndLandAndBinding, GUIMonoLandAndBinding>
    {
        public GUIWndLandAndBinding() : base(EALUIWndLayer.ADDITION) { }

        protected override string _monoAssetPath
        {
            get { return GUIMonoLandAndBinding.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoLandAndBinding.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            // Each sprite wrapper is created only if its image exists in the view.
            if (null != wnd.appIconImg)
            {
                appIcon = new WCGGuiWndSprite(wnd.appIconImg);
            }
            if (null != wnd.imgBindIcon)
            {
                bindIcon = new WCGGuiWndSprite(wnd.imgBindIcon);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.bindingBtn, OnClickBindingBtn);
            ALUGUICommon.combineBtnClick(wnd.accountChangeBtn, OnClickAccountChangeBtn);
            ALUGUICommon.combineBtnClick(wnd.btnThirdLogin, OnClickThirdLoginBtn);
            ALUGUICommon.combineBtnClick(wnd.logoutBtn, OnClickLogoutBtn);
        }

        protected override void _onShowWnd()
        {
            SetAccountInfo();
            // The view is filled before the handler is registered; _onHideWnd removes the handler
            // so a hidden window stops refreshing.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_BIND, UpdateBind);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_BIND, UpdateBind);
        }

        protected override void _onReset()
        {
            // Reset frees only the loaded textures and keeps the wrappers for the next show;
            // _onDiscard releases the wrappers themselves.
            if (appIcon != null)
            {
                appIcon.discardTexture();
            }

            if (bindIcon != null)
            {
                bindIcon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (appIcon != null)
            {
                appIcon.discard();
                appIcon = null;
            }

            if (bindIcon != null)
            {
                bindIcon.discard();
                bindIcon = null;
            }
        }

        void UpdateBind(object _obj)
        {
            SetAccountInfo();
        }


        void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        //账户绑定
        void OnClickBindingBtn(GameObject go)
        {
            // Sends a request to bind the current guest account, using the main platform type from
            // settings.
            WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.reqBindGuest(
                Singleton<SettingMgr>.instance.mainPlatType);
        }

        void OnClickAccountChangeBtn(GameObject go)
        {
            GuiWndAppChange.instance.OpenWnd(Singleton<SettingMgr>.instance.mainPlatType);
        }

        void OnClickThirdLoginBtn(GameObject go)
        {
            GUIWndAppSwitch.instance.showWnd();
        }

        void OnClickLogoutBtn(GameObject go)
        {
            // Logs in again as a guest, passing a new main-scene login-return message object to
            // GuestLogin.
            Singleton<GuestLogin>.instance.Login(new WCGSDK2GC_002_002_RetLogin_MainScene());
        }

        void SetAccountInfo()
        {
            ALUGUICommon.setLabelTxt(wnd.playerId, Singleton<CharacterMgr>.instance.PlayerId);
            // Guest status comes from the registered origin string, apart from the login type
            // below, so a guest origin with a third-party login type still takes the first branch.
            bool _isGuest = Ixdalor2SDKUserRegistLocalSave.instance.Orgfrom == "guest";

            string _email = string.Empty;

            //第三方登录过后，绑定方式获取
            var _type = WCGSDKLocalSave.instance.LoginType;
            // The first branch covers no login type, the guest login type or a guest origin; the
            // second covers a non-guest account logged in through a third-party type.
            if (_type == EWCGAppLoginPlatformType.NONE || _type == EWCGAppLoginPlatformType.GUEST || _isGuest)
            {
                //刚登录 和 游客
                if (_type == EWCGAppLoginPlatformType.NONE || _type == EWCGAppLoginPlatformType.GUEST)
                {
                    _email = SLGLanguageSqlite.instance.getLanguage("$Deviceaccountlogin");
                }
                else
                {
                    // A guest origin with a third-party type shows the account name stored for
                    // that type, or nothing when settings hold no entry for it.
                    _email = !Singleton<SettingMgr>.instance.platAccountName.ContainsKey((int)_type) ? string.Empty :
                            Singleton<SettingMgr>.instance.platAccountName[(int)_type];
                }

                //首次绑定
                if(!Singleton<CharacterMgr>.instance.FirstBlind && Singleton<SettingMgr>.instance.GetIsBind())
                {
                    WCGGSClientListener.instance.sendMesByLog(GCWriter_001_014_SetFirstBindSuc.make_001_014_SetFirstBindSuc());
                    Singleton<CharacterMgr>.instance.SetFirstBlind(true);
                }
            }
            else
            {
                //首次绑定
                if (!Singleton<CharacterMgr>.instance.FirstBlind)
                {
                    WCGGSClientListener.instance.sendMesByLog(GCWriter_001_014_SetFirstBindSuc.make_001_014_SetFirstBindSuc());
                    Singleton<CharacterMgr>.instance.SetFirstBlind(true);
                }

                _email = Ixdalor2SDKUserRegistLocalSave.instance.Email;
            }

            // A binding counts either from settings or from any third-party login type. A bound
            // platform is a third-party type other than the main one; for example, GUEST with
            // settings bound gives _isBinding true and _isBindedPlatform false, so bindedGo and
            // goCommonBtn show and logout stays hidden.
            bool _isBinding = Singleton<SettingMgr>.instance.GetIsBind()
                || (_type != EWCGAppLoginPlatformType.NONE && _type != EWCGAppLoginPlatformType.GUEST);
            bool _isBindedPlatform = _type != EWCGAppLoginPlatformType.NONE && _type != EWCGAppLoginPlatformType.GUEST
                            && _type != Singleton<SettingMgr>.instance.mainPlatType;

            Debug.Log("-----------------Orgfrom : " + Ixdalor2SDKUserRegistLocalSave.instance.Orgfrom
                + ", Email : " + _email + ", PlatType : " + _type);
            
            if (_isBinding)
            {
                ALUGUICommon.setGameObjEnable(wnd.bindingBtn, false);
                ALUGUICommon.setGameObjEnable(wnd.rewardGo, false);
                ALUGUICommon.setLabelTxt(wnd.bindingInfoTxt, _email);
                ALUGUICommon.setGameObjEnable(wnd.bindedGo, !_isBindedPlatform);
                ALUGUICommon.setGameObjEnable(wnd.logoutBtn, _isBindedPlatform);
                ALUGUICommon.setGameObjEnable(wnd.goCommonBtn, !_isBindedPlatform);
            }
            else
            {
                string _key = "$Unbound";
                ALUGUICommon.setGameObjEnable(wnd.bindingBtn, true);
                // The reward marker shows only while the first-bind flag is unset, next to the
                // reward amount from the general table.
                ALUGUICommon.setGameObjEnable(wnd.rewardGo, !Singleton<CharacterMgr>.instance.FirstBlind);
                ALUGUICommon.setLabelTxt(wnd.bindingInfoTxt, SLGLanguageSqlite.instance.GetLanguage(_key));
                ALUGUICommon.setGameObjEnable(wnd.bindedGo, false);
                ALUGUICommon.setGameObjEnable(wnd.logoutBtn, false);
                ALUGUICommon.setGameObjEnable(wnd.goCommonBtn, true);
                ALUGUICommon.setLabelTxt(wnd.txtBindReward, GeneralTable.Instance.BindGoogleAccountAward.ToString());
            }

            // NONE and GUEST map to the main platform for the icon lookup; _type is changed only
            // after every label and visibility has been set.
            if(_type == EWCGAppLoginPlatformType.GUEST
                || _type == EWCGAppLoginPlatformType.NONE)
            {
                _type = Singleton<SettingMgr>.instance.mainPlatType;
            }
            var wAppLoginPlatformRefObj = WCGSingleton<CYNOTORefCoreMgr>.instance.appLoginPlatformMap.getRef((int)_type);
            if (null != wAppLoginPlatformRefObj)
            {
                appIcon.setTexture(wAppLoginPlatformRefObj.icon);
            }

            if(bindIcon != null)
            {
                // The bind icon always shows the main platform, whatever the login type.
                var _main_type = WCGSingleton<CYNOTORefCoreMgr>.instance.appLoginPlatformMap.getRef((int)Singleton<SettingMgr>.instance.mainPlatType);
                bindIcon.setTexture(_main_type.icon);
            }
        }
    }
}
