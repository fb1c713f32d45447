/*
 * Shows a scrollable grid of invasion entries backed by one list of PlayerInvadeInfo. RefreshGrid
 * swaps in the caller's list and sets the item count. The base grid then calls _refreshItemwnd for
 * each index, which hands the matching entry to that item window.
 */
#region Using Declarations
using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
#endregion

namespace SLGGame
{
    // GUIWndInvadeGrid UI界面
    public partial class GUIWndInvadeGrid : _AALUGUIBasicGridSubWnd<GUIMonoInvadeItem, 
        GUIMonoInvadeGrid, GUIWndInvadeItem>
    {
        #region 界面创建
        public GUIWndInvadeGrid(GUIMonoInvadeGrid _gridMono)
            : base(_gridMono)
        {
        }

        protected override GUIWndInvadeItem _createItemWnd(GUIMonoInvadeItem _itemMono)
        {
            return new GUIWndInvadeItem(_itemMono);
        }

        /// <summary>
        /// Indexes past the end of the list are skipped, and that item window keeps whatever it
        /// showed before.
        /// </summary>
        protected override void _refreshItemwnd(GUIWndInvadeItem _itemWnd, int _itemIdx)
        {
            if (_itemIdx >= _m_vPlayerInvadeList.Count)
            {
                return;
            }

            _itemWnd.RefreshItem(_m_vPlayerInvadeList[_itemIdx]);
        }
        
        protected override void _onWndInitDone()
        {
                        _m_vPlayerInvadeList = new List<PlayerInvadeInfo>();
        }

        protected override void _onShowWnd()
        {
                    }

        protected override void _onHideWnd()
        {
                    }

        protected override void _onReset()
        {
            if(_m_vPlayerInvadeList != null)
            _m_vPlayerInvadeList.Clear();
        }

        protected override void _onDiscard()
        {
            if (_m_vPlayerInvadeList != null)
            {
                _m_vPlayerInvadeList.Clear();
                _m_vPlayerInvadeList = null;
            }
        }
        #endregion
        #region 界面表现
        /// <summary>
        /// The list is kept by reference, not copied, so a null argument clears whichever list is
        /// held now, which may be one a caller passed earlier. _onWndInitDone must have created the
        /// list first.
        /// </summary>
        public void RefreshGrid(List<PlayerInvadeInfo> _list)
        {
            if (_list == null)
            {
                _m_vPlayerInvadeList.Clear();
            }
            else
            {
                _m_vPlayerInvadeList = _list;
            }
            
            setItemCount(_m_vPlayerInvadeList.Count);
        }
        #endregion
    }
}
