/*
 * Popup on the addition layer where the king picks a guild to receive the title chosen in a title
 * row. Each showing clears the search box and grid and starts listening; searching sends
 * ReqGuildList with the typed text, and the GUILD_UPDATE_JOIN reply is filtered from
 * GuildMgr.guildJoinList into the grid. If an UPDATE_SERVER_KING message finds the player no
 * longer king, a tip is shown and the king window opened. Reset and discard are forwarded to the
 * grid.
 */
using GarvaFen;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndKingdomGuildTitleSelect : SLGBasicUIWnd<GUIWndKingdomGuildTitleSelect, GUIMonoKingdomGuildTitleSelect>
    {
        public GUIWndKingdomGuildTitleSelect() : base(EALUIWndLayer.ADDITION) { }

        protected override string _monoAssetPath { get { return GUIMonoKingdomGuildTitleSelect.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoKingdomGuildTitleSelect.objName; } }
        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            // Without the mono no grid or buttons exist; RefreshGrid then does nothing because the
            // grid field stays null.
            if (null == wnd) {
                return;
            }
            if (null != wnd.KingdomGuildTitleSelectGridMono) {
                _m_wGUIWndKingdomGuildTitleSelectGrid = new GUIWndKingdomGuildTitleSelectGrid(wnd.KingdomGuildTitleSelectGridMono);
                // The grid is shown once here, not on each showing of the window.
                _m_wGUIWndKingdomGuildTitleSelectGrid.showWnd();
            }
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnSearch, OnClickSearch);
        }

        protected override void _onShowWnd()
        {
            // Clearing on each show keeps results from an earlier opening from appearing until a
            // new search returns.
            ALUGUICommon.setLabelTxt(wnd.inputGuildName, string.Empty);
            RefreshGrid(null);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SERVER_KING, UpdateKing);
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_UPDATE_JOIN, UpdateSearchList);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SERVER_KING, UpdateKing);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_UPDATE_JOIN, UpdateSearchList);
        }

        protected override void _onReset()
        {
            if (null != _m_wGUIWndKingdomGuildTitleSelectGrid) {
                _m_wGUIWndKingdomGuildTitleSelectGrid.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_wGUIWndKingdomGuildTitleSelectGrid) {
                _m_wGUIWndKingdomGuildTitleSelectGrid.discard();
                _m_wGUIWndKingdomGuildTitleSelectGrid = null;
            }
        }

        void UpdateKing(object _obj)
        {
            // This window is not hidden here; the king window is opened on top of it.
            if (!PlayerTitleMgr.instance.IsPlayerKing()) {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("NotAKing"));
                SLGBasicUIWnd<GUIWndKing, GUIMonoKing>.instance.showWnd();
            }
        }

        void UpdateSearchList(object _obj)
        {
            // A guild is listed only if it has no title (GetGuildTitle gives -1) and is on the
            // current server; any other guild sets _hasGuild. So 3 results all filtered out gives
            // the tip and an empty grid, while 0 results gives an empty grid with no tip.
            List<GuildInfo> _infoList = new List<GuildInfo>();
            bool _hasGuild = false;
            foreach (var item in GuildMgr.instance.guildJoinList) {
                if (PlayerTitleMgr.instance.GetGuildTitle(item.guildSid) == -1 && item.serverId == PlayerTitleMgr.instance._m_vCurServer) {
                    _infoList.Add(item);
                }else {
                    _hasGuild = true;
                }
            }
            if (_hasGuild && _infoList.Count == 0) {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildHeadStreetAwarded"));
            }
            // A fresh list is built per message, and the grid keeps this list by reference.
            RefreshGrid(_infoList);
        }

        void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        void OnClickSearch(GameObject _go)
        {
            PlayerTitleMgr.instance.ReqGuildList(wnd.inputGuildName.text);
        }

        void RefreshGrid(List<GuildInfo> _list)
        {
            if (null != _m_wGUIWndKingdomGuildTitleSelectGrid) {
                _m_wGUIWndKingdomGuildTitleSelectGrid.RefreshGrid(_list);
            }
        }

        /// <summary>
        /// Repeats the search with whatever text is in the input box now.
        /// </summary>
        public  void ReSearch()
        {
            PlayerTitleMgr.instance.ReqGuildList(wnd.inputGuildName.text);
        }
    }
}
