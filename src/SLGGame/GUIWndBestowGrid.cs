/*
 * Supplies guild-member data to the bestow grid. SetItemList copies the dictionary's values into
 * memberList and passes the count to setItemCount. The overrides here build each item window
 * already shown and fill it by index from memberList. The list is created on init, emptied on
 * reset and released on discard.
 */
using GarvaFen;
using localization;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndBestowGrid : _AALUGUIBasicGridSubWnd<GUIMonoBestowItem, GUIMonoBestowGrid, GUIWndBestowItem>
    {
        public GUIWndBestowGrid(GUIMonoBestowGrid _gridMono) : base(_gridMono)
        { }

        //Hotfix(
        protected override GUIWndBestowItem _createItemWnd(GUIMonoBestowItem _itemMono)
        {
            GUIWndBestowItem itemWnd = new GUIWndBestowItem(_itemMono);
            itemWnd.showWnd();
            return itemWnd;
        }
        protected override void _refreshItemwnd(GUIWndBestowItem _itemWnd, int _itemIdx)
        {
            // An index past the end of memberList leaves the item untouched. For example, with 3
            // members a call for index 3 returns at once.
            if (_itemIdx >= memberList.Count)
            {
                return;
            }
            _itemWnd.SetMemberInfo(memberList[_itemIdx]);
        }
        protected override void _onWndInitDone()
        {
            memberList = new List<GuildMemberInfo>();
        }
        protected override void _onShowWnd()
        {
        }
        protected override void _onHideWnd()
        {
        }
        protected override void _onReset()
        {
            if (null != memberList)
            {
                memberList.Clear();
            }
        }
        protected override void _onDiscard()
        {
            if (null != memberList)
            {
                memberList.Clear();
                memberList = null;
            }
        }

        public void SetItemList(Dictionary<long, GuildMemberInfo> _itemInfoList)
        {
            if (_itemInfoList == null)
            {
                return;
            }
            // The copy follows the dictionary's enumeration order, so grid order is not sorted by
            // uid. A null argument returns early and keeps the previous list and count.
            memberList = _itemInfoList.Values.ToList();
            setItemCount(memberList.Count);
        }
        //Hotfix)
    }
}
