/*
 * Shows the hunting competition panel for one activity group: one reward row per points tier of
 * the current hunting reward document, a remaining-time label that ticks every second, and the
 * player's rank. OpenWnd stores the activity, shows the window and sends a panel-info request.
 * Showing runs SetData, then registers a per-second timer callback and an ACTIVITY_HUNT callback;
 * hiding unregisters both. SetData reads the hunting reward id, points and rank from the
 * ActivityMgr singleton, so every ACTIVITY_HUNT message redraws from whatever the manager holds at
 * that moment. The rank reward ids collected in SetData are handed to the ranking window by the
 * rank button.
 */
namespace SLGGame
{
    using GarvaFen;
    using SLG.Bigworld.RefData;
    using SLGGame.RefData;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndActivityHuntingCompetition : SLGBasicUIWnd<GUIWndActivityHuntingCompetition, GUIMonoActivityHuntingCompetition>
    {
        public GUIWndActivityHuntingCompetition() : base(EALUIWndLayer.NORMAL)
        {
        }

        /// <summary>
        /// Clones the reward-row prefab under goParent, wraps it in a sub-window and shows it;
        /// SetData pools the rows this returns.
        /// </summary>
        private GUIWndSubActivityIntegralItem addItemWnd()
        {
            GUIMonoSubActivityIntegralItem itemMono = UnityEngine.Object.Instantiate<GUIMonoSubActivityIntegralItem>(base.wnd.monoIntergralReward);
            // SetParent keeps the world transform and so rewrites localScale, so the clone's own
            // scale is captured here and restored after reparenting.
            Vector3 localScale = itemMono.transform.localScale;
            GUIWndSubActivityIntegralItem itemWnd = new GUIWndSubActivityIntegralItem(itemMono);
            itemWnd.wnd.transform.SetParent(base.wnd.goParent.transform);
            itemWnd.wnd.transform.localPosition = Vector3.zero;
            itemWnd.wnd.transform.localScale = localScale;
            itemWnd.showWnd();
            return itemWnd;
        }

        /// <summary>
        /// Hides each pooled row before dropping both lists; _onWndInitDone is the only place they
        /// are created again.
        /// </summary>
        protected override void _onDiscard()
        {
            for (int i = 0; i < this._m_lItemWndList.Count; i++)
            {
                this._m_lItemWndList[i].hideWnd();
            }
            this._m_lItemWndList.Clear();
            this._m_lItemWndList = null;
            this.rewardListId.Clear();
            this.rewardListId = null;
        }

        protected override void _onHideWnd()
        {
            // Pairs with the two registrations in _onShowWnd, so a hidden panel gets no timer
            // ticks or hunt refreshes.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this.RefreshRemainTime));
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_HUNT, new MsgCallBack(this.RefreshWnd));
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
            // Runs before the callbacks are registered, so the panel is filled once even if no
            // message arrives while it is open.
            this.SetData();
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this.RefreshRemainTime));
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_HUNT, new MsgCallBack(this.RefreshWnd));
        }

        protected override void _onWndInitDone()
        {
            // Created once per window instance; SetData reuses these across refreshes instead of
            // rebuilding them.
            this._m_lItemWndList = new List<GUIWndSubActivityIntegralItem>();
            this.rewardListId = new List<int>();
            ALUGUICommon.combineBtnClick(base.wnd.btnClose, new Action<GameObject>(this.OnClickClose));
            ALUGUICommon.combineBtnClick(base.wnd.btnRank, new Action<GameObject>(this.OnClickRank));
        }

        private void OnClickClose(GameObject _go)
        {
            this.hideWnd();
        }

        private void OnClickRank(GameObject _go)
        {
            // Asks the server for ranking data for this activity, then opens the ranking window
            // straight away with the reward ids, rank and points the manager already holds.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_028_008_ActicityRank.make_028_008_ActicityRank(this.activityData.refActivityId));
            SLGBasicUIWnd<GUIWndActivityRanking, GUIMonoActivityRanking>.instance.OpenWnd(this.rewardListId, Singleton<ActivityMgr>.instance.huntingRank, Singleton<ActivityMgr>.instance.huntingIntegral);
        }

        public void OpenWnd(ActivityGroup _activityData)
        {
            // Must be set before showWnd, because showing runs SetData and RefreshRemainTime,
            // which read activityData.
            this.activityData = _activityData;
            this.showWnd();
            WCGGSClientListener.instance.sendMesByLog(GCWriter_028_014_ActicityPanelInfo.make_028_014_ActicityPanelInfo(_activityData.refActivityId));
        }

        private void RefreshRemainTime(object _obj)
        {
            this.serverTime = TimeUtil.GetCurrentTimeByClient();
            // Both bounds are strict: between notice and begin it counts down to the start; at or
            // before the notice time, or from begin onward, it counts down to the end. For
            // example, 90 seconds before beginTime the label shows the opening countdown for 90
            // seconds.
            if ((this.serverTime > this.activityData.noticeTime) && (this.serverTime < this.activityData.beginTime))
            {
                this.seconds = (int) TimeUtil.GetDeltaTimeInSeconds(this.activityData.beginTime, this.serverTime);
                ALUGUICommon.setLabelTxt(base.wnd.txtRemainTime, SLGLanguageSqlite.instance.getLanguage("ActivityOpeningCD", TimeUtil.ConvertSecondsToStringByActivity(this.seconds, false)));
            }
            else
            {
                this.seconds = (int) TimeUtil.GetDeltaTimeInSeconds(this.activityData.endTime, this.serverTime);
                // Zero or negative remaining seconds means the end time has passed, so the end tip
                // replaces the countdown.
                if (this.seconds <= 0)
                {
                    ALUGUICommon.setLabelTxt(base.wnd.txtRemainTime, SLGLanguageSqlite.instance.GetLanguage("ActivityEndTips"));
                }
                else
                {
                    ALUGUICommon.setLabelTxt(base.wnd.txtRemainTime, SLGLanguageSqlite.instance.getLanguage("ActivityRemainingTime", TimeUtil.ConvertSecondsToStringByActivity(this.seconds, false)));
                }
            }
        }

        private void RefreshWnd(object _obj)
        {
            this.SetData();
        }

        private void SetData()
        {
            int huntingRewardId = Singleton<ActivityMgr>.instance.huntingRewardId;
            int huntingIntegral = Singleton<ActivityMgr>.instance.huntingIntegral;
            ActivityRewardDoc doc = ActivityRewardDocTable.ActivityRewardDocsByKey(huntingRewardId);
            GUIWndSubActivityIntegralItem item = null;
            // Grows the row pool only as far as needed. For example, with 5 pooled rows and a
            // document of 3 tiers, rows 0 to 2 get new data and rows 3 and 4 are hidden by the
            // next loop.
            for (int i = 0; i < doc.RewardListLength; i++)
            {
                if (i >= this._m_lItemWndList.Count)
                {
                    item = this.addItemWnd();
                    if (item == null)
                    {
                        continue;
                    }
                    this._m_lItemWndList.Add(item);
                }
                item = this._m_lItemWndList[i];
                item.SetData(doc, i, huntingIntegral);
                item.showWnd();
            }
            for (int j = doc.RewardListLength; j < this._m_lItemWndList.Count; j++)
            {
                this._m_lItemWndList[j].hideWnd();
            }
            // Rebuilt from scratch on every refresh so the ranking window never gets ids from an
            // earlier reward document.
            this.rewardListId.Clear();
            ActivityRewardDoc doc2 = ActivityRewardDocTable.ActivityRewardDocsByKey(huntingRewardId);
            for (int k = 0; k < doc2.RankRewardLength; k++)
            {
                this.rewardListId.Add(doc2.RankReward(k));
            }
            this.RefreshRemainTime(null);
            // A rank of zero or below, or above Max_RANK_NUM, shows the not-on-list text; any
            // other rank is formatted into the rank label.
            string content = ((Singleton<ActivityMgr>.instance.huntingRank <= 0) || (Singleton<ActivityMgr>.instance.huntingRank > Max_RANK_NUM)) ? SLGLanguageSqlite.instance.GetLanguage("RankNotOnTheList") : SLGLanguageSqlite.instance.getLanguage("ActivityRank", Singleton<ActivityMgr>.instance.huntingRank);
            ALUGUICommon.setLabelTxt(base.wnd.txtRankNum, content);
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoActivityHuntingCompetition.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoActivityHuntingCompetition.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }
    }
}
