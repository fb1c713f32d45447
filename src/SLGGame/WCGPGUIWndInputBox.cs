#region Using
using System;

using UnityEngine;

using GarvaFen;
#endregion

namespace SLGGame
{
    // ========================================================================
    /// <summary>
    /// 底层通用输入框: a prompt, a text field filled with a first text, and a confirm button that
    /// hands the typed text to the caller (the lord's rename in the main stage).
    /// </summary>
    public class WCGPGUIWndInputBox : SLGBasicUIWnd<WCGPGUIWndInputBox, WCGPGUIMonoInputBox>
    {
        #region Fields
        private string _m_sTitle;
        private string _m_sBtnTxt;
        private string _m_sInitTxt;
        private Action<string> _m_dConfirmDelegate;
        #endregion

        #region Methods
        public WCGPGUIWndInputBox() : base(EALUIWndLayer.TOP) {}

        /// <summary>
        /// Everything is stored before showWnd because _onWndInitDone applies it only after the
        /// prefab has loaded.
        /// </summary>
        public void loadAndShowWnd(string _title, string _btnTxt, string _initTxt, Action<string> _confirmDelegate)
        {
            _m_sTitle = _title;
            _m_sBtnTxt = _btnTxt;
            _m_sInitTxt = _initTxt;
            _m_dConfirmDelegate = _confirmDelegate;
            showWnd();
        }
        protected override string _monoAssetPath { get { return WCGPGUIMonoInputBox.assetPath; } }
        protected override string _monoObjName { get { return WCGPGUIMonoInputBox.objName; } }
        protected override ALResourceCore _resourceCore { get { return WCGPlatResCore.instance; } }

        protected override void _onShowWnd() { }

        protected override void _onHideWnd() { }

        protected override void _onReset() { _m_dConfirmDelegate = null; }

        protected override void _onDiscard() { _m_dConfirmDelegate = null; }

        protected override void _onWndInitDone()
        {
            if (null == wnd) return;
            ALUGUICommon.setLabelTxt(wnd.txtTitle, _m_sTitle);
            ALUGUICommon.setLabelTxt(wnd.txtBtn, _m_sBtnTxt);
            if (null != wnd.inputField) wnd.inputField.text = _m_sInitTxt ?? string.Empty;
            ALUGUICommon.combineBtnClick(wnd.btnConfirm, _clickConfirmBtn);
        }

        protected void _clickConfirmBtn(GameObject _go)
        {
            // The action is taken and cleared before the box closes, so a second click cannot run it.
            Action<string> _confirm = _m_dConfirmDelegate;
            _m_dConfirmDelegate = null;
            string _txt = (null == wnd || null == wnd.inputField) ? _m_sInitTxt : wnd.inputField.text;
            discard();
            if (null != _confirm) _confirm(_txt);
        }
        #endregion
    }
}
