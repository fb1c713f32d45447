/*
 * Lets the player pick Alipay or WeChat payment and reports the choice through callbacks handed to
 * OpenWnd. Each pay button runs its callback once, clears it and hides the window.
 * isCloseWhitOutPay tells _onHideWnd whether the hide came from a pay button, so the close
 * callback runs only when the window is hidden without a payment choice.
 */
using System;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

namespace SLGGame
{
    public partial class GuiWndPaymentSwitch : SLGBasicUIWnd<GuiWndPaymentSwitch, GuiMonoPaymentSwitch>
    {
        public GuiWndPaymentSwitch() : base(EALUIWndLayer.ADDITION)
        {
            isCloseWhitOutPay = true;
        }

        #region override
        #region 静态参数
        protected override string _monoAssetPath
        {
            get
            {
                return GuiMonoPaymentSwitch.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GuiMonoPaymentSwitch.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }
        #endregion

        protected override void _onDiscard()
        {
        }
        protected override void _onHideWnd()
        {
            if (isCloseWhitOutPay && null != m_closeFune)
            {
                m_closeFune();
                // Cleared after running, so the close callback fires at most once per OpenWnd.
                m_closeFune = null;
            }

            // Reset after every hide, so the next opening again treats a hide as a close unless a
            // pay button says otherwise.
            isCloseWhitOutPay = true;
        }
        protected override void _onReset()
        {
        }
        protected override void _onShowWnd()
        {
        }
        protected override void _onWndInitDone()
        {
            if (Object.ReferenceEquals(null, wnd))
            {
                return;
            }

            ALUGUICommon.combineBtnClick(wnd.alipayBtn, OnClickAlipayBtn);
            ALUGUICommon.combineBtnClick(wnd.weChatBtn, OnClickWeChatBtn);
            ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);
        }
        #endregion override

        #region ui
        private void OnClickCloseBtn(GameObject _go)
        {
            // Kept true so that, if OnReturn leads to a hide, _onHideWnd runs the close callback.
            isCloseWhitOutPay = true;
            OnReturn();
        }

        private void OnClickAlipayBtn(GameObject _obj)
        {
            if(null != m_alipayFunc)
            {
                m_alipayFunc();
                m_alipayFunc = null;
            }

            // Must be set false before hideWnd, because _onHideWnd reads it during the hide and
            // would otherwise also run the close callback.
            isCloseWhitOutPay = false;
            hideWnd();
        }

        private void OnClickWeChatBtn(GameObject _obj)
        {
            if(null != m_wechatFunc)
            {
                m_wechatFunc();
                m_wechatFunc = null;
            }

            isCloseWhitOutPay = false;
            hideWnd();
        }
        #endregion ui

        /// <summary>
        /// 打开界面
        /// </summary>
        public void OpenWnd(Action _alipayFunc, Action _wechatFunc,Action _closeFunc)
        {
            // Callbacks are stored after showWnd. Each call replaces all three, including any left
            // unused by a previous opening.
            showWnd();

            m_alipayFunc = _alipayFunc;
            m_wechatFunc = _wechatFunc;
            m_closeFune = _closeFunc;
        }
    }
}
