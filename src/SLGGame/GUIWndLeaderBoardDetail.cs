/*
 * Fills the small "my position" panel under a leaderboard, either with the local player's rank,
 * name, level and icon or with their guild's rank, name, level and flag, and lets its go-to button
 * jump the leaderboard to that rank. One of the two Refresh*Detail methods must run first: it
 * stores the rank, board type and guild flag that OnClickGoTo later reads. Player and guild data
 * come from the CharacterMgr and GuildMgr singletons, not from the caller.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndLeaderBoardDetail :
        _ATALBasicUISubWnd<GUIMonoLeaderBoardDetail>
    {
        public GUIWndLeaderBoardDetail(GUIMonoLeaderBoardDetail _wnd) : base(_wnd)
        { }

        /// <summary>
        /// The icon and flag wrappers exist only if their mono references are set, which is why
        /// every later use checks them for null.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.imgPlayer)
            {
                _m_sIcon = new WCGGuiWndSprite(wnd.imgPlayer);
            }

            if (null != wnd.monoGuildFlag)
            {
                _m_wGuildFlag = new GUIWndSubGuildFlag(wnd.monoGuildFlag);
            }
            
            ALUGUICommon.combineBtnClick(wnd.btnGoTo, OnClickGoTo);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// Reset frees the icon texture and clears the flag but keeps both wrappers for reuse,
        /// while discard releases and nulls them.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_sIcon != null)
            {
                _m_sIcon.discardShowTexture();
            }

            if (_m_wGuildFlag != null)
            {
                _m_wGuildFlag.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_sIcon != null)
            {
                _m_sIcon.discard();
                _m_sIcon = null;
            }
            
            if (_m_wGuildFlag != null)
            {
                _m_wGuildFlag.discard();
                _m_wGuildFlag = null;
            }
        }

        private void OnClickGoTo(GameObject _go)
        {
            int _rankMax;
            // Arena ranks are capped by ArenaRankSystemCount and every other board type by
            // RankSystemCount.
            if(_m_vRankType != LeaderBoardType.Arena)
            {
                _rankMax = DmConstant.RankSystemCount;
            }
            else
            {
                _rankMax = DmConstant.ArenaRankSystemCount;
            }

            // For example, if the cap were 100, a stored rank of 150 shows the out-of-rank tip, 0
            // falls to the next branch, and 42 scrolls the board to index 42.
            if(_m_vRank > _rankMax)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.getLanguage("OntOfRank", _rankMax));
            }
            else if(_m_vRank <= 0)
            {
                // A rank of 0 or less from the player panel is ignored silently, but from the
                // guild panel it means the player has no guild.
                if(_m_vIsGuild)
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                        SLGLanguageSqlite.instance.getLanguage("NoGuild"));
                }
            }
            else
            {
                SLGBasicUIWnd<GUIWndLeaderBoard, GUIMonoLeaderBoard>.instance.GoToIndex(_m_vRank);
            }
        }

        /// <summary>
        /// Only the label changes; _m_vRank keeps the value from the last Refresh*Detail call, so
        /// the go-to button still uses that rank.
        /// </summary>
        public void RefreshRank(int _rank)
        {
            ALUGUICommon.setLabelTxt(wnd.txtRank, _rank);
        }
        
        public void RefreshPlayerDetail(int _rank, LeaderBoardType _type = LeaderBoardType.None)
        {
            _m_vIsGuild = false;
            _m_vRank = _rank;
            _m_vRankType = _type;
            // A rank of 0 hides the whole panel, so the player view is only shown for a real rank.
            ALUGUICommon.setGameObjEnable(wnd.gameObject, 0 != _rank);
            ALUGUICommon.setGameObjEnable(wnd.goPlayer, true);
            ALUGUICommon.setGameObjEnable(wnd.goGuild, false);
            ALUGUICommon.setLabelTxt(wnd.txtTip, SLGLanguageSqlite.instance.GetLanguage("myPosition"));
            
            ALUGUICommon.setLabelTxt(wnd.txtName, Singleton<CharacterMgr>.instance.PlayerName);
            ALUGUICommon.setLabelTxt(wnd.txtLevel, Singleton<CharacterMgr>.instance.PlayerLevel);
            if (_m_sIcon != null)
            {
                _m_sIcon.setTexture(Singleton<CharacterMgr>.instance.Icon);
                _m_sIcon.showWnd();
            }
            
            ALUGUICommon.setLabelTxt(wnd.txtRank, _rank);
        }

        public void RefreshGuildDetail(int _rank, LeaderBoardType _type = LeaderBoardType.None)
        {
            _m_vIsGuild = true;
            _m_vRankType = _type;
            // A GuildId of 0 means the player has no guild; the panel then falls back to the
            // player section, and the rank is forced to 0 so the go-to button shows the "NoGuild"
            // tip.
            var _isInGuild = 0 != Singleton<CharacterMgr>.instance.GuildId;
            ALUGUICommon.setGameObjEnable(wnd.gameObject, true);
            _m_vRank = _isInGuild ? _rank : 0;
            ALUGUICommon.setGameObjEnable(wnd.goPlayer, !_isInGuild);
            ALUGUICommon.setGameObjEnable(wnd.goGuild, _isInGuild);
            
            ALUGUICommon.setLabelTxt(wnd.txtTip, SLGLanguageSqlite.instance.GetLanguage("guildPosition"));
            
            if (_isInGuild)
            {
                ALUGUICommon.setLabelTxt(wnd.txtGuildName, Singleton<CharacterMgr>.instance.GuildName);
                ALUGUICommon.setLabelTxt(wnd.txtGuildLevel, Singleton<GuildMgr>.instance.guildInfo.guildLevel.ToString());
                if (_m_wGuildFlag != null)
                {
                    _m_wGuildFlag.SetGuildFlag(Singleton<GuildMgr>.instance.guildInfo.flagInfo);
                    _m_wGuildFlag.showWnd();
                }
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.txtName, Singleton<CharacterMgr>.instance.PlayerName);
                ALUGUICommon.setLabelTxt(wnd.txtLevel, Singleton<CharacterMgr>.instance.PlayerLevel);
                if (_m_sIcon != null)
                {
                    _m_sIcon.setTexture(Singleton<CharacterMgr>.instance.Icon);
                    _m_sIcon.showWnd();
                }
            }
            
            // Shows the stored rank, so a player without a guild sees 0 here.
            ALUGUICommon.setLabelTxt(wnd.txtGuildRank, _m_vRank.ToString());
        }
    }
}
