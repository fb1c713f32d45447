/*
 * Drives a leaderboard window with three category tabs (player, guild, arena), each with its own
 * group of sub-tabs for a specific ranking. Choosing a sub-tab assigns CurToggle, and its setter
 * sends a request only when the value changes. Player and guild boards are requested from the
 * server and come back through the RecRankList overloads. The bronze arena board is fetched
 * through ArenaMgr with GetRankListInfoCallBack. Server responses whose rank type no longer
 * matches CurToggle are ignored; the rest are copied into reused lists, sorted by rank and pushed
 * to the grid sub-window, while the owner's rank goes to the detail sub-window.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using GC2GS;
using GC2GS.p007_OtherOp;

namespace SLGGame
{
	public partial class GUIWndLeaderBoard : SLGBasicUIWnd<GUIWndLeaderBoard, GUIMonoLeaderBoard>
	{
		public GUIWndLeaderBoard() : base(EALUIWndLayer.NORMAL)
		{
			
		}
		
		public RankSystemType CurToggle
		{
			set
			{
				// Re-selecting the current type sends nothing, so _onShowWnd calls
				// RequestLeaderBoard directly to refresh the board each time the window is shown.
				if (value != _m_vCurToggle)
				{
					_m_vCurToggle = value;
					RequestLeaderBoard();
				}
			}
			get
            {
                return _m_vCurToggle;
            }
        }

        public int CurRank
        {
            set
            {
                // Only a changed rank reaches the detail view. The grid is left untouched.
                if (value != _m_vCurRank)
                {
                    _m_vCurRank = value;
                    if (_m_wLeaderBoardDetail != null)
                    {
                        _m_wLeaderBoardDetail.RefreshRank(_m_vCurRank);
                    }
                }
            }
            get
            {
                return _m_vCurRank;
            }
        }
		
		protected override string _monoAssetPath
		{
			get { return  GUIMonoLeaderBoard.assetPath; }
		}

		protected override string _monoObjName
		{
			get { return  GUIMonoLeaderBoard.objName; }
		}

		protected override ALResourceCore _resourceCore
		{
			get { return  SLGGameResModule.instance; }
		}

		protected override void _onWndInitDone()
		{
			// Without the mono object, no sub-windows or lists are created.
			if (null == wnd)
			{
				return;
			}

			if (null != wnd.LeaderBoardGridMono)
			{
				// The grid is shown right away. The detail sub-window is only constructed here and
				// is updated later through its Refresh calls.
				_m_wGUIWndLeaderBoardGrid = new GUIWndLeaderBoardGrid(wnd.LeaderBoardGridMono);
				_m_wGUIWndLeaderBoardGrid.showWnd();
            }

            if (null != wnd.LeaderBoardDetail)
            {
                _m_wLeaderBoardDetail = new GUIWndLeaderBoardDetail(wnd.LeaderBoardDetail);
            }

            _m_lPlayList = new List<LeaderBoardPlayerInfo>();
            _m_lGuildList = new List<LeaderBoardGuildInfo>();

            // The lists are created before toggle setup, because setting toggles can run handlers
            // that read window state.
            InitToggle();

			ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
		}

		protected override void _onShowWnd()
		{
			RequestLeaderBoard();
		}

		protected override void _onHideWnd()
		{
			
		}

		/// <summary>
		/// Reset empties the lists but keeps them allocated and leaves _m_vCurToggle as it was, so
		/// the next show requests the same board again.
		/// </summary>
		protected override void _onReset()
		{
			if (_m_wGUIWndLeaderBoardGrid != null)
			{
				_m_wGUIWndLeaderBoardGrid.resetWnd();
			}

            if (_m_wLeaderBoardDetail != null)
            {
                _m_wLeaderBoardDetail.resetWnd();
            }

            if (_m_lPlayList != null)
            {
                _m_lPlayList.Clear();
            }

            if (_m_lGuildList != null)
            {
                _m_lGuildList.Clear();
            }
        }

        /// <summary>
        /// Unlike reset, discard drops every reference, so the lists and sub-windows must be
        /// rebuilt by _onWndInitDone before any later use.
        /// </summary>
        protected override void _onDiscard()
        {
            if (_m_wGUIWndLeaderBoardGrid != null)
            {
                _m_wGUIWndLeaderBoardGrid.discard();
                _m_wGUIWndLeaderBoardGrid = null;
            }

            if (_m_wLeaderBoardDetail != null)
            {
                _m_wLeaderBoardDetail.discard();
                _m_wLeaderBoardDetail = null;
            }

            if (_m_lPlayList != null)
            {
                _m_lPlayList.Clear();
                _m_lPlayList = null;
            }
            if (_m_lGuildList != null)
            {
                _m_lGuildList.Clear();
                _m_lGuildList = null;
            }
        }

        private void OnClickClose(GameObject _go)
		{
			hideWnd();
        }

        private void InitToggle()
        {
            // Listeners are attached before the isOn writes below, so Unity may invoke these
            // handlers during setup if a toggle's state actually changes.
            wnd.tgPerson.onValueChanged.AddListener(TgPersonClick);
            wnd.tgGuild.onValueChanged.AddListener(TgGuildClick);
            wnd.tgArena.onValueChanged.AddListener(TgArenaClick);

            wnd.tgTopPower.onValueChanged.AddListener(TgTopPowerOnClick);
            wnd.tgRank.onValueChanged.AddListener(TgRankOnClick);
            wnd.tgDonate.onValueChanged.AddListener(TgDonateOnClick);
            wnd.tgGuildPower.onValueChanged.AddListener(TgGuildPowerOnClick);
            wnd.tgGuildForce.onValueChanged.AddListener(TgGuildForceOnClick);
            wnd.tgBronzeArena.onValueChanged.AddListener(TgBronzeArenaOnClick);

            wnd.tgPerson.isOn = true;
            wnd.tgTopPower.isOn = true;
            wnd.tgRank.isOn = false;
            wnd.tgDonate.isOn = false;
            wnd.tgGuild.isOn = false;
            wnd.tgGuildPower.isOn = false;
            wnd.tgGuildForce.isOn = false;
            wnd.tgArena.isOn = false;
            wnd.tgBronzeArena.isOn = false;
            // The field is written directly, bypassing the setter. TgPersonClick's assignment of
            // the same value therefore sends no request, and the first fetch is left to
            // _onShowWnd.
            _m_vCurToggle = RankSystemType.PlayerFightPowerRank;
            TgPersonClick(true);
        }

        private void RefreshToggle(LeaderBoardType _type)
        {
            // All three sub-tab groups are hidden first, so at most one is visible afterwards. A
            // value outside the three cases leaves all of them hidden.
            ALUGUICommon.setGameObjEnable(wnd.goPlayerToggle, false);
            ALUGUICommon.setGameObjEnable(wnd.goGuildToggle, false);
            ALUGUICommon.setGameObjEnable(wnd.goArenaToggle, false);
            switch (_type)
            {
                case LeaderBoardType.Player:
                    ALUGUICommon.setGameObjEnable(wnd.goPlayerToggle, true);
                    break;
                case LeaderBoardType.Guild:
                    ALUGUICommon.setGameObjEnable(wnd.goGuildToggle, true);
                    break;
                case LeaderBoardType.Arena:
                    ALUGUICommon.setGameObjEnable(wnd.goArenaToggle, true);
                    break;
            }
        }

        #region Toggle

        /// <summary>
        /// 个人toggle
        /// </summary>
        private void TgPersonClick(bool _value)
        {
            if (_value)
            {
                RefreshToggle(LeaderBoardType.Player);
                // If the sub-toggle was off, setting it runs its own handler, which also assigns
                // CurToggle. The direct assignment below covers the case where it was already on.
                // The setter's equality check keeps this to a single request.
                wnd.tgTopPower.isOn = true;
                CurToggle = RankSystemType.PlayerFightPowerRank;
							ALUGUICommon.setLabelTxt(wnd.txtValueTip,SLGLanguageSqlite.instance.GetLanguage("$Win_LeaderBoard_01"));
							}
        }

        /// <summary>
        /// 联盟toggle
        /// </summary>
        private void TgGuildClick(bool _value)
        {
            if (_value)
            {
                RefreshToggle(LeaderBoardType.Guild);
                wnd.tgGuildPower.isOn = true;
                CurToggle = RankSystemType.GuildStrengthRank;
							ALUGUICommon.setLabelTxt(wnd.txtValueTip,SLGLanguageSqlite.instance.GetLanguage("$Win_LeaderBoard_02"));
                // At this point _m_vCurRank still holds the rank from the previously shown board.
                // RecRankList updates it when the guild response arrives.
                if (_m_wLeaderBoardDetail != null)
                {
                    _m_wLeaderBoardDetail.RefreshGuildDetail(_m_vCurRank, LeaderBoardType.None);
                }
            }
        }

        /// <summary>
        /// 竞技场toggle
        /// </summary>
        private void TgArenaClick(bool _value)
        {
            if (_value)
            {
                RefreshToggle(LeaderBoardType.Arena);
                wnd.tgBronzeArena.isOn = true;
                CurToggle = RankSystemType.BronzeArena;
							ALUGUICommon.setLabelTxt(wnd.txtValueTip,SLGLanguageSqlite.instance.GetLanguage("$Win_LeaderBoard_01"));
                if (_m_wLeaderBoardDetail != null)
                {
                    // Like the guild tab, this shows the previous rank until
                    // GetRankListInfoCallBack supplies the arena rank.
                    _m_wLeaderBoardDetail.RefreshPlayerDetail(_m_vCurRank, LeaderBoardType.Arena);
                }
            }
        }

        /// <summary>
        /// 个人勇者榜
        /// </summary>
        private void TgTopPowerOnClick(bool _value)
        {
            if (_value)
            {
                CurToggle = RankSystemType.PlayerFightPowerRank;
						ALUGUICommon.setLabelTxt(wnd.txtValueTip,SLGLanguageSqlite.instance.GetLanguage("$Win_LeaderBoard_01"));
					}
        }

        /// <summary>
        /// 个人统帅榜
        /// </summary>
        private void TgRankOnClick(bool _value)
        {
            if (_value)
            {
                CurToggle = RankSystemType.PlayerStrengthRank;
						ALUGUICommon.setLabelTxt(wnd.txtValueTip,SLGLanguageSqlite.instance.GetLanguage("$Win_LeaderBoard_02"));
					}
        }

        /// <summary>
        /// 个人外交榜
        /// </summary>
        private void TgDonateOnClick(bool _value)
        {
            if (_value)
            {
                CurToggle = RankSystemType.PlayerMilitaryPowerRank;
						ALUGUICommon.setLabelTxt(wnd.txtValueTip,SLGLanguageSqlite.instance.GetLanguage("$Win_LeaderBoard_03"));
					}
        }

        /// <summary>
        /// 联盟强大榜
        /// </summary>
        private void TgGuildPowerOnClick(bool _value)
        {
            if (_value)
            {
                CurToggle = RankSystemType.GuildStrengthRank;
						ALUGUICommon.setLabelTxt(wnd.txtValueTip,SLGLanguageSqlite.instance.GetLanguage("$Win_LeaderBoard_02"));
					}
        }

        /// <summary>
        /// 联盟势力榜
        /// </summary>
        private void TgGuildForceOnClick(bool _value)
        {
            if (_value)
            {
                CurToggle = RankSystemType.GuildForceRank;
						ALUGUICommon.setLabelTxt(wnd.txtValueTip,SLGLanguageSqlite.instance.GetLanguage("$Win_Guild_35"));
                }
        }

        /// <summary>
        /// 青铜榜
        /// </summary>
        private void TgBronzeArenaOnClick(bool _value)
        {
            if (_value)
            {
                CurToggle = RankSystemType.BronzeArena;
						ALUGUICommon.setLabelTxt(wnd.txtValueTip,SLGLanguageSqlite.instance.GetLanguage("$Win_LeaderBoard_01"));
					}
        }

        #endregion

        #region 榜单信息请求

        private void RequestLeaderBoard()
        {
            // Only these six types trigger a request. Any other value sends nothing.
            switch (CurToggle)
            {
                //玩家排行榜
                case RankSystemType.PlayerFightPowerRank:
                case RankSystemType.PlayerStrengthRank:
                case RankSystemType.PlayerMilitaryPowerRank:
                    // The enum is sent as an int. The response echoes it back, and RecRankList
                    // compares it against CurToggle.
                    WCGGSClientListener.instance.sendMesByLog(GCWriter_007_004_PlayerRank.make_007_004_PlayerRank((int)CurToggle));
                    break;
                //联盟排行
                case RankSystemType.GuildStrengthRank:
                case RankSystemType.GuildForceRank:
                    WCGGSClientListener.instance.sendMesByLog(GCWriter_007_005_GuildRank.make_007_005_GuildRank((int)CurToggle));
                    break;
                case RankSystemType.BronzeArena: //青铜
                    // The arena board does not come through RecRankList. ArenaMgr invokes the
                    // callback, which reads the rank and list stored on ArenaMgr.
                    Singleton<ArenaMgr>.instance.GetRankListInfo(GetRankListInfoCallBack);
                    break;
            }
        }

        void GetRankListInfoCallBack()
        {
            // Assigning through CurRank pushes the new rank to the detail view when it changed,
            // and the explicit detail refresh below follows.
            CurRank = Singleton<ArenaMgr>.instance.Rank;
            RefreshGrid(Singleton<ArenaMgr>.instance.RankerList);
            if (_m_wLeaderBoardDetail != null)
            {
                _m_wLeaderBoardDetail.RefreshPlayerDetail(CurRank, LeaderBoardType.Arena);
            }
        }

        /// <summary>
        /// The three overloads differ only in their element type. Each passes its list to the
        /// grid's matching RefreshList, and does nothing if the grid was never created.
        /// </summary>
        private void RefreshGrid(List<LeaderBoardPlayerInfo> _list)
        {
            if (_m_wGUIWndLeaderBoardGrid != null)
            {
                _m_wGUIWndLeaderBoardGrid.RefreshList(_list);
            }
        }

        private void RefreshGrid(List<LeaderBoardGuildInfo> _list)
        {
            if (_m_wGUIWndLeaderBoardGrid != null)
            {
                _m_wGUIWndLeaderBoardGrid.RefreshList(_list);
            }
        }

        private void RefreshGrid(List<GC2GS_Arena1OpponestInfo> _list)
        {
            if (_m_wGUIWndLeaderBoardGrid != null)
            {
                _m_wGUIWndLeaderBoardGrid.RefreshList(_list);
            }
        }
        #endregion

        #region 青铜竞技场

        /// <summary>
        /// 跳到指定的Index
        /// </summary>
        public void GoToIndex(int _index)
        {
            if (_m_wGUIWndLeaderBoardGrid != null)
            {
                // Five rows are treated as visible, so the target index is shifted up by 2.5 rows
                // to sit mid-view before being turned into a 0..1 scroll rate.
                int ViewerCount = 5;
                // Example: index 10 with totalCount 25 gives (10 - 2.5) / (25 - 1 - 5) = 7.5 / 19
                // ≈ 0.395. With totalCount 6 the divisor is zero. Because the numerator is never
                // zero for an integer index, the result is an infinity that Clamp01 turns into 0
                // or 1.
                float value = (_index - ViewerCount / 2.0f) / (_m_wGUIWndLeaderBoardGrid.totalCount - 1 - ViewerCount);   //计算比例
                value = Mathf.Clamp01(value);
                _m_wGUIWndLeaderBoardGrid.moveToVerticalRate(value);
            }
        }

        #endregion

        #region 服务器回调

        public void RecRankList(GC2GS_007_004_PlayerRankRes _msg)
        {
            // Drops responses for a board the user has already switched away from. Without this
            // check, a late reply could overwrite the grid with the wrong ranking.
            if ((int)CurToggle == _msg.getRankType())
            {
                // The rank is set before the list is rebuilt, so the setter notifies the detail
                // view first.
                CurRank = _msg.getOwnerRank();
                // The same list instance is reused on every response and handed to the grid.
                _m_lPlayList.Clear();
                for (int i = 0; i < _msg.getRecordList().Count; i++)
                {
                    GC2GS_PlayerRankInfo info = _msg.getRecordList()[i];
                    LeaderBoardPlayerInfo temp = new LeaderBoardPlayerInfo();
                    temp.uid = info.getUid();
                    temp.name = info.getName();
                    temp.guildId = info.getGuildId();
                    temp.guildCode = info.getGuildCode();
                    temp.guildName = info.getGuildName();
                    temp.level = info.getLevel();
                    temp.icon = info.getIcon();
                    temp.value = info.getValue();
                    temp.rank = info.getRank();
                    _m_lPlayList.Add(temp);
                }
                // Sorts ascending by rank, so rank 1 is first regardless of the order the server
                // sent the records in.
                _m_lPlayList.Sort((x, y) =>
                {
                    return x.rank - y.rank;
                });
                RefreshGrid(_m_lPlayList);
                if (_m_wLeaderBoardDetail != null)
                {
                    _m_wLeaderBoardDetail.RefreshPlayerDetail(CurRank, LeaderBoardType.None);
                }
            }
        }

        public void RecRankList(GC2GS_007_005_GuildRankRes _msg)
        {
            if ((int) CurToggle == _msg.getRankType())
            {
                // Mirrors the player handler. The detail refresh below reads _m_vCurRank, which
                // equals CurRank after this assignment.
                CurRank = _msg.getOwnerRank();
                _m_lGuildList.Clear();
                for (int i = 0; i < _msg.getRecordList().Count; i++)
                {
                    GC2GS_GuildRankInfo info = _msg.getRecordList()[i];
                    LeaderBoardGuildInfo temp = new LeaderBoardGuildInfo();
                    temp.guildSid = info.getGuildId();
                    temp.guildCode = info.getGuildCode();
                    temp.guildName = info.getGuildName();
                    temp.flagInfo = info.getFlagInfo();
                    temp.guildLevel = info.getLevel();
                    temp.value = info.getValue();
                    temp.rank = info.getRank();
                    _m_lGuildList.Add(temp);
                }
                // Sorts guilds by ascending rank, using the same comparer as the player list.
                _m_lGuildList.Sort((x, y) =>
                {
                    return x.rank - y.rank;
                });
                RefreshGrid(_m_lGuildList);
                if (_m_wLeaderBoardDetail != null)
                {
                    _m_wLeaderBoardDetail.RefreshGuildDetail(_m_vCurRank, LeaderBoardType.None);
                }
            }
        }
	
#endregion
	}
}
