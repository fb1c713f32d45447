/*
 * Lists the guild invitations the player has received, reusing pooled rows by position and hiding
 * the surplus. While the grid is shown it listens for new and rejected invitations and rebuilds
 * from GuildMgr.instance.guildInvitList; the listeners come off on hide. Tapping a row opens the
 * guild base info window on the invitation view for that invitation.
 */
using GarvaFen;
using System.Collections.Generic;
using GC2GS;

namespace SLGGame
{
    public class GUIWndGuildInviteGrid : _ATALUGUISubWndBasicContainer
        <GUIMonoGuildListItem, GUIMonoGuildInviteGrid, GUIWndGuildInviteListItem>
    {
        #region members

        private List<GUIWndGuildInviteListItem> _m_lItemWndList;

        #endregion

        #region constructor

        public GUIWndGuildInviteGrid(GUIMonoGuildInviteGrid _gridMono)
            : base(_gridMono)
        {
        }

        #endregion

        #region override function

        protected override GUIWndGuildInviteListItem _createItemWnd(GUIMonoGuildListItem _itemMono)
        {
            return new GUIWndGuildInviteListItem(_itemMono);
        }

        protected override void _onWndInitDone()
        {
            _m_lItemWndList = new List<GUIWndGuildInviteListItem>();
        }

        protected override void _onShowWnd()
        {
            // Both messages share one handler because either one changes the invitation list.
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_INVITE, _onUpdateInviteInfo);
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_INVITE_REJECT, _onUpdateInviteInfo);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_INVITE, _onUpdateInviteInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_INVITE_REJECT, _onUpdateInviteInfo);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        #endregion

        #region public function

        /// <summary>
        /// Expects a non-null dictionary keyed by each invitation's guildSid; each row is filled
        /// from the value stored under that key.
        /// </summary>
        public void SetItemList(Dictionary<long,GuildInvitationInfo> _itemInfoList)
        {
            GUIWndGuildInviteListItem _item = null;

            int index = 0;
            foreach (GuildInvitationInfo t in _itemInfoList.Values)
            {
                if (index >= _m_lItemWndList.Count)
                {
                    _item = addItemWnd();

                    if (_item == null)
                    {
                        continue;
                    }

                    _m_lItemWndList.Add(_item);
                }

                _item = _m_lItemWndList[index];
                _item.SetItem(_itemInfoList[t.guildSid]);

                // Removes the handler before adding it, so one click runs OnClick once however
                // often the list is set.
                _item._m_dClickItemDelegate -= OnClick;
                _item._m_dClickItemDelegate += OnClick;
                _item.showWnd();

                ++index;
            }

            // Rows beyond the invitation count stay in the pool but are hidden.
            for (int i = _itemInfoList.Count; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }
        }

        #endregion

        #region internal function

        private void OnClick(GuildInvitationInfo _info)
        {
            // Hands the tapped invitation to the base info window with the Invitation view chosen.
            SLGBasicUIWnd<GUIWndGuildBaseInfo, GUIMonoGuildBaseInfo>.instance.OpenNoGuildMemberWnd(_info,NoneGuildTogType.Invitation);
        }

        private void _onUpdateInviteInfo(object _objs)
        {
            SetItemList(GuildMgr.instance.guildInvitList);
        }

        #endregion
    }
}
