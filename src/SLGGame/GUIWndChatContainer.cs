/*
 * Shows public chat messages in a container that grows as needed. RefreshChatContainer walks the
 * incoming ChatInfo list and reuses item windows by index. It creates new ones through addItemWnd
 * only when the list is longer than the pool, and it hides any leftovers. _m_lChatList is that
 * pool and is kept across refreshes. Reset resets each item and empties the pool, while discard
 * discards each item and sets both lists to null.
 */
using System;
using System.Collections.Generic;
using SLGGame.RefData;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndChatContainer : _ATALUGUISubWndBasicContainer<GUIMonoChatItem, GUIMonoChatContainer, GUIWndChatItem>
    {
        public GUIWndChatContainer(GUIMonoChatContainer _gridMono) : base(_gridMono) { }

        protected override GUIWndChatItem _createItemWnd(GUIMonoChatItem _itemMono)
        {
            return new GUIWndChatItem(_itemMono);
        }
        
        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;
            _m_lChatList = new List<GUIWndChatItem>();
            _m_lChatInfoList = new List<ChatInfo>();
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            // Each pooled item is reset before the pool is emptied, so the next refresh has to
            // create items again with addItemWnd.
            if (_m_lChatList != null)
            {
                for (int i = 0 ; i < _m_lChatList.Count ; ++i)
                {
                    _m_lChatList[i].resetWnd();
                }

                _m_lChatList.Clear();
            }

            if (_m_lChatInfoList != null)
            {
                _m_lChatInfoList.Clear();
            }

            
        }

        protected override void _onDiscard()
        {
            if (_m_lChatList != null)
            {
                for (int i = 0 ; i < _m_lChatList.Count ; ++i)
                {
                    _m_lChatList[i].discard();
                }

                _m_lChatList.Clear();
            }
            _m_lChatList = null;

            if (_m_lChatInfoList != null)
            {
                _m_lChatInfoList.Clear();
            }

            _m_lChatInfoList = null;
        }

        /// <summary>
        ///  刷新公共聊天信息列表
        /// </summary>
        public void RefreshChatContainer(List<ChatInfo> _chatInfoList, bool _moveToBottom)
        {
            // A null list leaves the current items as they were.
            if (_chatInfoList == null)
                return;

            for (int i = 0; i < _chatInfoList.Count; i++)
            {
                // 如果超过显示总数，新建充当对象池
                if (_m_lChatList.Count <= i)
                {
                    // The pool only grows. For example, with a pool of 5 and a list of 8, items
                    // are created for indices 5 through 7.
                    var item = addItemWnd();

                    _m_lChatList.Add(item);
                }

                // Every reused or new item is refreshed with its message before it is shown, so no
                // stale content appears.
                _m_lChatList[i].RefreshChatItem(_chatInfoList[i], true);
                _m_lChatList[i].showWnd();
            }

            // Surplus items are hidden but kept. For example, with a pool of 8 and a list of 3,
            // items 3 through 7 are hidden for later reuse.
            for (int j = _chatInfoList.Count; j < _m_lChatList.Count; j++)
            {
                _m_lChatList[j].hideWnd();
            }
            
            // Canvas layout is updated now, so sizes reflect the items just shown and hidden
            // before the optional scroll.
            Canvas.ForceUpdateCanvases();
            
            if (_moveToBottom)
            {
                moveToBottom();
            }
        }
    }
}
