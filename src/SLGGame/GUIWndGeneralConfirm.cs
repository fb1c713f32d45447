/*
 * A shared confirm dialog on the notice layer with a title, content text and left and right
 * buttons. The shorter OpenShowInfoWnd overloads pass on to the longest one, which stores the
 * callbacks, texts and close flag in fields that _onShowWnd then writes to the labels. Clicking a
 * button runs its stored callback and decides whether to hide. Hiding, reset and discard all clear
 * both callbacks so a later open does not fire old ones.
 */
using System;
using SLGGame.RefData;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndGeneralConfirm : SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>
    {
        public GUIWndGeneralConfirm() : base(EALUIWndLayer.NOTICE)
        {
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoGeneralConfirm.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoGeneralConfirm.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            // The prefab's own title text is saved as the default used by overloads that take no
            // title, and whenever curTitle is null.
            title = wnd.txtTitle.text;
            ALUGUICommon.combineBtnClick(wnd.btnClose, _onClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnCancel, _onClickLeft);
            ALUGUICommon.combineBtnClick(wnd.btnConfirm, _onClickRight);
        }

        protected override void _onShowWnd()
        {
            ALUGUICommon.setLabelTxt(wnd.txtTitle, curTitle ?? title);
            ALUGUICommon.setLabelTxt(wnd.txtContent, content);
            ALUGUICommon.setLabelTxt(wnd.txtConfirm, curRightTip);
            ALUGUICommon.setLabelTxt(wnd.txtCancel, curLeftTip);
        }

        protected override void _onHideWnd()
        {
            leftCallback = null;
            rightCallback = null;
        }

        protected override void _onReset()
        {
            leftCallback = null;
            rightCallback = null;
        }

        protected override void _onDiscard()
        {
            leftCallback = null;
            rightCallback = null;
        }

        private void _onClickClose(GameObject _go)
        {
            GUIWndGeneralConfirm.instance.hideWnd();
        }

        private void _onClickLeft(GameObject _go)
        {
            // With a callback, the window hides only if needClose was set when it was opened; with
            // no callback it always hides. The callback runs before hideWnd, whose handler then
            // clears both callbacks.
            bool _need = needClose;
            if (leftCallback != null)
            {
                leftCallback();
            }
            else
            {
                _need = true;
            }

            if (_need)
            {
                hideWnd();
            }
        }

        private void _onClickRight(GameObject _go)
        {
            // This follows the same rule as the left button, using rightCallback.
            bool _need = needClose;
            if (rightCallback != null)
            {
                rightCallback();
            }
            else
            {
                _need = true;
            }

            if (_need)
            {
                hideWnd();
            }
        }

        public void OpenShowInfoWnd(string _content, Action _callbackRight, Action _callbackLeft = null, bool _needClose = true)
        {
            // This overload uses the default title and the rightTip and leftTip fields for the
            // button texts.
            OpenShowInfoWnd(title, _content, rightTip, leftTip, _callbackRight, _callbackLeft, _needClose);
        }

        public void OpenShowInfoWnd(string _title, string _content,Action _callbackRight, Action _callbackLeft, bool _needClose = true)
        {
            OpenShowInfoWnd(_title, _content, rightTip, leftTip, _callbackRight, _callbackLeft, _needClose);
        }

        public void OpenShowInfoWnd(string _content, string _right, string _left, Action _callbackRight, Action _callbackLeft, bool _needClose = true)
        {
            OpenShowInfoWnd(title, _content, _right, _left, _callbackRight, _callbackLeft, _needClose);
        }

        public void OpenShowInfoWnd(string _title, string _content, string _right, string _left,
            Action _callbackRight, Action _callbackLeft, bool _needClose = true)
        {
            leftCallback = _callbackLeft;
            rightCallback = _callbackRight;
            needClose = _needClose;
            curTitle = _title;
            content = _content;


            // A null button text falls back to the localized $Cancel or $Ok string.
            if (_left == null)
            {
                curLeftTip = SLGLanguageSqlite.instance.getLanguage("$Cancel");
            }
            else
            {
                curLeftTip = _left;
            }
            if (_right == null)
            {
                curRightTip = SLGLanguageSqlite.instance.getLanguage("$Ok");
            }
            else
            {
                curRightTip = _right;
            }

            // When the dialog is already visible, only the labels are rewritten through
            // _onShowWnd, so it updates in place with the new texts and callbacks.
            if (isShow)
            {
                _onShowWnd();
            }
            else
            {
                showWnd();
            }
        }
    }
}
