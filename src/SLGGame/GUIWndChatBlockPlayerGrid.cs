/*
 * Drives a recycled grid of blocked-player rows. RefreshChatContainer stores the given list and
 * sets the item count. The base grid then calls _refreshItemwnd for each index it needs, and that
 * method fills the row from the stored list. The list is the state these methods share: it is
 * created empty on init, replaced on reset and set to null on discard.
 */
using System;
using System.Collections.Generic;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndChatBlockPlayerGrid : _AALUGUIBasicGridSubWnd<GUIMonoChatBlockPlayerItem, GUIMonoChatBlockPlayerGrid, GUIWndChatBlockPlayerItem>
    {
        public GUIWndChatBlockPlayerGrid(GUIMonoChatBlockPlayerGrid _gridMono) : base(_gridMono) { }

        protected override GUIWndChatBlockPlayerItem _createItemWnd(GUIMonoChatBlockPlayerItem _itemMono)
        {
            return new GUIWndChatBlockPlayerItem(_itemMono);
        }

        protected override void _refreshItemwnd(GUIWndChatBlockPlayerItem _itemWnd, int _itemIdx)
        {
            // Indices past the end of the stored list are skipped and the row is not shown. For
            // example, with 3 entries, index 3 returns at once.
            if (_itemIdx >= _m_lBlockPlayerInfoList.Count)
                return;
            _itemWnd.showWnd();
            _itemWnd.RefreshChatItem(_m_lBlockPlayerInfoList[_itemIdx]);
        }
        
        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;
            _m_lBlockPlayerInfoList = new List<ChatPlayerBaseInfo>();
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            // The list is only replaced when one exists, so after discard it stays null through a
            // reset.
            if (_m_lBlockPlayerInfoList != null)
            {
                _m_lBlockPlayerInfoList = new List<ChatPlayerBaseInfo>();
            }
        }

        protected override void _onDiscard()
        {
            // Dropped, not cleared, so the caller's list is kept and the grid holds no list after
            // discard.
            _m_lBlockPlayerInfoList = null;
        }

        /// <summary>
        ///  刷新屏蔽玩家列表
        /// </summary>
        public void RefreshChatContainer(List<ChatPlayerBaseInfo> _chatInfoList, bool _moveToEnd = true)
        {
            if (_chatInfoList == null)
                return;
            
            // The caller's list is kept by reference, so later changes to it appear the next time
            // rows are refreshed.
            _m_lBlockPlayerInfoList = _chatInfoList;
            
            setItemCount(_chatInfoList.Count);
            
            if (_moveToEnd)
            {
                // When _moveToEnd is set, scrolling to the bottom is queued as a next-frame task
                // instead of running within this call.
                ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(() =>
                {
                    moveToRealBottom();
                }));
                
            }
        }
    }
}
