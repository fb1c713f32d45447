/*
 * Shows an activity's ranking screen with two tabs: a scrolling leaderboard grid and a list of
 * reward entries. OpenWnd stores the reward ids, the player's rank and the score, then shows the
 * window. Showing fills the rank and score labels and the reward rows, and subscribes to
 * RANK_SYSTEM messages. Each such message rebuilds rankList and runs the shared tab handler, which
 * feeds rankList and the player's rank to the grid while the rank tab is on. Hiding drops the
 * subscription, so leaderboard data is only handled while the window is visible.
 */
namespace SLGGame
{
    /// <inheritdoc />
    /// <summary> 活动排行界面 </summary>
    public partial class GUIWndActivityRanking : SLGBasicUIWnd<GUIWndActivityRanking, GUIMonoActivityRanking>
    {
        public GUIWndActivityRanking () : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
        }

        /// <inheritdoc />
        ///  <summary> ** 以下一部分必须自己重写，一部分可以继承 ** </summary>
        protected override string _monoAssetPath
        {
            get { return GUIMonoActivityRanking.assetPath; }
        }

        /// <inheritdoc />
        /// <summary> ** 一定自己重写 ** </summary>
        protected override string _monoObjName
        {
            get { return GUIMonoActivityRanking.objName; }
        }

        /// <inheritdoc />
        /// <summary> ** 一定自己重写 ** </summary>
        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <inheritdoc />
        /// <summary> ** 可以继承 ** </summary>
        protected override void _onWndInitDone()
        {
            // Both lists are created once and later cleared and refilled in place. The grid keeps
            // a reference to rankList after setItemsList, so assigning a new list here would leave
            // the grid reading the old one.
            rankList = new System.Collections.Generic.List<LeaderBoardPlayerInfo>();
            _m_lItemWndList = new System.Collections.Generic.List<GUIWndSubActivityLeaderBoardItem>();

            if (null != wnd.monoRankingGrid)
            {
                wndRankingGrid = new GUIWndActivityRankingGrid(wnd.monoRankingGrid);
            }

            wnd.togRank.onValueChanged.AddListener(OnValueChangeTog);
            wnd.togReward.onValueChanged.AddListener(OnValueChangeTog);
            //**按钮**//
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            if (wndRankingGrid != null)
            {
                wndRankingGrid.showWnd();
            }

            SetStaticData();

            SlgMsgSend.RegisterMsg(SlgMsgType.RANK_SYSTEM, OnRankSystem);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.RANK_SYSTEM, OnRankSystem);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            rankList.Clear();
            _m_lItemWndList.Clear();

            rankList = null;
            _m_lItemWndList = null;
        }

        private void OnClickClose(UnityEngine.GameObject _go)
        {
            hideWnd();
        }

        private void OnValueChangeTog(bool value)
        {
            // Calls with false are ignored, so only a toggle being switched on changes the view;
            // the branch then checks each toggle's isOn rather than which toggle fired.
            if (value)
            {
                if (wnd.togRank.isOn)
                {
                    if (wndRankingGrid != null)
                    {
                        // Hands over the current rankList and the player's rank, and scrolls to
                        // the first row before showing the grid.
                        wndRankingGrid.setItemsList(rankList, rank);
                        wndRankingGrid.moveToTop();
                        wndRankingGrid.showWnd();
                    }
                    GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goReward);
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goRank);
                }

                if (wnd.togReward.isOn)
                {
                    if (wndRankingGrid != null)
                    {
                        wndRankingGrid.hideWnd();
                    }
                    GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goRank);
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goReward);
                }
            }
        }

        public void OpenWnd(System.Collections.Generic.List<int> _refRankRewardIdList, int _rank, int _score)
        {
            refRankRewardIdList = _refRankRewardIdList;
            rank = _rank;
            score = _score;

            showWnd();
        }

        private void SetStaticData()
        {
            string _rankString;
            // Ranks from 1 to Max_RANK_NUM get the ActivityRank text built with the rank. A rank
            // of 0, a negative rank or a rank past the limit shows the RankNotOnTheList text
            // instead.
            if (rank > 0 && rank <= Max_RANK_NUM)
            {
                _rankString = SLGGame.SLGLanguageSqlite.instance.getLanguage("ActivityRank", rank);
            }
            else
            {
                _rankString = SLGGame.SLGLanguageSqlite.instance.GetLanguage("RankNotOnTheList");
            }

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtRank, _rankString);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtScore, score);

            SetRankReward();
            // A value of 1 puts the Unity scroll view at its top, so the reward list starts at its
            // first entry each time the window opens.
            wnd.scrollGo.verticalNormalizedPosition = 1;
        }

        private void SetRankList()
        {
            // A Unity toggle raises onValueChanged only when isOn actually changes. The handler is
            // therefore also called directly, so the view refreshes even when the reward tab was
            // already on.
            wnd.togReward.isOn = true;
            OnValueChangeTog(true);
        }

        private void SetRankReward()
        {
            GUIWndSubActivityLeaderBoardItem _itemWnd = null;
            // Item windows are pooled: entry m reuses pooled window m, and new windows are created
            // only when the id list is longer than the pool. For example, with 5 pooled windows
            // and 3 ids, windows 0 to 2 get data and are shown, and windows 3 and 4 are hidden by
            // the next loop.
            for (int _m = 0; _m < refRankRewardIdList.Count; _m++)
            {
                if (_m >= _m_lItemWndList.Count)
                {
                    _itemWnd = addItemWnd();
                    if (_itemWnd == null)
                    { continue; }
                    _m_lItemWndList.Add(_itemWnd);
                }
                _itemWnd = _m_lItemWndList[_m];

                _itemWnd.SetData(refRankRewardIdList[_m]);
                _itemWnd.showWnd();
            }

            // Extra windows are hidden rather than destroyed, so a later, longer list can reuse
            // them.
            for (int _m = refRankRewardIdList.Count; _m < _m_lItemWndList.Count; _m++)
            {
                _m_lItemWndList[_m].hideWnd();
            }
        }

        private GUIWndSubActivityLeaderBoardItem addItemWnd()
        {
            GUIMonoSubActivityLeaderBoardItem _wm;
            GUIWndSubActivityLeaderBoardItem _ww;

            _wm = UnityEngine.Object.Instantiate(wnd.monoReward);
            _ww = new GUIWndSubActivityLeaderBoardItem(_wm);
            // SetParent keeps the clone's world transform, so local position and scale are reset
            // afterwards to place it at the parent's origin at unit scale.
            _ww.wnd.transform.SetParent(wnd.goRewardParent.transform);
            _ww.wnd.transform.localPosition = UnityEngine.Vector3.zero;
            _ww.wnd.transform.localScale = UnityEngine.Vector3.one;
            _ww.showWnd();

            return _ww;
        }

        private void OnRankSystem(object _obj)
        {
            // The payload is cast directly to SlgMsgRankSystem. rankList is cleared, then refilled
            // in record order with each record's rank, name, guild name and value.
            SlgMsgRankSystem msgRankSystem = (SlgMsgRankSystem) _obj;
            rankList.Clear();
            for (int _m = 0; _m < msgRankSystem.recordList.Count; _m++)
            {
                LeaderBoardPlayerInfo _info = new LeaderBoardPlayerInfo();
                _info.rank = msgRankSystem.recordList[_m].getRank();
                _info.name = msgRankSystem.recordList[_m].getName();
                _info.guildName = msgRankSystem.recordList[_m].getGuildName();
                _info.value = msgRankSystem.recordList[_m].getValue();
                rankList.Add(_info);
            }
            SetRankList();
        }
    }
}
