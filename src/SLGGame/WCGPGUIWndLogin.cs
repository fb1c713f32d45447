/*
 * Handles the username and password login view on the NOTICE layer. Once the base class reports
 * initialisation done, three buttons are bound to click handlers. The enter handler checks that
 * the controls exist and that neither field is empty, showing a one-button message through
 * CYNOTOMesMgr when one is. It then freezes the Spine actor on the login background if one is
 * found and hands both strings to CYNOTOStageLogin.loginLS. The register handler repeats the same
 * field checks, and the back handler switches the login scene to the account-select view.
 */
#region Using

using UnityEngine;
using UnityEngine.UI;

using GarvaFen;
using LuaInterface;
using lanraria.data;
#endregion

namespace SLGGame
{
    // ========================================================================
    /// <summary>
    /// 登录界面GUI
    /// </summary>
    public class WCGPGUIWndLogin : SLGBasicUIWnd<WCGPGUIWndLogin, WCGPGUIMonoLogin>
    {
        #region Methods
        /// <summary>
        /// 构造函数
        /// </summary>
        public WCGPGUIWndLogin() : base(EALUIWndLayer.NOTICE) {}
        protected override string _monoAssetPath { get { return WCGPGUIMonoLogin.assetPath; } }
        protected override string _monoObjName { get { return WCGPGUIMonoLogin.objName; } }
        protected override ALResourceCore _resourceCore { get { return WCGPlatResCore.instance; } }

        protected override void _onShowWnd() { 

        }

        protected override void _onHideWnd() { 

        }

        protected override void _onReset() { 

        }

        protected override void _onDiscard() { 

        }

        protected override void _onWndInitDone() 
        {
            // Bindings are made after init, when wnd is available; each handler receives the
            // clicked GameObject but does not use it.
            ALUGUICommon.combineBtnClick(wnd.enterBtn, _onClickEnterBtn);
            ALUGUICommon.combineBtnClick(wnd.registerBtn, _onClickRegisterBtn);
            ALUGUICommon.combineBtnClick(wnd.backBtn, _onClickBackBtn);
        }

        #region Click Callback
        protected void _onClickEnterBtn(GameObject _go)
        {
            // A missing control only produces an error log; the player sees no message.
            if (wnd.enterBtn == null || wnd.userName == null || wnd.passWord == null)
            {
                Debug.LogError("控件有问题");
                return;
            }

            // Username is checked before password, so with both fields empty only the username
            // prompt appears and the password check never runs.
            if (string.IsNullOrEmpty(wnd.userName.text))
            {
                //提示输入用户名
                CYNOTOMesMgr.instance.showOneBtnMes("Please enter your username", "Confirm");
                return;
            }
            if (string.IsNullOrEmpty(wnd.passWord.text))
            {
                //提示输入密码
                CYNOTOMesMgr.instance.showOneBtnMes("Please enter your password", "Confirm");
                return;
            }
            // Requires _AALMonoMain.instance to be a WCGMainCameraMono; a missing background
            // object or LoginMono component just skips the freeze.
            GameObject bgCamera = ((_AALMonoMain.instance as WCGMainCameraMono).loginBG);
            if (bgCamera != null)
            {
                LoginMono loginMono = bgCamera.GetComponent<LoginMono>();
                if (loginMono != null)
                {
                    // The background Spine animation is frozen before the login request is sent.
                    loginMono.FreezeSpineActor(true);
                }
            }
            // The raw field text is passed unchanged, with no trimming, so " bob" and "bob" are
            // sent as different names.
            CYNOTOStageLogin.instance.loginLS(wnd.userName.text, wnd.passWord.text);
        }

        protected void _onClickRegisterBtn(GameObject _go)
        {
            // Same control check and same username-then-password order as the enter button.
            if (wnd.registerBtn == null || wnd.userName == null || wnd.passWord == null)
            {
                Debug.LogError("控件有问题");
                return;
            }

            if (string.IsNullOrEmpty(wnd.userName.text))
            {
                //提示输入用户名
                CYNOTOMesMgr.instance.showOneBtnMes("Please enter your username", "Confirm");
                return;
            }
            if (string.IsNullOrEmpty(wnd.passWord.text))
            {
                //提示输入密码
                CYNOTOMesMgr.instance.showOneBtnMes("Please enter your password", "Confirm");
                return;
            }

            Debug.LogError("发送注册协议");
        }

        protected void _onClickBackBtn(GameObject _go)
        {
            // Navigation goes through the login scene controller; this window is not hidden here.
            WCGPUISceneLogin.instance.enterView(UEWCGUISceneLoginViewEnum.ACCOUNT_SELECT);
        }
        #endregion
        #endregion
    }
}
