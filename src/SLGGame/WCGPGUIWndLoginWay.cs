/*
 * Presents the choice of login method on the NOTICE layer. After init three buttons are bound: the
 * visitor and more-ways handlers only write a log line, while the account button hides this window
 * and opens the WCGPGUIWndLogin singleton.
 */
#region Using

using UnityEngine;
using UnityEngine.UI;

using GarvaFen;
using LuaInterface;
#endregion

namespace SLGGame
{
    // ========================================================================
    /// <summary>
    /// 登录方式视图GUI
    /// </summary>
    public class WCGPGUIWndLoginWay : SLGBasicUIWnd<WCGPGUIWndLoginWay, WCGPGUIMonoLoginWay>
    {
        #region Methods
        /// <summary>
        /// 构造函数
        /// </summary>
        public WCGPGUIWndLoginWay() : base(EALUIWndLayer.NOTICE) {}
        protected override string _monoAssetPath { get { return WCGPGUIMonoLoginWay.assetPath; } }
        protected override string _monoObjName { get { return WCGPGUIMonoLoginWay.objName; } }
        protected override ALResourceCore _resourceCore { get { return WCGPlatResCore.instance; } }

        protected override void _onShowWnd() { 

        }

        protected override void _onHideWnd() { 

        }

        protected override void _onReset() { 

        }

        protected override void _onDiscard() { 

        }

        protected override void _onWndInitDone() {
            // Handlers take the clicked GameObject and ignore it.
            ALUGUICommon.combineBtnClick(wnd.btnVisitor, _onClickButtonVisiter);
            ALUGUICommon.combineBtnClick(wnd.btnMJAccount, _onClickButtonMJAccount);
            ALUGUICommon.combineBtnClick(wnd.btnMoreWay, _onClickButtonMoreWay);
        }

        // 回调
        #region Call Back
        private void _onClickButtonVisiter (GameObject _go) 
        {
            Debug.Log("游客登录.......");
        }

        private void _onClickButtonMJAccount (GameObject _go)
        {
            Debug.Log("梦加账号登录.......");
            // This window is hidden before the login window is shown, so the two NOTICE-layer
            // views are not up together; showWnd receives null.
            hideWnd();
            WCGPGUIWndLogin.instance.showWnd(null);
        }

        private void _onClickButtonMoreWay (GameObject _go)
        {
            Debug.Log("更多登录方式.......");
        }
        #endregion
        #endregion
    }
}
