/*
 * A leaderboard list row that can be filled from one of three kinds of entry: a player, a guild or
 * a bronze arena opponent, each through its own RefreshItem overload. Each overload stores its
 * record and sets _m_vGridType, and OnClickView later switches on that type to open the player
 * view, open the guild info window or send an arena team query. The sprite and sub-widget wrappers
 * are built in _onWndInitDone only when their scene object is assigned, so every later use
 * null-checks them. _onReset releases textures but keeps the wrappers for reuse, while _onDiscard
 * discards them and clears the fields.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using GC2GS;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndLeaderBoardItem : _ATALUGUIBasicGridItemWnd<GUIMonoLeaderBoardItem>
    {
        public GUIWndLeaderBoardItem (GUIMonoLeaderBoardItem _wnd) : base (_wnd)
        {

        }

        /// <summary>
        /// Each wrapper is created only if its object is assigned on the mono, so any of these
        /// fields may stay null for the row's whole life; the view button is wired either way.
        /// </summary>
        protected override void _onWndInitDone()
        {
            
            if (null != wnd.imgBg)
            {
                _m_sBg = new WCGGuiWndSprite(wnd.imgBg);
            }
            if (null != wnd.imgRank)
            {
                _m_sRank = new WCGGuiWndSprite(wnd.imgRank);
            }
            if (null != wnd.imgPlayer)
            {
                _m_sIcon = new WCGGuiWndSprite(wnd.imgPlayer);
            }
            if (null != this.wnd.monoGuildFlag)
            {
                this._m_wGuildFlag = new GUIWndSubGuildFlag(this.wnd.monoGuildFlag);
            }
            if (null != this.wnd.monoTitleIcon)
            {
                this._m_vTitleIcon = new GUIWndSubTitleIcon(this.wnd.monoTitleIcon);
            }
            // Clicks go to OnClickView, which acts on whichever RefreshItem overload ran last for
            // this row.
            ALUGUICommon.combineBtnClick(wnd.btnView, OnClickView);
        }

        /// <summary>
        /// Only the title icon follows the row's show and hide here; the icon, rank sprite and
        /// guild flag are shown or hidden per entry kind inside RefreshItem.
        /// </summary>
        protected override void _onShowWnd()
        {
            if (this._m_vTitleIcon != null)
            {
                this._m_vTitleIcon.showWnd();
            }
        }

        protected override void _onHideWnd()
        {
            if (this._m_vTitleIcon != null)
            {
                this._m_vTitleIcon.hideWnd();
            }
        }

        /// <summary>
        /// Drops loaded textures and resets the sub-widgets but keeps every wrapper, so a later
        /// RefreshItem call can fill the same row again.
        /// </summary>
        protected override void _onReset()
        {
            
            if (_m_sBg != null)
            {
                _m_sBg.discardTexture();
            }
            if (_m_sRank != null)
            {
                _m_sRank.discardTexture();
            }
            if (_m_sIcon != null)
            {
                _m_sIcon.discardTexture();
            }
            if (_m_wGuildFlag != null)
            {
                _m_wGuildFlag.resetWnd();
            }
            if (_m_vTitleIcon != null)
            {
                _m_vTitleIcon.resetWnd();
            }
        }

        /// <summary>
        /// Unlike _onReset, this discards each wrapper and sets its field to null, so the null
        /// checks in the other methods skip them afterwards.
        /// </summary>
        protected override void _onDiscard()
        {
            
            if (_m_sBg != null)
            {
                _m_sBg.discard();
                _m_sBg = null;
            }
            if (_m_sRank != null)
            {
                _m_sRank.discard();
                _m_sRank = null;
            }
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
            if (_m_vTitleIcon != null)
            {
                this._m_vTitleIcon.discard();
                this._m_vTitleIcon = null;
            }
        }

        /// <summary>
        /// Dispatches on the type stored by the last RefreshItem call, and null-checks the matching
        /// info field before reading it.
        /// </summary>
        void OnClickView(GameObject _go)
        {
            switch (this._m_vGridType)
            {
                case LeaderBoardType.Player:
                    if (_m_vPlayerInfo != null)
                    {
                        // The callback runs on the return from a visit to that player's city:
                        // it shows the lord's detail window again with the leaderboard over it,
                        // so the user is back at the list.
                        SLGBasicUIWnd<GUIWndPlayerInfoView, GUIMonoPlayerInfoView>.instance.OpenWindow(this._m_vPlayerInfo.uid, delegate()
                        {
                            Singleton<OtherPlayerCityBuildingMgr>.instance.needRefreshTop = false;
                            SLGBasicUIWnd<GUIWndPlayerInfoDetail, GUIMonoPlayerInfoDetail>.instance.showWnd(null);
                            SLGBasicUIWnd<GUIWndLeaderBoard, GUIMonoLeaderBoard>.instance.showWnd(null);
                        });
                    }
                    break;
                case LeaderBoardType.Guild:
                    if (_m_vGuildInfo != null)
                    {
                        SLGBasicUIWnd<GUIWndGuildBaseInfo, GUIMonoGuildBaseInfo>.instance.OpenByProtol(this._m_vGuildInfo.guildSid);
                    }
                    break;
                case LeaderBoardType.Arena:
                    if (_m_vArenaInfo != null)
                    {
                        // The arena case opens nothing itself; it only sends a query built from
                        // the opponent's uid through the client listener.
                        WCGGSClientListener.instance.sendMesByLog(Writer_026_Arena.make_002_QueryDefineTeam(this._m_vArenaInfo.getUid()));
                    }
                    break;
            }
        }

        /// <summary>
        /// Chooses the value by the leaderboard window's current toggle, not by this row's own
        /// type, so a guild toggle reads _m_vGuildInfo even if the row was last filled as a player.
        /// The three player rankings all give power. The result is empty when the toggle has no
        /// case or the matching info is null.
        /// </summary>
        string GetTip()
        {
            string tip = string.Empty;
            switch (SLGBasicUIWnd<GUIWndLeaderBoard, GUIMonoLeaderBoard>.instance.CurToggle)
            {
                case RankSystemType.PlayerFightPowerRank:
                    if (_m_vPlayerInfo != null)
                    {
                        tip = _m_vPlayerInfo.power.ToString();
                    }
                    break;
                case RankSystemType.PlayerStrengthRank:
                    if (_m_vPlayerInfo != null)
                    {
                        tip = _m_vPlayerInfo.power.ToString();
                    }
                    break;
                case RankSystemType.PlayerMilitaryPowerRank:
                    if (_m_vPlayerInfo != null)
                    {
                        tip = _m_vPlayerInfo.power.ToString();
                    }
                    break;
                case RankSystemType.GuildStrengthRank:
                    if (_m_vGuildInfo != null)
                    {
                        tip = _m_vGuildInfo.rank.ToString();
                    }
                    break;
                case RankSystemType.GuildForceRank:
                    if (_m_vGuildInfo != null)
                    {
                        tip = _m_vGuildInfo.guildProsperity.ToString();
                    }
                    break;
                case RankSystemType.BronzeArena:
                    if (_m_vArenaInfo!=null)
                    {
                        tip = _m_vArenaInfo.getPower().ToString();
                    }
                    break;
            }
            return tip;
        }

        /// <summary>
        /// Fills the row for a player entry; the stored record gives OnClickView the uid it opens.
        /// </summary>
        public void RefreshItem(LeaderBoardPlayerInfo _info)
        {
            _m_vPlayerInfo = _info;
            this._m_vGridType = LeaderBoardType.Player;
            // Player and arena rows pass a uid with true, and guild rows pass the guild sid with
            // false.
            if (this._m_vTitleIcon != null)
            {
                this._m_vTitleIcon.SetPointInfo(_info.uid,true);
            }
            // The numeric rank label is visible only for ranks above 3, because ranks 1 to 3 show
            // the rank icon instead.
            ALUGUICommon.setGameObjEnable(wnd.txtRank,_info.rank>3);
            if (_m_sBg!=null)
            {
                // The viewer's own row wins over the top-three backgrounds: a viewer ranked 2 gets
                // RankBg0, not RankBg2.
                if (this._m_vPlayerInfo.uid == Singleton<CharacterMgr>.instance.PlayerId)
                {
                    this._m_sBg.setTexture(GeneralTable.Instance.RankBg0.Value.MainId, GeneralTable.Instance.RankBg0.Value.SubId);
                }
                else if (_info.rank == 1)
                {
                    this._m_sBg.setTexture(GeneralTable.Instance.RankBg1.Value.MainId, GeneralTable.Instance.RankBg1.Value.SubId);
                }
                else if (_info.rank == 2)
                {
                    this._m_sBg.setTexture(GeneralTable.Instance.RankBg2.Value.MainId, GeneralTable.Instance.RankBg2.Value.SubId);
                }
                else if (_info.rank == 3)
                {
                    this._m_sBg.setTexture(GeneralTable.Instance.RankBg3.Value.MainId, GeneralTable.Instance.RankBg3.Value.SubId);
                }
                else
                {
                    // Any rank other than 1, 2 or 3 ends here, including values below 1.
                    this._m_sBg.setTexture(GeneralTable.Instance.RankBg4.Value.MainId, GeneralTable.Instance.RankBg4.Value.SubId);
                }
            }
            // Ranks not above 3, including any value below 1, go to SetLeaderBoardRankIcon and
            // show the rank sprite.
            if (_info.rank > 3)
            {
                ALUGUICommon.setLabelTxt(wnd.txtRank, _info.rank);
                if (_m_sRank != null)
                {
                    _m_sRank.hideWnd();
                }
            }
            else
            {
                if (_m_sRank != null)
                {
                    TransitionUtil.SetLeaderBoardRankIcon(_m_sRank, _info.rank);
                    _m_sRank.showWnd();
                }
            }
            if (_m_sIcon != null)
            {
                _m_sIcon.setTexture(_info.icon);
                _m_sIcon.showWnd();
            }
            // Rows are reused across entry kinds, so a guild flag shown by an earlier guild
            // refresh has to be hidden here.
            if (_m_wGuildFlag != null)
            {
                _m_wGuildFlag.hideWnd();
            }
            // The self marker is on only when this entry's uid is the current player's id.
            ALUGUICommon.setGameObjEnable(wnd.goSelf, Singleton<CharacterMgr>.instance.PlayerId == _info.uid);
            ALUGUICommon.setLabelTxt(wnd.txtName, TransitionUtil.GetPlayerNameWithGuildCode(_info));
            ALUGUICommon.setLabelTxt(wnd.txtLevel, _info.level);
            // The tip shows _info.value in short form, e.g. 2500000 becomes "2.50M".
            ALUGUICommon.setLabelTxt(wnd.txtTip, UintConversionReal(_info.value));
        }

        /// <summary>
        /// Fills the row for a guild entry; "self" here means the viewer's own guild, matched by
        /// GuildId against guildSid.
        /// </summary>
        public void RefreshItem(LeaderBoardGuildInfo _info)
        {
            _m_vGuildInfo = _info;
            this._m_vGridType = LeaderBoardType.Guild;
            if (this._m_vTitleIcon != null)
            {
                this._m_vTitleIcon.SetPointInfo(_info.guildSid,false);
            }
            ALUGUICommon.setGameObjEnable(wnd.txtRank, _info.rank > 3);
            if (_m_sBg != null)
            {
                // As with players, the viewer's own guild gets RankBg0 ahead of any top-three
                // background.
                if (Singleton<CharacterMgr>.instance.GuildId == _info.guildSid)
                {
                    this._m_sBg.setTexture(GeneralTable.Instance.RankBg0.Value.MainId, GeneralTable.Instance.RankBg0.Value.SubId);
                }
                else if (_info.rank == 1)
                {
                    this._m_sBg.setTexture(GeneralTable.Instance.RankBg1.Value.MainId, GeneralTable.Instance.RankBg1.Value.SubId);
                }
                else if (_info.rank == 2)
                {
                    this._m_sBg.setTexture(GeneralTable.Instance.RankBg2.Value.MainId, GeneralTable.Instance.RankBg2.Value.SubId);
                }
                else if (_info.rank == 3)
                {
                    this._m_sBg.setTexture(GeneralTable.Instance.RankBg3.Value.MainId, GeneralTable.Instance.RankBg3.Value.SubId);
                }
                else
                {
                    this._m_sBg.setTexture(GeneralTable.Instance.RankBg4.Value.MainId, GeneralTable.Instance.RankBg4.Value.SubId);
                }
            }
            if (_info.rank > 3)
            {
                ALUGUICommon.setLabelTxt(wnd.txtRank, _info.rank);
                if (_m_sRank != null)
                {
                    this._m_sRank.hideWnd();
                }
            }
            else
            {
                if (_m_sRank != null)
                {
                    TransitionUtil.SetLeaderBoardRankIcon(_m_sRank, _info.rank);
                    this._m_sRank.showWnd();
                }
            }
            if (_m_sIcon != null)
            {
                // Guild rows show the guild flag instead of a player icon, the reverse of the
                // player and arena overloads.
                this._m_sIcon.hideWnd();
            }
            if (_m_wGuildFlag != null)
            {
                this._m_wGuildFlag.SetGuildFlag(_info.flagInfo);
                this._m_wGuildFlag.showWnd();
            }
            ALUGUICommon.setGameObjEnable(wnd.goSelf, Singleton<CharacterMgr>.instance.GuildId == _info.guildSid);
            ALUGUICommon.setLabelTxt(wnd.txtName, TransitionUtil.GetNameWithGuildCode(_info.guildCode, _info.guildName));
            ALUGUICommon.setLabelTxt(wnd.txtLevel, _info.guildLevel);
            // The tip shows the guild's value in short form through UintConversionReal.
            ALUGUICommon.setLabelTxt(wnd.txtTip, UintConversionReal(_info.value));
        }

        /// <summary>
        /// Fills the row for an arena opponent through its getters; it follows the player overload,
        /// but the tip shows power, not a separate value.
        /// </summary>
        public void RefreshItem(GC2GS_Arena1OpponestInfo _info)//青铜竞技场
        {
            _m_vArenaInfo = _info;
            this._m_vGridType = LeaderBoardType.Arena;
            if (this._m_vTitleIcon != null)
            {
                this._m_vTitleIcon.SetPointInfo(_info.getUid(),true);
            }
            ALUGUICommon.setGameObjEnable(wnd.txtRank, _info.getRank() > 3);
            if (_m_sBg != null)
            {
                // The viewer's own arena entry gets RankBg0 ahead of any top-three background.
                if (_m_vArenaInfo.getUid() == Singleton<CharacterMgr>.instance.PlayerId)
                {
                    this._m_sBg.setTexture(GeneralTable.Instance.RankBg0.Value.MainId, GeneralTable.Instance.RankBg0.Value.SubId);
                }
                else if (_info.getRank() == 1)
                {
                    this._m_sBg.setTexture(GeneralTable.Instance.RankBg1.Value.MainId, GeneralTable.Instance.RankBg1.Value.SubId);
                }
                else if (_info.getRank() == 2)
                {
                    this._m_sBg.setTexture(GeneralTable.Instance.RankBg2.Value.MainId, GeneralTable.Instance.RankBg2.Value.SubId);
                }
                else if (_info.getRank() == 3)
                {
                    this._m_sBg.setTexture(GeneralTable.Instance.RankBg3.Value.MainId, GeneralTable.Instance.RankBg3.Value.SubId);
                }
                else
                {
                    this._m_sBg.setTexture(GeneralTable.Instance.RankBg4.Value.MainId, GeneralTable.Instance.RankBg4.Value.SubId);
                }
            }
            if (_info.getRank() > 3)
            {
                ALUGUICommon.setLabelTxt(wnd.txtRank, _info.getRank());
                if (_m_sRank != null)
                {
                    _m_sRank.hideWnd();
                }
            }
            else
            {
                if (_m_sRank != null)
                {
                    // Arena ranks 1 to 3 use the same rank icon helper as the other entry kinds.
                    TransitionUtil.SetLeaderBoardRankIcon(_m_sRank, _info.getRank());
                    _m_sRank.showWnd();
                }
            }
            if (_m_sIcon != null)
            {
                _m_sIcon.setTexture(_info.getIcon());
                _m_sIcon.showWnd();
            }
            if (_m_wGuildFlag != null)
            {
                _m_wGuildFlag.hideWnd();
            }
            ALUGUICommon.setGameObjEnable(wnd.goSelf, Singleton<CharacterMgr>.instance.PlayerId == _info.getUid());
            // The name is built from the guild code and name fields, as in the guild overload, not
            // from the player name helper.
            ALUGUICommon.setLabelTxt(wnd.txtName, TransitionUtil.GetNameWithGuildCode(_info.getGuildCode(),_info.getName()));
            ALUGUICommon.setLabelTxt(wnd.txtLevel, _info.getLevel());
            ALUGUICommon.setLabelTxt(wnd.txtTip, UintConversionReal(_info.getPower()));
        }

        /// <summary>
        /// Scales the count to billions, millions or thousands with two decimals and a suffix,
        /// checking the thresholds on the long so the boundaries are exact. For example, 1234567
        /// gives 1.234567, shown as "1.23M", and exactly 1000 gives "1.00K".
        /// </summary>
        string UintConversionReal(long _count)
        {
            float count = _count;
            string countText = string.Empty;
            float scaledCount = 0f;
            if (_count >= 1000000000L)
            {
                scaledCount = (count / 1000000000);
                countText = StringUtil.StringBuild(scaledCount.ToString("f2"), "B");
            }
            else if (_count >= 1000000L)
            {
                scaledCount = (count / 1000000);
                countText = StringUtil.StringBuild(scaledCount.ToString("f2"), "M");
            }
            else if (_count >= 1000)
            {
                scaledCount = (count / 1000);
                countText = StringUtil.StringBuild(scaledCount.ToString("f2"), "K");
            }
            else
            {
                // Below 1000, including any negative count, the value is printed without a suffix,
                // e.g. 999 gives "999".
                countText = count.ToString();
            }
            return countText;
        }
    }
}
