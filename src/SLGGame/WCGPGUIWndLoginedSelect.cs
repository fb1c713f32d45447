/*
 * Shows the quick-login view for a remembered account on the NOTICE layer. While shown it
 * subscribes to WCGPGUIWndAcountGrid's onSelectAccount, so picking an account in the grid updates
 * the displayed name, and it unsubscribes on hide. The login button looks up the account by that
 * displayed name through WCGAccountMgr and passes the record to CYNOTOStageLogin.loginLS. The
 * other button switches the login scene to the input-account view.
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
    public class WCGPGUIWndLoginedSelect : SLGBasicUIWnd<WCGPGUIWndLoginedSelect, WCGPGUIMonoLoginedSelect>
    {
        #region Methods
        /// <summary>
        /// 构造函数
        /// </summary>
        public WCGPGUIWndLoginedSelect() : base(EALUIWndLayer.NOTICE) {}
        protected override string _monoAssetPath { get { return WCGPGUIMonoLoginedSelect.assetPath; } }
        protected override string _monoObjName { get { return WCGPGUIMonoLoginedSelect.objName; } }
        protected override ALResourceCore _resourceCore { get { return WCGPlatResCore.instance; } }

        /// <summary>
        /// Only the label changes; the selected name is read back from this label when logging in.
        /// </summary>
        private void OnAcountChanged(string newName)
        {
            ALUGUICommon.setLabelTxt(wnd.txtSelectAcount, newName);
        }

        protected override void _onShowWnd() 
        {
            // The label starts with WCGAccountMgr's User, so if nothing is picked that name is
            // used. Subscribing with += on every show means two shows without a hide would
            // register the handler twice.
            WCGPGUIWndAcountGrid.instance.onSelectAccount += OnAcountChanged;
            ALUGUICommon.setLabelTxt(wnd.txtSelectAcount, Singleton<WCGAccountMgr>.instance.User);
            //获取缓存的登录账号
        }

        protected override void _onHideWnd() 
        {
            // Must pair with the subscription in _onShowWnd so the grid holds no handler for a
            // hidden window.
            WCGPGUIWndAcountGrid.instance.onSelectAccount -= OnAcountChanged;
        }
        
        protected override void _onReset() { 

        }

        protected override void _onDiscard() { 

        }

        protected override void _onWndInitDone() {
            ALUGUICommon.combineBtnClick(wnd.btnSelect, _onClickSelectBtn);
            ALUGUICommon.combineBtnClick(wnd.btnLogin, _onClickLoginBtn);
            ALUGUICommon.combineBtnClick(wnd.btnOther, _onClickOtherBtn);
        }

        #region Click Callback
        private void _onClickSelectBtn(GameObject _go)
        {
        }

        private void _onClickLoginBtn(GameObject _go)
        {
            // Any missing control makes the click return silently, with no log or message.
            if (wnd.btnLogin == null 
                || wnd.btnSelect == null 
                || wnd.txtSelectAcount == null)
                return;
            // The label text is the lookup key, so whichever name is shown, the initial User or
            // the last grid selection, decides which account logs in.
            var accountInfo = Singleton<WCGAccountMgr>.instance.getAccountInfo(wnd.txtSelectAcount.text);

            if (accountInfo == null)
            {
                // When the manager returns no record, a message box is shown and no login is
                // attempted.
                CYNOTOMesMgr.instance.showOneBtnMes("User data invalid", "Confirm");
                return;
            }
            GameObject bgCamera = ((_AALMonoMain.instance as WCGMainCameraMono).loginBG);
            if (bgCamera != null)
            {
                LoginMono loginMono = bgCamera.GetComponent<LoginMono>();
                if (loginMono != null)
                {
                    loginMono.FreezeSpineActor(true);
                }
            }
            // Unlike the manual login window, the whole stored account record is passed instead of
            // typed username and password text.
            CYNOTOStageLogin.instance.loginLS(accountInfo);
        }

        private void _onClickOtherBtn(GameObject _go)
        {
            WCGPUISceneLogin.instance.enterView(UEWCGUISceneLoginViewEnum.INPUT_ACCOUNT);
        }
        #endregion
        #endregion
    }
}
