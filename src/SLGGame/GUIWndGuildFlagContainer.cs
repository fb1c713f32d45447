/*
 * Builds the guild flag picker: a grid of toggle items, one per row of a GeneralTable flag table
 * (frame, color or icon), each showing that row's MainId/SubId texture. Each Refresh* call gets an
 * item from the base container's addItemWnd for every table row, sets its icon, joins it to the
 * grid's shared toggle group and subscribes the caller's (MainId, SubId) callback. It then
 * pre-selects row 0, which fires the callback immediately. guildFlagList keeps the created items
 * so RandomCombine can pick one and _onDiscard can release them.
 */
using GarvaFen;
using System;
using System.Collections.Generic;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public class GUIWndGuildFlagContainer : _ATALUGUISubWndBasicContainer
        <GUIMonoGuildFlagContainerItem, GUIMonoGuildFlagContainer, GUIWndGuildFlagContainerItem>
    {
        #region members

        /// <summary>
        /// Items added by the Refresh* methods, in table-row order; null until init runs with a
        /// live wnd and null again after discard, so Refresh* and RandomCombine need to run in
        /// between.
        /// </summary>
        private List<GUIWndGuildFlagContainerItem> guildFlagList;

        #endregion

        #region constructor

        public GUIWndGuildFlagContainer(GUIMonoGuildFlagContainer _gridMono) : base(_gridMono)
        {
        }

        #endregion

        #region override function

        protected override GUIWndGuildFlagContainerItem _createItemWnd(GUIMonoGuildFlagContainerItem _itemMono)
        {
            return new GUIWndGuildFlagContainerItem(_itemMono);
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            guildFlagList = new List<GUIWndGuildFlagContainerItem>();
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if (null != guildFlagList)
            {
                // Drops only the references; the items themselves are discarded in _onDiscard, not
                // here.
                guildFlagList.Clear();
            }
        }

        protected override void _onDiscard()
        {
            if (null != guildFlagList)
            {
                for (int i = 0; i < guildFlagList.Count; i++)
                {
                    guildFlagList[i].discard();
                }

                guildFlagList.Clear();
            }

            guildFlagList = null;
        }

        #endregion

        #region public function

        public void RefreshItemFrame(Action<int, int> _action)
        {
            for (int i = 0; i < GeneralTable.Instance.GuildFlagFrameLength; i++)
            {
                var _item = addItemWnd();
                var th1 = GeneralTable.Instance.GuildFlagFrame(i).Value;
                int _mainID = th1.MainId;
                var th = GeneralTable.Instance.GuildFlagFrame(i).Value;

                int _subID = th.SubId;
                _item.SetGuildFlagIcon(_mainID, _subID);
                // All items share the grid's ToggleGroup, so turning one on turns the others off.
                _item.SetTgGroup(wnd.tgGroup);
                _item._m_dClickItemDelegate += _action;
                // Runs after the icon, group and callback are set, so selecting row 0 reports that
                // row's IDs to _action right away.
                if (i == 0)
                    _item.RefreshSelect();
                guildFlagList.Add(_item);
            }
        }

        public void RefreshItemColor(Action<int, int> _action)
        {
            for (int i = 0; i < GeneralTable.Instance.GuildFlagColorLength; i++)
            {
                var _item = addItemWnd();
                var th1 = GeneralTable.Instance.GuildFlagColor(i).Value;

                int _mainID = th1.MainId;
                var th = GeneralTable.Instance.GuildFlagColor(i).Value;

                int _subID = th.SubId;
                _item.SetGuildFlagIcon(_mainID, _subID);
                _item.SetTgGroup(wnd.tgGroup);
                _item._m_dClickItemDelegate += _action;
                if (i == 0)
                    _item.RefreshSelect();
                guildFlagList.Add(_item);
            }
        }

        public void RefreshItemIcon(Action<int, int> _action)
        {
            for (int i = 0; i < GeneralTable.Instance.GuildFlagIconLength; i++)
            {
                var _item = addItemWnd();

                var th1 = GeneralTable.Instance.GuildFlagIcon(i).Value;

                int _mainID = th1.MainId;
                var th = GeneralTable.Instance.GuildFlagIcon(i).Value;

                int _subID = th.SubId;
                _item.SetGuildFlagIcon(_mainID, _subID);
                _item.SetTgGroup(wnd.tgGroup);
                _item._m_dClickItemDelegate += _action;
                if (i == 0)
                    _item.RefreshSelect();

                guildFlagList.Add(_item);
            }
        }
        public void RandomCombine()
        {
            // Random.Range with ints excludes the upper bound, so with 4 items the index is 0 to
            // 3; selecting it fires that item's callback just as a tap would.
            int index  = UnityEngine.Random.Range(0,guildFlagList.Count);
            guildFlagList[index].RefreshSelect();
        }
        #endregion
    }
}
