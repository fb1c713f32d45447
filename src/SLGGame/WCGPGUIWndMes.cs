/*
 * Implements the one- and two-button message boxes on the TOP layer that work with CYNOTOMesMgr's
 * message queue. A caller passes texts and click callbacks to loadAndShowWnd, which stores them in
 * fields before calling showWnd; _onWndInitDone later copies those fields into the labels and
 * binds the buttons. A click runs the chosen callback if any, clears every stored callback,
 * discards the window, tells CYNOTOMesMgr the current message is finished and asks it to pop the
 * next queued one. Reset and discard also drop the callbacks, so a later message cannot fire an
 * earlier message's action.
 */
#region Using
using System;

using UnityEngine;
using UnityEngine.UI;

using GarvaFen;
#endregion

namespace SLGGame
{
    // ========================================================================
    /// <summary>
    /// 底层通用单按钮消息框
    /// </summary>
    public partial class WCGPGUIWndMes_OneBtn : SLGBasicUIWnd<WCGPGUIWndMes_OneBtn, WCGPGUIMonoMesItem_OneBtn>
    {
        #region Methods
        /// <summary>
        /// 构造函数
        /// </summary>
        public WCGPGUIWndMes_OneBtn() : base(EALUIWndLayer.TOP) {}
        /// <summary>
        /// Fields are set before showWnd because _onWndInitDone reads _m_sMes and _m_sBtnTxt when
        /// the view finishes initialising; a null _clickDelegate is allowed and the button then
        /// only closes the box.
        /// </summary>
        public void loadAndShowWnd(string _mes, string _btnTxt, Action _clickDelegate)
        {
            _m_sMes = _mes;
            _m_sBtnTxt = _btnTxt;
            _m_dClickDelegate = _clickDelegate;
            showWnd();
        }
        protected override string _monoAssetPath { get { return WCGPGUIMonoMesItem_OneBtn.assetPath; } }
        protected override string _monoObjName { get { return WCGPGUIMonoMesItem_OneBtn.objName; } }
        protected override ALResourceCore _resourceCore { get { return WCGPlatResCore.instance; } }

        protected override void _onShowWnd() 
        { 

        }

        protected override void _onHideWnd() { 

        }

        protected override void _onReset() { 
            // Dropping the callback on reset and discard keeps a stale action from running for the
            // next message.
            _m_dClickDelegate = null;
        }

        protected override void _onDiscard() { 
            _m_dClickDelegate = null;
        }

        protected override void _onWndInitDone() 
        {
            // With no wnd, labels and button stay unset and the box cannot be clicked closed from
            // here.
            if (null == wnd) return;
            ALUGUICommon.setLabelTxt(wnd.textLabel, _m_sMes);
            ALUGUICommon.setLabelTxt(wnd.btnTxt, _m_sBtnTxt);
            ALUGUICommon.combineBtnClick(wnd.btn, _clickBtn);
        }

        protected void _clickBtn(GameObject _go)
        {
            // The callback runs first, while this message still counts as showing; completion and
            // the next pop follow it.
            if (null != _m_dClickDelegate) _m_dClickDelegate();
            _m_dClickDelegate = null;

            // Closes this box, then marks the message done, then lets the manager pop the next
            // queued message, in that order.
            discard();
            CYNOTOMesMgr.instance.setMesShowDone();

            // 如果消息队列中还存有消息, 继续弹出
            CYNOTOMesMgr.instance.tryPopAndShowNotice();
        }
        #endregion
    }

    // ========================================================================
    /// <summary>
    /// 底层通用双按钮消息框
    /// </summary>
    public partial class WCGPGUIWndMes_TwoBtn : SLGBasicUIWnd<WCGPGUIWndMes_TwoBtn, WCGPGUIMonoMesItem_TwoBtn>
    {
        #region Methods
        /// <summary>
        /// 构造函数
        /// </summary>
        public WCGPGUIWndMes_TwoBtn() : base(EALUIWndLayer.TOP) {}
        /// <summary>
        /// Left and right texts and callbacks are stored as pairs; either callback may be null, in
        /// which case that button only closes the box.
        /// </summary>
        public void loadAndShowWnd(string _mes, 
                                   string _leftBtnTxt, Action _clickLeftBtnDelegate,
                                   string _rightBtnTxt, Action _clickRightBtnDelegate)
        {
            _m_sMes = _mes;
            _m_sLeftBtnTxt = _leftBtnTxt;
            _m_sRightBtnTxt = _rightBtnTxt;
            _m_dLeftBtnDelegate = _clickLeftBtnDelegate;
            _m_dRightBtnDelegate = _clickRightBtnDelegate;
            showWnd();
        }
        protected override string _monoAssetPath { get { return WCGPGUIMonoMesItem_TwoBtn.assetPath; } }
        protected override string _monoObjName { get { return WCGPGUIMonoMesItem_TwoBtn.objName; } }
        protected override ALResourceCore _resourceCore { get { return WCGPlatResCore.instance; } }

        protected override void _onShowWnd() 
        { 

        }

        protected override void _onHideWnd() { 

        }

        /// <summary>
        /// Both callbacks are dropped on reset and discard, matching the one-button box.
        /// </summary>
        protected override void _onReset() {
            _m_dLeftBtnDelegate = null;
            _m_dRightBtnDelegate = null;
        }

        protected override void _onDiscard() {
            _m_dLeftBtnDelegate = null;
            _m_dRightBtnDelegate = null;
        }

        protected override void _onWndInitDone() 
        {
            // Without wnd no text is set and neither button is bound.
            if (null == wnd) return;
            ALUGUICommon.setLabelTxt(wnd.textLabel, _m_sMes);
            ALUGUICommon.setLabelTxt(wnd.leftBtnTxt, _m_sLeftBtnTxt);
            ALUGUICommon.setLabelTxt(wnd.rightBtnTxt, _m_sRightBtnTxt);

            ALUGUICommon.combineBtnClick(wnd.leftBtn, _clickLeftBtn);
            ALUGUICommon.combineBtnClick(wnd.rightBtn, _clickRightBtn);
        }

        protected void _clickLeftBtn(GameObject _go)
        {
            // Both callbacks are cleared whichever button is pressed, so after a left click the
            // right action can no longer fire.
            if (null != _m_dLeftBtnDelegate) _m_dLeftBtnDelegate();
            _m_dLeftBtnDelegate = null;
            _m_dRightBtnDelegate = null;

            // Same close, mark-done and pop-next order as the one-button box.
            discard();
            CYNOTOMesMgr.instance.setMesShowDone();

            // 如果消息队列中还存有消息, 继续弹出
            CYNOTOMesMgr.instance.tryPopAndShowNotice();
        }

        protected void _clickRightBtn(GameObject _go)
        {
            // Mirror of the left button: only the right callback runs, then both are cleared.
            if (null != _m_dRightBtnDelegate) _m_dRightBtnDelegate();
            _m_dLeftBtnDelegate = null;
            _m_dRightBtnDelegate = null;

            discard();
            CYNOTOMesMgr.instance.setMesShowDone();

            // 如果消息队列中还存有消息, 继续弹出
            CYNOTOMesMgr.instance.tryPopAndShowNotice();
        }
        #endregion
    }
}
