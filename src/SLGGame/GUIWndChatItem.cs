/*
 * Wraps one chat row that holds two bubble layouts: the left one for other senders and the right
 * one for the local player's own messages. RefreshChatItem shows the matching side, hides the
 * other, fills the shown side and records its text and translate heights for later layout queries.
 * Hide, reset and discard are passed on to both bubbles.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndChatItem : _ATALBasicUISubWnd<GUIMonoChatItem>
    {
        public GUIWndChatItem(GUIMonoChatItem _wnd)
        : base(_wnd)
        {

        }

        protected override void _onWndInitDone()
        {
            if (null == wnd) return;

            if (null != wnd.monoChatLeft)
            {
                _m_wLeftChatInfo = new GUIWndChatInfoItem(wnd.monoChatLeft);
            }

            if (null != wnd.monoChatRight)
            {
                _m_wRightChatInfo = new GUIWndChatInfoItem(wnd.monoChatRight);
            }
        }

        protected override void _onShowWnd()
        {
            
        }

        protected override void _onHideWnd()
        {
            if(_m_wLeftChatInfo != null)
            {
                _m_wLeftChatInfo.hideWnd();
            }

            if (_m_wRightChatInfo != null)
            {
                _m_wRightChatInfo.hideWnd();
            }
        }

        protected override void _onReset()
        {
            if(_m_wLeftChatInfo != null)
            {
                _m_wLeftChatInfo.resetWnd();
            }

            if (_m_wRightChatInfo != null)
            {
                _m_wRightChatInfo.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wLeftChatInfo != null)
            {
                _m_wLeftChatInfo.discard();
                _m_wLeftChatInfo = null;
            }

            if (_m_wRightChatInfo != null)
            {
                _m_wRightChatInfo.discard();
                _m_wRightChatInfo = null;
            }
        }

        /// <summary>
        /// _init defaults to true here, so the translated flag is cleared unless the caller passes
        /// false to keep a translation across redraws.
        /// </summary>
        public void RefreshChatItem(ChatInfo _chatInfo,bool _init = true)
        {
            if (_chatInfo == null)return;

            bool _bSelf = _chatInfo.isSelf();

            if (_bSelf)
            {
                if (_m_wLeftChatInfo != null)
                {
                    _m_wLeftChatInfo.hideWnd();
                }

                if (_m_wRightChatInfo != null)
                {
                    _m_wRightChatInfo.showWnd();
                    _m_wRightChatInfo.RefreshInfo(_chatInfo,_init);

                    // The heights are read right after RefreshInfo, so they reflect the content
                    // just set and the translate row's visibility.
                    _m_vPreferredHeight = _m_wRightChatInfo.GetPerredHeight();
                    _m_vTranslateHeight = _m_wRightChatInfo.GetTranslateHeight();
                }
            }
            else
            {
                if (_m_wLeftChatInfo != null)
                {
                    _m_wLeftChatInfo.showWnd();
                    _m_wLeftChatInfo.RefreshInfo(_chatInfo, _init);

                    _m_vPreferredHeight = _m_wLeftChatInfo.GetPerredHeight();
                    _m_vTranslateHeight = _m_wLeftChatInfo.GetTranslateHeight();
                }

                if (_m_wRightChatInfo != null)
                {
                    _m_wRightChatInfo.hideWnd();
                }
            }
        }

        public float GetPerredHeight()
        {
            // A stored height of 0 means none has been recorded, so the left bubble's current text
            // height is returned instead.
            if (_m_vPreferredHeight == 0)
            {
                return _m_wLeftChatInfo.wnd.txtContent.preferredHeight;
            }

            return _m_vPreferredHeight;
        }

        public float GetTranslateHeight()
        {
            return _m_vTranslateHeight;
        }
    }
}
