/*
 * Grid listing players who can receive a personal title, backed by one of two lists: guild member
 * info for members, or cached base info for other players. Each RefreshGrid overload sets a flag
 * choosing the list, stores the list, then sets the item count, and _refreshItemwnd reads the
 * flagged list to fill each visible item. Indices past the active list's end are skipped.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndKingdomPersonalTitleSelectGrid : GarvaFen._AALUGUIBasicGridSubWnd<
        GUIMonoKingdomPersonalTitleSelectItem,
        GUIMonoKingdomPersonalTitleSelectGrid,
        GUIWndKingdomPersonalTitleSelectItem>
    {
        public GUIWndKingdomPersonalTitleSelectGrid(GUIMonoKingdomPersonalTitleSelectGrid _gridMono) : base(_gridMono) { }

        protected override GUIWndKingdomPersonalTitleSelectItem _createItemWnd(GUIMonoKingdomPersonalTitleSelectItem _itemMono)
        {
            return new GUIWndKingdomPersonalTitleSelectItem(_itemMono);
        }

        /// <summary>
        /// The flag decides which list and which RefreshItem overload are used, so the flag and the
        /// matching list must be set together before the count changes.
        /// </summary>
        protected override void _refreshItemwnd(GUIWndKingdomPersonalTitleSelectItem _itemWnd, int _itemIdx)
        {
            // 玩家自身的要从成员列表里取,其他玩家的要从自己的缓存里取
            if (_m_vIsOther)
            {
                // An index at or past the list's end leaves the item as it was instead of
                // throwing.
                if ( _itemIdx >= playerInfoList.Count)
                    return;
                _itemWnd.RefreshItem(playerInfoList[_itemIdx]);
            }
            else
            {
                if (_itemIdx >= memberInfoList.Count)
                    return;
                _itemWnd.RefreshItem(memberInfoList[_itemIdx]);
            }
        }

        protected override void _onWndInitDone()
        {
            memberInfoList = new List<GuildMemberInfo>();
            playerInfoList = new List<PlayerBaseInfo>();
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if (memberInfoList != null)
            {
                // Clear acts on whatever list is held, which may be a list a caller passed to
                // RefreshGrid.
                memberInfoList.Clear();
            }

            if (playerInfoList != null)
            {
                playerInfoList.Clear();
            }
        }

        protected override void _onDiscard()
        {
            if (memberInfoList != null)
            {
                memberInfoList.Clear();
                memberInfoList = null;
            }

            if (playerInfoList != null)
            {
                playerInfoList.Clear();
                playerInfoList = null;
            }
        }

    

        /// <summary>
        /// Stores the list before setting the item count, as setItemCount refreshes the shown rows
        /// from it. The caller's list is kept, not copied, so later changes to it show up here.
        /// </summary>
        public void RefreshGrid(List<GuildMemberInfo> _infoList)
        {
            _m_vIsOther = false;
            // With null, the count is set to zero first, then the held list is emptied; that list
            // may be one passed in an earlier call.
            if (_infoList == null)
            {
                setItemCount(0);
                memberInfoList.Clear();
            }
            else
            {
                memberInfoList = _infoList;
                setItemCount(_infoList.Count);
            }
        }
        public void RefreshGrid(List<PlayerBaseInfo> _infoList)
        {
            // Switches the grid to the other-player list; otherwise this overload works the same
            // way as the member version.
            _m_vIsOther = true;
            if ( _infoList == null)
            {
                setItemCount(0);
                playerInfoList.Clear();
            }
            else
            {
                playerInfoList = _infoList;
                setItemCount(_infoList.Count);
            }
        }
    }
}
