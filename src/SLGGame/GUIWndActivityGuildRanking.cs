/*
 * Shows the guild ranking popup used for the city-occupation activity: the player's rank and
 * score, the top three guilds, and a row for each rank reward. OpenWnd stores the reward ids, rank
 * and score, then subscribes to RANK_GUILD_SYSTEM without showing anything. When the reply
 * arrives, OnRankGuildSystem rebuilds rankList sorted by rank and calls showWnd, whose _onShowWnd
 * fills every part and selects the reward tab. Hiding unsubscribes, so each new opening needs a
 * fresh OpenWnd and reply before it appears.
 */
using GarvaFen;
using SLGGame.RefData;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndActivityGuildRanking : SLGBasicUIWnd<GUIWndActivityGuildRanking, GUIMonoActivityGuildRanking>
    {
        public GUIWndActivityGuildRanking() : base(EALUIWndLayer.ADDITION)
        {
            rankList = new List<LeaderBoardGuildInfo>();
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoActivityGuildRanking.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoActivityGuildRanking.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onWndInitDone()
        {
            _m_lItemWndList = new List<GUIWndSubActivityLeaderBoardItem>();
            // The top-three display needs three guildInfoList entries. With fewer, init logs an
            // error and returns before the flag sprites, toggle listeners and close button are set
            // up.
            if (wnd.guildInfoList == null || wnd.guildInfoList.Count < 3)
            {
                Debug.LogError("排行榜公会信息没有关联，请检查下GuildInfoList组建");
                return;
            }

            firstFlagIcon = new WCGGuiWndSprite(wnd.guildInfoList[0].imgFlag);
            secondFlagIcon = new WCGGuiWndSprite(wnd.guildInfoList[1].imgFlag);
            thirdFlagIcon = new WCGGuiWndSprite(wnd.guildInfoList[2].imgFlag);

            // Both tab toggles share one handler, which sets each panel to match its own toggle.
            wnd.togRank.onValueChanged.AddListener(OnValueChangeTog);
            wnd.togReward.onValueChanged.AddListener(OnValueChangeTog);

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            SetRankList();
        }

        protected override void _onHideWnd()
        {
            // This unsubscribe pairs with the subscribe in OpenWnd, not with anything in
            // _onShowWnd.
            SlgMsgSend.UnregisterMsg(SlgMsgType.RANK_GUILD_SYSTEM, OnRankGuildSystem);
        }

        protected override void _onReset()
        {

        }

        protected override void _onDiscard()
        {
            // After discard rankList is null, and OnRankGuildSystem makes a new one if a reply
            // still arrives.
            rankList.Clear();
            _m_lItemWndList.Clear();
            rankList = null;
            _m_lItemWndList = null;
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        void OnValueChangeTog(bool value)
        {
            // Only a toggle turning on does anything; the matching turn-off of the other toggle is
            // ignored, since this call already sets both panels.
            if (value)
            {
                ALUGUICommon.setGameObjEnable(wnd.goReward, wnd.togReward.isOn);
                ALUGUICommon.setGameObjEnable(wnd.goRank, wnd.togRank.isOn);
            }
        }

        public void OpenWnd(List<int> _refRankRewardIdList, int _rank, int _score)
        {
            // The list is kept as the same object the caller passes, which for the cycle panel is
            // its rewardListId.
            refRankRewardIdList = _refRankRewardIdList;
            rank = _rank;
            score = _score;
            SlgMsgSend.RegisterMsg(SlgMsgType.RANK_GUILD_SYSTEM, OnRankGuildSystem);
        }

        private void SetData()
        {
            // Same range check as the cycle panel: a rank of 0 or below, or above Max_RANK_NUM,
            // shows the not-on-list text.
            string _str_rank = (rank <= 0 || rank > Max_RANK_NUM) ? SLGLanguageSqlite.instance.GetLanguage("RankNotOnTheList") : SLGLanguageSqlite.instance.getLanguage("ActivityRank", rank);
            ALUGUICommon.setLabelTxt(wnd.txtRank, _str_rank);
            ALUGUICommon.setLabelTxt(wnd.txtScore, score);
            SetGuildRank();
            SetRankReward();
            // A vertical normalized position of 1 scrolls the list back to the top.
            wnd.scrollGo.verticalNormalizedPosition = 1;
        }

        private void SetRankList()
        {
            SetData();
            // Setting isOn raises no event when the toggle is already on, so the handler is also
            // called directly to sync both panels.
            wnd.togReward.isOn = true;
            OnValueChangeTog(true);
        }

        private void SetGuildRank()
        {
            // Each podium slot shows its placeholder when there are too few guilds; e.g. with 2
            // guilds, slots 0 and 1 show guild data and slot 2 shows goNone.
            ALUGUICommon.setGameObjEnable(wnd.guildInfoList[0].goNone, rankList.Count < 1);
            ALUGUICommon.setGameObjEnable(wnd.guildInfoList[0].goGuild, rankList.Count > 0);
            if (rankList.Count > 0)
            {
                ALUGUICommon.setLabelTxt(wnd.guildInfoList[0].txtGuildName, rankList[0].guildName);
                ALUGUICommon.setLabelTxt(wnd.guildInfoList[0].txtGuildScore, rankList[0].value);
                TransitionUtil.SetGuildFlagIcon(rankList[0].flagInfo, firstFlagIcon);
            }

            ALUGUICommon.setGameObjEnable(wnd.guildInfoList[1].goNone, rankList.Count < 2);
            ALUGUICommon.setGameObjEnable(wnd.guildInfoList[1].goGuild, rankList.Count > 1);
            if (rankList.Count > 1)
            {
                ALUGUICommon.setLabelTxt(wnd.guildInfoList[1].txtGuildName, rankList[1].guildName);
                ALUGUICommon.setLabelTxt(wnd.guildInfoList[1].txtGuildScore, rankList[1].value);
                TransitionUtil.SetGuildFlagIcon(rankList[1].flagInfo, secondFlagIcon);
            }

            ALUGUICommon.setGameObjEnable(wnd.guildInfoList[2].goNone, rankList.Count < 3);
            ALUGUICommon.setGameObjEnable(wnd.guildInfoList[2].goGuild, rankList.Count > 2);
            if (rankList.Count > 2)
            {
                ALUGUICommon.setLabelTxt(wnd.guildInfoList[2].txtGuildName, rankList[2].guildName);
                ALUGUICommon.setLabelTxt(wnd.guildInfoList[2].txtGuildScore, rankList[2].value);
                TransitionUtil.SetGuildFlagIcon(rankList[2].flagInfo, thirdFlagIcon);
            }
        }

        private void SetRankReward()
        {
            GUIWndSubActivityLeaderBoardItem _gui_random_item = null;
            // Reward rows are reused by index, new ones are made only past the current count, and
            // extra rows are hidden by the loop below.
            for (int i = 0; i < refRankRewardIdList.Count; i++)
            {
                if (i >= _m_lItemWndList.Count)
                {
                    _gui_random_item = addItemWnd();
                    if (_gui_random_item == null)
                    {
                        continue;
                    }
                    _m_lItemWndList.Add(_gui_random_item);
                }
                _gui_random_item = _m_lItemWndList[i];

                _gui_random_item.SetData(refRankRewardIdList[i]);
                _gui_random_item.showWnd();
            }

            for (int i = refRankRewardIdList.Count; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }
        }

        /// <summary>
        /// Clones the monoReward template under goRewardParent at the local origin with its scale
        /// set to one.
        /// </summary>
        private GUIWndSubActivityLeaderBoardItem addItemWnd()
        {
            GUIMonoSubActivityLeaderBoardItem _mono_wnd = GameObject.Instantiate<GUIMonoSubActivityLeaderBoardItem>(wnd.monoReward);
            GUIWndSubActivityLeaderBoardItem _gui_wnd = new GUIWndSubActivityLeaderBoardItem(_mono_wnd);
            _gui_wnd.wnd.transform.SetParent(wnd.goRewardParent.transform);
            _gui_wnd.wnd.transform.localPosition = UnityEngine.Vector3.zero;
            _gui_wnd.wnd.transform.localScale = UnityEngine.Vector3.one;
            _gui_wnd.showWnd();
            return _gui_wnd;
        }

        private void OnRankGuildSystem(object _obj)
        {
            SlgMsgRankGuildSystem _msg = (SlgMsgRankGuildSystem)_obj;
            if (rankList == null)
            {
                rankList = new List<LeaderBoardGuildInfo>();
            }
            rankList.Clear();
            for (int i=0; i<_msg.recordList.Count; i++)
            {
                LeaderBoardGuildInfo _info = new LeaderBoardGuildInfo();
                _info.rank = _msg.recordList[i].getRank();
                _info.guildCode = _msg.recordList[i].getGuildCode();
                _info.guildName = _msg.recordList[i].getGuildName();
                _info.flagInfo = _msg.recordList[i].getFlagInfo();
                _info.guildLevel = _msg.recordList[i].getLevel();
                _info.value = _msg.recordList[i].getValue();
                rankList.Add(_info);
            }
            // The list is sorted by ascending rank, so podium slots 0 to 2 get the lowest rank
            // numbers whatever order the records arrived in.
            rankList.Sort(SortGuildRank);
            showWnd();
        }

        private int SortGuildRank(LeaderBoardGuildInfo g1, LeaderBoardGuildInfo g2)
        {
            return g1.rank.CompareTo(g2.rank);
        }
    }
}
