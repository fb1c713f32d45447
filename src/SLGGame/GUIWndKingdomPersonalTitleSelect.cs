/*
 * Runs the window a king uses to pick a holder for a personal title. It has two modes that feed
 * the same grid: a guild-member list built locally from this server's guild members who hold no
 * title, and a search that starts empty and fills when PlayerTitleMgr answers ReqPlayerList with
 * UPDATE_SEARCH_PLAYER. OpenWindow chooses the mode and then shows the window, or reruns the show
 * step if it is already visible. While shown it also watches UPDATE_SERVER_KING and, once the
 * player is no longer king, shows a tip and opens the king window.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using UnityEngine.Events;

namespace SLGGame
{
    public partial class GUIWndKingdomPersonalTitleSelect : SLGBasicUIWnd<GUIWndKingdomPersonalTitleSelect,
        GUIMonoKingdomPersonalTitleSelect>
    {
        public GUIWndKingdomPersonalTitleSelect() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            // The default is buff mode, so the first show opens on the guild-member list unless
            // OpenWindow sets otherwise (set here: the window's loading, which OpenWindow starts,
            // runs _onWndInitDone after OpenWindow's setting).
            _m_vIsBuff = true;
        }

        protected override string _monoAssetPath => GUIMonoKingdomPersonalTitleSelect.assetPath;
        protected override string _monoObjName => GUIMonoKingdomPersonalTitleSelect.objName;
        protected override ALResourceCore _resourceCore => SLGGameResModule.instance;


        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;

            if (null != wnd.KingdomPersonalTitleSelectGridMono)
            {
                _m_wGUIWndKingdomPersonalTitleSelectGrid = new GUIWndKingdomPersonalTitleSelectGrid(
                    wnd.KingdomPersonalTitleSelectGridMono);
                // The grid is shown once at init and stays shown; later refreshes only replace its
                // list.
                _m_wGUIWndKingdomPersonalTitleSelectGrid.showWnd();
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnSearch, OnClickSearch);

            if (null != wnd.togSearchGuildMember)
            {
                // Both toggle handlers act only on a true value, so switching modes runs one
                // refresh, not one for each toggle that changes.
                wnd.togSearchGuildMember.onValueChanged.AddListener(OnTogSearchGuildMember);
            }

            if (null != wnd.togSearchOther)
            {
                wnd.togSearchOther.onValueChanged.AddListener(OnTogSearchOther);
            }
        }

        protected override void _onShowWnd()
        {
            // Buff titles (flag true) give the guild-member list, other titles the search mode.
            RefreshSearchOther(!_m_vIsBuff);

            // The search text is cleared each time the window is shown.
            ALUGUICommon.setLabelTxt(wnd.inputGuildName, string.Empty);

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SERVER_KING, UpdateKing);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SEARCH_PLAYER, UpdateSearchList);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SERVER_KING, UpdateKing);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SEARCH_PLAYER, UpdateSearchList);
        }

        protected override void _onReset()
        {
            if (_m_wGUIWndKingdomPersonalTitleSelectGrid != null)
            {
                _m_wGUIWndKingdomPersonalTitleSelectGrid.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wGUIWndKingdomPersonalTitleSelectGrid != null)
            {
                _m_wGUIWndKingdomPersonalTitleSelectGrid.discard();
                _m_wGUIWndKingdomPersonalTitleSelectGrid = null;
            }
        }

        private void UpdateKing(object _obj)
        {
            // Handles any king change; once the player has lost the title, the tip and the king
            // window are shown.
            if (!Singleton<PlayerTitleMgr>.instance.IsPlayerKing())
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("NotAKing"));
                GUIWndKing.instance.showWnd(null);
            }
        }

        private void UpdateSearchList(object _obj)
        {
            // The payload is a language key or empty; a non-empty key is shown as a tip before the
            // grid is redrawn.
            string _info = (string) _obj;
            if (!string.IsNullOrEmpty(_info))
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(_info));
            }

            // The grid is redrawn from the manager's SelectPlayerList, not from the message
            // payload.
            RefreshPlayerGrid(Singleton<PlayerTitleMgr>.instance.SelectPlayerList);
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        private void OnClickSearch(GameObject _go)
        {
            // Sends the raw input text; the results come back later through UpdateSearchList.
            Singleton<PlayerTitleMgr>.instance.ReqPlayerList(wnd.inputGuildName.text);
        }

        private void OnClickSearchGuildMember(GameObject _go)
        {
            RefreshSearchOther(false);
        }

        private void OnTogSearchGuildMember(bool _value)
        {
            if (_value)
                RefreshSearchOther(false);
        }

        private void OnClickSearchOther(GameObject _go)
        {
            RefreshSearchOther(true);
        }

        private void OnTogSearchOther(bool _value)
        {
            if (_value)
                RefreshSearchOther(true);
        }

        private void RefreshSearchOther(bool _other)
        {
            // goSearch is active only in search mode.
            ALUGUICommon.setGameObjEnable(wnd.goSearch, _other);

            if (_other)
            {
                // Search mode starts from a null list, before any results arrive.
                RefreshPlayerGrid(null);
            }
            else
            {
                var _list =
                    Singleton<GuildMgr>.instance.GetServerMember(Singleton<CharacterMgr>.instance.ServerId, false);
                // Drops members who already hold a title; GetPlayerTitle gives -1 for a player
                // with none.
                _list.RemoveAll(member => { return Singleton<PlayerTitleMgr>.instance.GetPlayerTitle(member.uid) != -1; });

                // Sorts by guildJob ascending, then by donate descending; jobs 1, 1, 2 with donate
                // 50, 80, 10 end up ordered (1, 80), (1, 50), (2, 10).
                _list.Sort((x, y) =>
                {
                    int _comper = x.guildJob.CompareTo(y.guildJob);
                    if (_comper == 0)
                    {
                        _comper = y.donate.CompareTo(x.donate);
                    }

                    return _comper;
                });

                RefreshMemberGrid(_list);
            }
        }

        private void RefreshMemberGrid(List<GuildMemberInfo> _list)
        {
            if (null != _m_wGUIWndKingdomPersonalTitleSelectGrid)
            {
                _m_wGUIWndKingdomPersonalTitleSelectGrid.RefreshGrid(_list);
            }
        }

        private void RefreshPlayerGrid(List<PlayerBaseInfo> _list)
        {
            if (null != _m_wGUIWndKingdomPersonalTitleSelectGrid)
            {
                _m_wGUIWndKingdomPersonalTitleSelectGrid.RefreshGrid(_list);
            }
        }

        public void OpenWindow(bool _isBuff)
        {
            _m_vIsBuff = _isBuff;

            // When the window is already visible, _onShowWnd is called directly so the new mode
            // takes effect without showing it again.
            if (IsShow)
                _onShowWnd();
            else
                showWnd();
        }

        public void ReSearch()
        {
            // Sends a new request with whatever the input field holds now.
            Singleton<PlayerTitleMgr>.instance.ReqPlayerList(wnd.inputGuildName.text);
        }
    }
}
