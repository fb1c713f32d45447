/*
 * Represents one login platform button. refreshItem sets its icon and name and remembers the
 * platform's login type, and a click sends a login request with that type. The icon wrapper is
 * made on init if the prefab has an icon image, loses only its texture on reset and is released on
 * discard.
 */
using GarvaFen;
using UnityEngine;
using SLGGame;

    public partial class WCGPGUIWndSDKLoginGridItem : _ATALBasicUISubWnd<WCGPGUIMonoSDKLoginGridItem>
    {
        public WCGPGUIWndSDKLoginGridItem(WCGPGUIMonoSDKLoginGridItem _wnd)
            :
                base(_wnd)
        {
        }

        //===============================
        // override _ATALBasicUISubWnd
        protected override void _onDiscard()
        {
            if (null != _m_wLoginIcon)
            {
                _m_wLoginIcon.discard();
            }
            
            _m_wLoginIcon =null;
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if (null !=_m_wLoginIcon )
            {
                _m_wLoginIcon.discardTexture();
            }
        }

        protected override void _onShowWnd()
        {
            if (null !=_m_wLoginIcon )
            {
                _m_wLoginIcon.showWnd();
            }
        }

        protected override void _onWndInitDone()
        {
            if (null==wnd)
            {
                return;
            }
            
            if (null!= wnd.imgLoginIcon)
            {
              _m_wLoginIcon = new WCGGuiWndSprite(wnd.imgLoginIcon);
            }
            
            // The click handler is bound once at init and uses whatever login type the latest
            // refreshItem stored.
            ALUGUICommon.combineBtnClick(wnd.btnLogin,_onClickLoginBtn);
        }

        //================================
        // private	
        private void _onClickLoginBtn(GameObject _go)
        {
            LANRARIASingleton<WCGSDKMainId002ProtocolMgr>.instance.reqLogin(_m_eLoginType);
        }

        //================================
        //others
        public void refreshItem(WCGSDKLoginPlatformInfo _loginInfo)
        {
            // Without an icon wrapper the item is never filled, so its name and login type stay as
            // they were.
            if (null == wnd || _m_wLoginIcon == null || _loginInfo == null)
            {
                return;
            }

            Debug.LogFormat("Kite-----sdk-刷新SDK登录界面 登录平台信息：{0} Icon:{1}",_loginInfo.loginName,_loginInfo.loginIcon);
            
            if (_m_wLoginIcon!=null)
            {
                _m_wLoginIcon.setTexture(_loginInfo.loginIcon);
            }

            ALUGUICommon.setLabelTxt(wnd.txtName,_loginInfo.loginName);

            // Stored for _onClickLoginBtn, which sends it with the login request.
            _m_eLoginType = _loginInfo.loginType;
        }
        //================================	
	
    }
