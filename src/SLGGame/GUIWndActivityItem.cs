/*
 * Drives one entry in an activity list: its icon, name, tips, red dot for unclicked activities, a
 * remaining-time label, and for Infernal and Single activities a three-stage points progress bar.
 * SetData fills the entry from an ActivityGroup, and its activityType later decides which detail
 * window a click opens and which points source SetIntegralInfo reads. While shown, the entry
 * listens for the per-second timer, the Infernal and Single points updates and draw updates;
 * hiding removes all four. The progress bar comes from GetIntegralStage, which finds the current
 * tier in the reward document, and the stage number then picks which of three sliders is partly
 * filled.
 */
namespace SLGGame
{
    using GarvaFen;
    using SLG.Bigworld.RefData;
    using SLGGame.RefData;
    using System;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndActivityItem : _ATALBasicUISubWnd<GUIMonoActivityItem>
    {
        public GUIWndActivityItem(GUIMonoActivityItem _wnd) : base(_wnd)
        {
        }

        /// <summary>
        /// Returns the 1-based index of the first tier whose Point is above the current points, or
        /// the tier count once every tier is reached. With tiers 100, 300 and 600, 50 points gives
        /// 1, 150 gives 2, and 700 gives 3.
        /// </summary>
        private int GetIntegralStage()
        {
            for (int i = 0; i < this.reward.RewardListLength; i++)
            {
                int point = this.curIngegral;
                StructPointRewardList? nullable = this.reward.RewardList(i);
                StructPointRewardList list = nullable.Value;
                if (point < list.Point)
                {
                    return (i + 1);
                }
            }
            return this.reward.RewardListLength;
        }

        /// <summary>
        /// Gap to the tier GetIntegralStage returned, floored at zero. With tiers 100, 300 and 600,
        /// 150 points gives 300 - 150 = 150; 700 points lands on the last tier and gives max(0, 600
        /// - 700) = 0.
        /// </summary>
        private int GetNextIntegralDifference()
        {
            StructPointRewardList? nullable = this.reward.RewardList(this.GetIntegralStage() - 1);
            StructPointRewardList list = nullable.Value;
            return Mathf.Max(0, list.Point - this.curIngegral);
        }

        /// <summary>
        /// Only Infernal and Single entries show the points progress group; every other type shows
        /// the normal group instead.
        /// </summary>
        private bool IsShowIntegralProgress()
        {
            EnumActivityType activityType = this.data.activityType;
            if (activityType != EnumActivityType.Infernal)
            {
                if (activityType != EnumActivityType.Single)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Discards the icon wrapper entirely, while _onReset only releases its texture and keeps
        /// the wrapper for reuse.
        /// </summary>
        protected override void _onDiscard()
        {
            if (this._m_wIcon != null)
            {
                this._m_wIcon.discard();
            }
            this._m_wIcon = null;
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this.RefreshRemainTime));
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_INFERNAL, new MsgCallBack(this.OnRefreshInfernal));
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_SINGLE, new MsgCallBack(this.OnRefreshSingle));
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_DRAW_UPDATE, new MsgCallBack(this.OnUpdateDraw));
        }

        protected override void _onReset()
        {
            if (this._m_wIcon != null)
            {
                this._m_wIcon.discardTexture();
            }
        }

        protected override void _onShowWnd()
        {
            // Every shown entry listens to both the Infernal and the Single points messages;
            // SetIntegralInfo then ignores those that don't match this entry's own type.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this.RefreshRemainTime));
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_INFERNAL, new MsgCallBack(this.OnRefreshInfernal));
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_SINGLE, new MsgCallBack(this.OnRefreshSingle));
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_DRAW_UPDATE, new MsgCallBack(this.OnUpdateDraw));
        }

        protected override void _onWndInitDone()
        {
            // The icon wrapper is optional; every later use of _m_wIcon is guarded by a null
            // check.
            if (null != base.wnd.imgIcon)
            {
                this._m_wIcon = new WCGGuiWndSprite(base.wnd.imgIcon);
            }
            // Sets a known starting state, so RefreshRemainTime's activeSelf checks only flip the
            // two groups when the phase actually changes.
            ALUGUICommon.setGameObjEnable(base.wnd.goInfo, true);
            ALUGUICommon.setGameObjEnable(base.wnd.goPreparing, false);
            ALUGUICommon.combineBtnClick(base.wnd.btnActivity, new Action<GameObject>(this.OnClickActivity));
        }

        /// <summary>
        /// Opens the detail window that matches the activity type; types not listed open nothing,
        /// yet still reach the click report below.
        /// </summary>
        private void OnClickActivity(GameObject _go)
        {
            switch (this.data.activityType)
            {
                case EnumActivityType.Infernal:
                case EnumActivityType.Single:
                    SLGBasicUIWnd<GUIWndActivityDetail, GUIMonoActivityDetail>.instance.OpenWnd(this.data);
                    break;

                case EnumActivityType.Hunt:
                case EnumActivityType.Resource:
                case EnumActivityType.Visit:
                case EnumActivityType.PubTask:
                case EnumActivityType.Merit:
                case EnumActivityType.CityOccupy:
                    SLGBasicUIWnd<GUIWndActivityGeneralCycle, GUIMonoActivityGeneralCycle>.instance.OpenWnd(this.data);
                    break;

                case EnumActivityType.Altar:
                    SLGBasicUIWnd<GUIWndActivityAltar, GUIMonoActivityAltar>.instance.OpenWnd(this.data);
                    break;

                case EnumActivityType.FestivalExchange:
                    SLGBasicUIWnd<GUIWndActivityExchange, GUIMonoActivityExchange>.instance.OpenWnd(this.data);
                    break;

                case EnumActivityType.FestivalShop:
                    SLGBasicUIWnd<GUIWndActivityShop, GUIMonoActivityShop>.instance.OpenWnd(this.data);
                    break;
            }
            // Reports the first click to the server; the red dot itself is cleared only later,
            // when OnUpdateDraw sees isClicked set.
            if (!this.data.isClicked)
            {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_028_006_ActicityClick.make_028_006_ActicityClick(this.data.refActivityId));
            }
        }

        /// <summary>
        /// SetIntegralInfo re-reads points by this entry's own type, so on a Single entry the
        /// Infernal value stored here is replaced by the Single value before anything is drawn.
        /// </summary>
        private void OnRefreshInfernal(object _obj)
        {
            this.curIngegral = Singleton<ActivityMgr>.instance.infernalIntegral;
            this.SetIntegralInfo();
        }

        private void OnRefreshSingle(object _obj)
        {
            this.curIngegral = Singleton<ActivityMgr>.instance.singleIntegral;
            this.SetIntegralInfo();
        }

        private void OnUpdateDraw(object _obj)
        {
            // Reads entry 8 of activityDic only when it is the activity this entry was built for.
            // The red dot is then driven by that entry's isClicked.
            ActivityGroup group;
            if (Singleton<ActivityMgr>.instance.activityDic.TryGetValue(8, out group) && (group != null) && (group.refActivityId == this.data.refActivityId))
            {
                this.data = group;
                ALUGUICommon.setGameObjEnable(base.wnd.goRedIcon, !this.data.isClicked);
            }
        }

        /// <summary>
        /// A null group is ignored, leaving the entry showing its previous data.
        /// </summary>
        public void SetData(ActivityGroup _data)
        {
            if (_data != null)
            {
                this.data = _data;
                // The first icon of the activity's own resource list is applied first; the
                // cycle-type case below can replace it with the cycle document's icon.
                if (this._m_wIcon != null)
                {
                    this._m_wIcon.showWnd();
                    WCGGuiWndSprite sprite = this._m_wIcon;
                    StructCommonResource? nullable = _data.refActivity.Icon(0);
                    StructCommonResource resource = nullable.Value;
                    int mainId = resource.MainId;
                    nullable = _data.refActivity.Icon(0);
                    resource = nullable.Value;
                    sprite.setTexture(mainId, resource.SubId);
                }
                // Both are driven by the same check, so exactly one of the progress group and the
                // normal group is visible.
                ALUGUICommon.setGameObjEnable(base.wnd.goIntegral, this.IsShowIntegralProgress());
                ALUGUICommon.setGameObjEnable(base.wnd.goNormal, !this.IsShowIntegralProgress());
                string content = string.Empty;
                string tips = string.Empty;
                EnumActivityType activityType = _data.refActivity.ActivityType;
                // Name and tips come from a per-type document looked up by refDefiniteId, except
                // for Infernal, Single and the default case, which use the activity record itself.
                // Infernal and Single set no tips, so their tips label is cleared to empty.
                switch (activityType)
                {
                    case EnumActivityType.Infernal:
                    case EnumActivityType.Single:
                        content = SLGLanguageSqlite.instance.GetLanguage(_data.refActivity.Name);
                        this.SetIntegralInfo();
                        break;

                    case EnumActivityType.Hunt:
                    {
                        ActivityHuntDoc doc = ActivityHuntDocTable.ActivityHuntDocsByKey(_data.refDefiniteId);
                        content = SLGLanguageSqlite.instance.GetLanguage(_data.refActivity.Name);
                        tips = SLGLanguageSqlite.instance.GetLanguage(doc.Tips);
                        break;
                    }
                    case EnumActivityType.Resource:
                    case EnumActivityType.Visit:
                    case EnumActivityType.Merit:
                    case EnumActivityType.CityOccupy:
                    {
                        ActivityCycleDoc doc2 = ActivityCycleDocTable.ActivityCycleDocsByKey(_data.refDefiniteId);
                        content = SLGLanguageSqlite.instance.GetLanguage(doc2.Name);
                        tips = SLGLanguageSqlite.instance.GetLanguage(doc2.Tips);
                        // Cycle activities replace the icon with the cycle document's first icon.
                        if (this._m_wIcon != null)
                        {
                            this._m_wIcon.showWnd();
                            WCGGuiWndSprite sprite2 = this._m_wIcon;
                            StructCommonResource? nullable = doc2.Icon(0);
                            StructCommonResource resource = nullable.Value;
                            int mainId = resource.MainId;
                            nullable = doc2.Icon(0);
                            resource = nullable.Value;
                            sprite2.setTexture(mainId, resource.SubId);
                        }
                        break;
                    }
                    case EnumActivityType.FestivalShop:
                    {
                        ActivityFestivalShopDoc doc3 = ActivityFestivalShopDocTable.ActivityFestivalShopDocsByKey(_data.refDefiniteId);
                        content = SLGLanguageSqlite.instance.GetLanguage(doc3.Name);
                        tips = SLGLanguageSqlite.instance.GetLanguage(doc3.Tips);
                        break;
                    }
                    case EnumActivityType.FestivalExchange:
                    {
                        ActivityFestivalExchangeDoc doc4 = ActivityFestivalExchangeDocTable.ActivityFestivalExchangeDocsByKey(_data.refDefiniteId);
                        content = SLGLanguageSqlite.instance.GetLanguage(doc4.Name);
                        tips = SLGLanguageSqlite.instance.GetLanguage(doc4.Tips);
                        break;
                    }
                    default:
                        content = SLGLanguageSqlite.instance.GetLanguage(_data.refActivity.Name);
                        tips = SLGLanguageSqlite.instance.GetLanguage(_data.refActivity.Tips);
                        break;
                }
                ALUGUICommon.setLabelTxt(base.wnd.txtActivityName, content);
                ALUGUICommon.setLabelTxt(base.wnd.txtNormalTips, tips);
                this.RefreshRemainTime(null);
                // The red dot stays visible until the activity has been clicked.
                ALUGUICommon.setGameObjEnable(base.wnd.goRedIcon, !_data.isClicked);
            }
        }

        /// <summary>
        /// Same time windows as the hunting panel; in addition it swaps in the preparing group
        /// before start and the info group otherwise, touching them only when the wanted group is
        /// not already active, so the per-second tick does not re-toggle them.
        /// </summary>
        private void RefreshRemainTime(object _obj)
        {
            this.serverTime = TimeUtil.GetCurrentTimeByClient();
            if ((this.serverTime > this.data.noticeTime) && (this.serverTime < this.data.beginTime))
            {
                this.seconds = (int) TimeUtil.GetDeltaTimeInSeconds(this.data.beginTime, this.serverTime);
                ALUGUICommon.setLabelTxt(base.wnd.txtRemainTime, SLGLanguageSqlite.instance.getLanguage("ActivityOpeningCD", TimeUtil.ConvertSecondsToStringByActivity(this.seconds, false)));
                if (!base.wnd.goPreparing.activeSelf)
                {
                    ALUGUICommon.setGameObjEnable(base.wnd.goPreparing, true);
                    ALUGUICommon.setGameObjEnable(base.wnd.goInfo, false);
                }
            }
            else
            {
                this.seconds = (int) TimeUtil.GetDeltaTimeInSeconds(this.data.endTime, this.serverTime);
                if (this.seconds <= 0)
                {
                    ALUGUICommon.setLabelTxt(base.wnd.txtRemainTime, SLGLanguageSqlite.instance.GetLanguage("ActivityEndTips"));
                }
                else
                {
                    ALUGUICommon.setLabelTxt(base.wnd.txtRemainTime, SLGLanguageSqlite.instance.getLanguage("ActivityRemainingTime", TimeUtil.ConvertSecondsToStringByActivity(this.seconds, false)));
                }
                if (!base.wnd.goInfo.activeSelf)
                {
                    ALUGUICommon.setGameObjEnable(base.wnd.goInfo, true);
                    ALUGUICommon.setGameObjEnable(base.wnd.goPreparing, false);
                }
            }
        }

        /// <summary>
        /// Chooses the points and reward-document id for Infernal or Single; any other type returns
        /// at once and leaves the sliders untouched.
        /// </summary>
        private void SetIntegralInfo()
        {
            EnumActivityType activityType = this.data.activityType;
            switch (activityType)
            {
                case EnumActivityType.Infernal:
                    this.curIngegral = Singleton<ActivityMgr>.instance.infernalIntegral;
                    this.refActivityRewardId = Singleton<ActivityMgr>.instance.infernalRewardId;
                    break;

                case EnumActivityType.Single:
                    this.curIngegral = Singleton<ActivityMgr>.instance.singleIntegral;
                    this.refActivityRewardId = Singleton<ActivityMgr>.instance.singleRewardId;
                    break;

                default:
                    return;
            }
            this.reward = ActivityRewardDocTable.ActivityRewardDocsByKey(this.refActivityRewardId);
            ALUGUICommon.setLabelTxt(base.wnd.txtIntegralTips, this.GetNextIntegralDifference());
            // Stage 1 fills only the first slider, stage 2 fills the first and part of the second,
            // and stage 3 fills the first two and part of the third; each partial slider shows
            // progress inside its own tier span.
            switch (this.GetIntegralStage())
            {
                case 1:
                {
                    Slider sliderFirstStage = base.wnd.sliderFirstStage;
                    float integral = this.curIngegral;
                    StructPointRewardList? nullable = this.reward.RewardList(0);
                    StructPointRewardList rewardTier = nullable.Value;
                    // The points are held in a float, so the division is not truncated; 50 points
                    // against a first tier of 100 gives 0.5.
                    sliderFirstStage.value = integral / rewardTier.Point;
                    base.wnd.sliderSecondStage.value = 0f;
                    base.wnd.sliderThirdStage.value = 0f;
                    break;
                }
                case 2:
                {
                    base.wnd.sliderFirstStage.value = 1f;
                    Slider sliderSecondStage = base.wnd.sliderSecondStage;
                    float integral = this.curIngegral;
                    StructPointRewardList? nullable2 = this.reward.RewardList(0);
                    StructPointRewardList rewardTier = nullable2.Value;
                    float stageIntegral = integral - rewardTier.Point;
                    nullable2 = this.reward.RewardList(1);
                    rewardTier = nullable2.Value;
                    int point = rewardTier.Point;
                    nullable2 = this.reward.RewardList(0);
                    rewardTier = nullable2.Value;
                    // Progress inside the second tier span: with tiers 100 and 300 and 150 points,
                    // (150 - 100) / (300 - 100) = 0.25.
                    sliderSecondStage.value = stageIntegral / (point - rewardTier.Point);
                    base.wnd.sliderThirdStage.value = 0f;
                    break;
                }
                case 3:
                {
                    base.wnd.sliderFirstStage.value = 1f;
                    base.wnd.sliderSecondStage.value = 1f;
                    Slider sliderThirdStage = base.wnd.sliderThirdStage;
                    float integral = this.curIngegral;
                    StructPointRewardList? nullable3 = this.reward.RewardList(1);
                    StructPointRewardList rewardTier = nullable3.Value;
                    float stageIntegral = integral - rewardTier.Point;
                    nullable3 = this.reward.RewardList(2);
                    rewardTier = nullable3.Value;
                    int point = rewardTier.Point;
                    nullable3 = this.reward.RewardList(1);
                    rewardTier = nullable3.Value;
                    // Once every tier is reached this ratio can go past 1; with tiers 300 and 600
                    // and 700 points it is (700 - 300) / (600 - 300) = 1.33, which marks the third
                    // stage as reached below.
                    sliderThirdStage.value = stageIntegral / (point - rewardTier.Point);
                    break;
                }
            }
            // Each stage's max marker shows only once its slider reads full; the third slider
            // alone decides between the in-progress and completed groups.
            ALUGUICommon.setGameObjEnable(base.wnd.goMaxFirstStage, this.wnd.sliderFirstStage.value >= 1f);
            ALUGUICommon.setGameObjEnable(base.wnd.goMaxSecondStage, this.wnd.sliderSecondStage.value >= 1f);
            ALUGUICommon.setGameObjEnable(base.wnd.goMaxThirdStage, this.wnd.sliderThirdStage.value >= 1f);
            ALUGUICommon.setGameObjEnable(base.wnd.goProgressing, this.wnd.sliderThirdStage.value < 1f);
            ALUGUICommon.setGameObjEnable(base.wnd.goCompleted, this.wnd.sliderThirdStage.value >= 1f);
        }
    }
}
