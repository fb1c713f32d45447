/*
 * Scrolling grid of guilds the player can join. It creates a GUIWndGuildJoinListItem per row and
 * fills rows from a list of GuildApplyInfo. When the row five from the end is refreshed, the next
 * page is requested, using the search name and language held by GUIWndGuildNoneBehavior. While
 * shown, the grid listens for apply and cancel-apply messages and refreshes only the affected row,
 * found through GuildMgr's join list, so each row's buttons follow its apply state.
 */
using System.Collections.Generic;
using GarvaFen;


namespace SLGGame
{
    public partial class GUIWndGuildJoinGrid : _AALUGUIBasicGridSubWnd<GUIMonoGuildListItem, GUIMonoGuildJoinGrid, GUIWndGuildJoinListItem>
    {
        public GUIWndGuildJoinGrid(GUIMonoGuildJoinGrid _gridMono) : base(_gridMono)
        {
        }

        protected override GUIWndGuildJoinListItem _createItemWnd(GUIMonoGuildListItem _itemMono)
        {
            return new GUIWndGuildJoinListItem(_itemMono);
        }

        protected override void _refreshItemwnd(GUIWndGuildJoinListItem _itemWnd, int _itemIdx)
        {
            // Rows at or beyond the data count are skipped.
            if (_itemIdx >= _m_lItemDataList.Count)
                return;

            _itemWnd.SetItem(_m_lItemDataList[_itemIdx]);

            // Rows are reused, so the click handler is attached only on the first refresh; adding
            // it every time would run OnClick several times per click.
            if (_itemWnd._m_dClickItemDelegate == null)
            {
                _itemWnd._m_dClickItemDelegate += OnClick;
            }

            // Paging trigger: with 20 entries, refreshing index 15 requests more guilds starting
            // at offset guildJoinList.Count. Lists shorter than five entries never trigger it.
            if (_m_lItemDataList.Count - 5 >= 0 && _itemIdx == _m_lItemDataList.Count - 5)
            {
                Singleton<GuildMgr>.instance.Send_GCWriter_010_002_GuildList(Singleton<GuildMgr>.instance.guildJoinList.Count, 
                    SLGBasicUIWnd<GUIWndGuildNoneBehavior, GUIMonoGuildNoneBehavior>.instance.SubGuildJoinInputName,
                    SLGBasicUIWnd<GUIWndGuildNoneBehavior, GUIMonoGuildNoneBehavior>.instance.SubGuildJoinInputLang,
                    true);
            }
        }

        protected override void _onWndInitDone()
        {

        }

        protected override void _onShowWnd()
        {
            // Registered on show and removed on hide, so row updates arrive only while the grid is
            // visible.
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_APPLYED, _onUpdateApplyState);
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_APPLYED_CANCEL, _onUpdateApplyState);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_APPLYED, _onUpdateApplyState);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_APPLYED_CANCEL, _onUpdateApplyState);
        }

        protected override void _onReset()
        {

        }

        protected override void _onDiscard()
        {

        }

        /// <summary>
        /// A null list is ignored and the previous rows stay; otherwise the grid is resized to the
        /// new list's count.
        /// </summary>
        public void setItemsList(List<GuildApplyInfo> _recordInfoList)
        {
            if (_recordInfoList == null)
            {
                return;
            }
            _m_lItemDataList = _recordInfoList;
            if (_m_lItemDataList == null)
            {
                setItemCount(0);
            }
            else
            {
                setItemCount(_m_lItemDataList.Count);
            }
        }

        /// <summary>
        /// Same as setItemsList, but resizes through setUpdateItemCount for the list that now
        /// includes the appended page.
        /// </summary>
        public void setAppendItemList(List<GuildApplyInfo> _recordInfoList)
        {
            if (_recordInfoList == null)
            {
                return;
            }
            _m_lItemDataList = _recordInfoList;
            if (_m_lItemDataList == null)
            {
                setUpdateItemCount(0);
            }
            else
            {
                setUpdateItemCount(_m_lItemDataList.Count);
            }
        }

        public void FoceUpdate(int _index)
        {
            forceRefreshItem(_index);
        }

        private void OnClick(GuildApplyInfo _info)
        {
            // Opens the guild details window in its join-guild mode for the clicked row.
            SLGBasicUIWnd<GUIWndGuildBaseInfo, GUIMonoGuildBaseInfo>.instance.OpenNoGuildMemberWnd(_info, NoneGuildTogType.JoinGuild);
        }

        private void _onUpdateApplyState(object _objs)
        {
            // The message carries the guild id as a SlgMsgLong. A negative index means the guild
            // is not in the current join list, and only an error is logged.
            int index = Singleton<GuildMgr>.instance.GetJoinListIndex(((SlgMsgLong)_objs).value);
            if (index >= 0)
            {
                FoceUpdate(index);
            }
            else
            {
                UnityEngine.Debug.LogError("找不到对应下标，公会ID:" + ((SlgMsgLong)_objs).value);
            }
        }
    }
}
