/*
 * Shows the detail of one points-based activity: its title, a countdown, the current points
 * against three stage thresholds, where points come from, and the reward for each stage. OpenWnd
 * is the entry point. It stores the activity, loads the Infernal or Single definition plus the
 * current points and reward id from ActivityMgr, and looks up the reward table. Only then does it
 * open the window, because every setter run on show reads those fields. While visible, a
 * per-second timer message updates the countdown, and the Infernal and Single point messages
 * redraw the progress bar.
 */
using System;
using System.Collections.Generic;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndActivityDetail : SLGBasicUIWnd<GUIWndActivityDetail, GUIMonoActivityDetail>
    {
        /// <summary>
        /// Holds one stage reward row per mono that the prefab provides, built once in
        /// _onWndInitDone, so the prefab fixes the count.
        /// </summary>
        private List<GUIWndSubActivityIntegralItem> wndIntegralItemList;
        /// <summary>
        /// Source rows are also fixed by the prefab, and the activity definition decides how many
        /// are shown.
        /// </summary>
        private List<GUIWndSubIntegralSource> wndIntegralSourceList;

        /// <summary>
        /// Reused buffer of rank reward ids for the leaderboard, refilled on each rank click.
        /// </summary>
        private List<int> rankIdList;

        /// <summary>
        /// Set by OpenWnd and read by every refresh; it is null until the first OpenWnd.
        /// </summary>
        private ActivityGroup activityData;

        public GUIWndActivityDetail() : base(EALUIWndLayer.ADDITION)
        {
            rankIdList = new List<int>();
        }

        protected override string _monoAssetPath { get { return GUIMonoActivityDetail.assetPath; } }

        protected override string _monoObjName { get { return GUIMonoActivityDetail.objName; } }

        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            wndIntegralItemList = new List<GUIWndSubActivityIntegralItem>();
            if (wnd.monoIntegralItemList != null)
            {
                for (int i = 0; i < wnd.monoIntegralItemList.Count; i++)
                {
                    var wndIntegralItem = new GUIWndSubActivityIntegralItem(wnd.monoIntegralItemList[i]);
                    wndIntegralItemList.Add(wndIntegralItem);
                }
            }

            wndIntegralSourceList = new List<GUIWndSubIntegralSource>();
            if(wnd.monoInteralSourceList != null)
            {
                for (int i = 0; i < wnd.monoInteralSourceList.Count; i++)
                {
                    var _wndIntergralSource = new GUIWndSubIntegralSource(wnd.monoInteralSourceList[i]);
                    wndIntegralSourceList.Add(_wndIntergralSource);
                }
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnRank, OnClickRank);
            ALUGUICommon.combineBtnClick(wnd.btnRule, OnClickRule);
        }

        protected override void _onShowWnd()
        {
            // Fills every section before subscribing, so the window is complete without waiting
            // for a timer tick.
            RefreshRemainTime(null);
            SetTitle();
            SetIntegralInfo();
            SetIntegralSource();
            SetIntegralStageReward();

            // A normalized position of 1 puts the ScrollRect at the top, so each opening starts
            // scrolled up.
            wnd.scrollGo.verticalNormalizedPosition = 1f;

            // Both point messages are subscribed whatever the activity type, and each handler
            // drops the one that does not match.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_INFERNAL, OnRefreshInfernal);
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_SINGLE, OnRefreshSingle);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_INFERNAL, OnRefreshInfernal);
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_SINGLE, OnRefreshSingle);
        }

        protected override void _onReset()
        {
        }

        /// <summary>
        /// Hides the stage reward rows, then empties and drops both row lists.
        /// </summary>
        protected override void _onDiscard()
        {
            for (int i = 0; i < wndIntegralItemList.Count; i++)
            {
                wndIntegralItemList[i].hideWnd();
            }

            wndIntegralItemList.Clear();
            wndIntegralSourceList.Clear();

            wndIntegralItemList = null;
            wndIntegralSourceList = null;
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        private void OnClickSource()
        {
        }

        private void OnClickRank(GameObject _go)
        {
            rankIdList.Clear();
            // Copies every rank reward id from the reward table loaded by OpenWnd.
            for (int i = 0; i < reward.RankRewardLength; i++)
            {
                rankIdList.Add(reward.RankReward(i));
            }

            GUIWndActivityLeaderBoard.instance.OpenWnd(rankIdList);
        }

        private void OnClickRule(GameObject _go)
        {
            // The rule id follows the activity type and falls back to 1 for any type other than
            // Infernal or Single.
            var ruleId = 1;
            switch (activityData.activityType)
            {
                case EnumActivityType.Infernal:
                    ruleId = 6;
                    break;
                case EnumActivityType.Single:
                    ruleId = 7;
                    break;
            }

            GUIWndRule.instance.OpenWnd(ruleId);
        }

        public void OpenWnd(ActivityGroup _data)
        {
            if (_data == null)
            {
                return;
            }

            // Only activities summarised as Point open here; anything else returns without
            // opening.
            if(_data.refActivity.ActivitySumary != EnumActivitySumary.Point)
            {
                return;
            }

            activityData = _data;
            // Each type reads its own definition table, current points and reward id, and these
            // must be set before base.OpenWnd because the show setters read them.
            switch (_data.activityType)
            {
                case EnumActivityType.Infernal:
                    refInfernal = ActivityInfernalDocTable.ActivityInfernalDocsByKey(_data.refDefiniteId);
                    curIngegral = Singleton<ActivityMgr>.instance.infernalIntegral;
                    refActivityRewardId = Singleton<ActivityMgr>.instance.infernalRewardId;
                    break;
                case EnumActivityType.Single:
                    refSingle = ActivitySingleDocTable.ActivitySingleDocsByKey(_data.refDefiniteId);
                    curIngegral = Singleton<ActivityMgr>.instance.singleIntegral;
                    refActivityRewardId = Singleton<ActivityMgr>.instance.singleRewardId;
                    break;
            }

            reward = ActivityRewardDocTable.ActivityRewardDocsByKey(refActivityRewardId);
            base.OpenWnd();
        }

        private void SetTitle()
        {
            ALUGUICommon.setLabelTxt(wnd.txtActivityName, SLGLanguageSqlite.instance.GetLanguage(activityData.refActivity.Name));
        }


        private void SetIntegralInfo()
        {
            // GetNextIntegralDifference is 0 once the current stage threshold is met, which hides
            // the next-points group.
            ALUGUICommon.setLabelTxt(wnd.txtCurIntegral, curIngegral);
            ALUGUICommon.setLabelTxt(wnd.txtNextIntegral, GetNextIntegralDifference());
            ALUGUICommon.setGameObjEnable(wnd.goNextIntegral, GetNextIntegralDifference() != 0);

            /// 阶段的总值
            ALUGUICommon.setLabelTxt(wnd.txtFirstIntegralStage, reward.RewardList(0).Value.Point);
            ALUGUICommon.setLabelTxt(wnd.txtSecondIntegralStage, reward.RewardList(1).Value.Point);
            ALUGUICommon.setLabelTxt(wnd.txtThirdIntegralStage, reward.RewardList(2).Value.Point);
            /// 当前阶段的滑动条
            switch (GetIntegralStage())
            {
                // Each slider covers one threshold band and fills from its lower bound. For
                // example, with thresholds 100, 300 and 600 and 150 points, this is stage 2: the
                // first bar is full and the second is (150 - 100) / (300 - 100) = 0.25.
                case 1:
                    wnd.sliderFirstStage.value = (float)curIngegral / reward.RewardList(0).Value.Point;
                    wnd.sliderSecondStage.value = 0f;
                    wnd.sliderThirdStage.value = 0;
                    break;
                case 2:
                    wnd.sliderFirstStage.value = 1f;
                    wnd.sliderSecondStage.value = (float)(curIngegral - reward.RewardList(0).Value.Point) / (reward.RewardList(1).Value.Point - reward.RewardList(0).Value.Point);
                    wnd.sliderThirdStage.value = 0;
                    break;
                // Stage 3 is also used once every threshold is reached. The ratio is then 1 or
                // more, the slider's range holds it at full, and the max icon shows.
                case 3:
                    wnd.sliderFirstStage.value = 1f;
                    wnd.sliderSecondStage.value = 1f;
                    wnd.sliderThirdStage.value = (float)(curIngegral - reward.RewardList(1).Value.Point) / (reward.RewardList(2).Value.Point - reward.RewardList(1).Value.Point);
                    break;
            }
            /// 达到最高值的icon
            ALUGUICommon.setGameObjEnable(wnd.goMaxFirstStage, wnd.sliderFirstStage.value >= 1);
            ALUGUICommon.setGameObjEnable(wnd.goMaxSecondStage, wnd.sliderSecondStage.value >= 1);
            ALUGUICommon.setGameObjEnable(wnd.goMaxThirdStage, wnd.sliderThirdStage.value >= 1);
            ALUGUICommon.setGameObjEnable(wnd.goFirstMark, GetIntegralStage() == 1);
            ALUGUICommon.setGameObjEnable(wnd.goSecondMark, GetIntegralStage() == 2);
            ALUGUICommon.setGameObjEnable(wnd.goThirdMark, GetIntegralStage() == 3);
        }

        private void SetIntegralSource()
        {
            // Types other than Infernal and Single fill no source rows.
            switch (activityData.activityType)
            {
                case EnumActivityType.Infernal:
                    SetInfernalSource();
                    break;
                case EnumActivityType.Single:
                    SetSingleSource();
                    break;
            }
        }

        private void SetInfernalSource()
        {
            // Shows one row per definition source, up to the row count. Extra rows are hidden, and
            // sources beyond the row count are not shown.
            for (int i = 0; i < wndIntegralSourceList.Count; i++)
            {
                if (i < refInfernal.SourceLength)
                {
                    wndIntegralSourceList[i].SetData(refInfernal.Source(i));
                    wndIntegralSourceList[i].showWnd();
                }
                else
                {
                    wndIntegralSourceList[i].hideWnd();
                }
            }
        }

        private void SetSingleSource()
        {
            // Same as SetInfernalSource, but reads the Single definition.
            for (int i = 0; i < wndIntegralSourceList.Count; i++)
            {
                if (i < refSingle.SourceLength)
                {
                    wndIntegralSourceList[i].SetData(refSingle.Source(i));
                    wndIntegralSourceList[i].showWnd();
                }
                else
                {
                    wndIntegralSourceList[i].hideWnd();
                }
            }
        }

        private void SetIntegralStageReward()
        {
            if (wndIntegralItemList != null)
            {
                for (int i = 0; i < wndIntegralItemList.Count; i++)
                {
                    // Each row receives the whole reward table, its own stage index and the
                    // current points.
                    wndIntegralItemList[i].SetData(reward, i, curIngegral);
                    wndIntegralItemList[i].showWnd();
                }
            }
        }

        /// <summary>
        /// Returns the 1-based index of the first threshold not yet reached, or the number of
        /// thresholds once all are reached. With thresholds 100, 300 and 600, 50 points gives 1,
        /// 300 gives 3 and 700 gives 3.
        /// </summary>
        private int GetIntegralStage()
        {
            for (int i = 0; i < reward.RewardListLength; i++)
            {
                if (curIngegral >= reward.RewardList(i).Value.Point)
                {
                    continue;
                }

                return i + 1;
            }

            return reward.RewardListLength;
        }

        private int GetNextIntegralDifference()
        {
            // The current stage's threshold minus the current points, floored at 0. With 150
            // points against 300 this is 150, and it is 0 once the last threshold is passed.
            var stageValue = reward.RewardList(GetIntegralStage() - 1).Value.Point;
            return Mathf.Max(0, (stageValue - curIngegral));
        }

        /// <summary>
        /// The payload is unused, so the same method serves as the per-second timer handler and as
        /// the direct call on show.
        /// </summary>
        private void RefreshRemainTime(object _obj)
        {
            serverTime = TimeUtil.GetCurrentTimeByClient();

            // Between notice and start the label counts down to the opening; otherwise it counts
            // down to the end.
            if (serverTime > activityData.noticeTime && serverTime < activityData.beginTime)
            {
                seconds = (int)TimeUtil.GetDeltaTimeInSeconds(activityData.beginTime, serverTime);
                ALUGUICommon.setLabelTxt(wnd.txtRemainTime, SLGLanguageSqlite.instance.getLanguage("ActivityOpeningCD", TimeUtil.ConvertSecondsToStringByActivity(seconds, false)));
                return;
            }

            seconds = (int)TimeUtil.GetDeltaTimeInSeconds(activityData.endTime, serverTime);
            // Zero or fewer seconds left means the activity has ended, so the end tips replace the
            // countdown.
            if (seconds <= 0)
            {
                ALUGUICommon.setLabelTxt(wnd.txtRemainTime, SLGLanguageSqlite.instance.GetLanguage("ActivityEndTips"));
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.txtRemainTime, SLGLanguageSqlite.instance.getLanguage("ActivityRemainingTime", TimeUtil.ConvertSecondsToStringByActivity(seconds, false)));
            }
        }

        private void OnRefreshInfernal(object _obj)
        {
            // Only the point total and the progress bar are redrawn; the stage reward rows keep
            // the points they were given on show.
            if (activityData.activityType != EnumActivityType.Infernal)
            {
                return;
            }

            curIngegral = Singleton<ActivityMgr>.instance.infernalIntegral;
            SetIntegralInfo();
        }

        private void OnRefreshSingle(object _obj)
        {
            // Mirrors OnRefreshInfernal for Single activities.
            if (activityData.activityType != EnumActivityType.Single)
            {
                return;
            }

            curIngegral = Singleton<ActivityMgr>.instance.singleIntegral;
            SetIntegralInfo();
        }
    }
}
