/*
 * Keeps the client-side state for paid and free gift offers: purchase countdown times, online-time
 * rewards, seven-day sign-in states, triggered gift packs, monthly cards and a daily recharge
 * reward flag. Server-driven setters store the incoming data and then refresh whichever related
 * windows are currently shown. Purchase callbacks build an item list, preferring goods config over
 * local tables, update the stored gift stage and show the receive scene. Pending gift windows are
 * kept as ids until TriggerGift opens them. A short real-time guard per gift id marks a purchase
 * as in progress for 30 seconds.
 */
using System;
using System.Collections.Generic;
using GC2GS;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public class RechargeGiftMgr : Singleton<global::SLGGame.RechargeGiftMgr>
    {
        public int currentGiftId = 0;
        public int triggerGiftId = 0;
        public bool isShowClickGo = true;

        /// <summary>
        /// Gift id to purchase countdown time; one entry per id, since AddRechargeGiftTimeData
        /// overwrites existing keys.
        /// </summary>
        private Dictionary<int, DateTime> rechargeGiftTimeDict = new Dictionary<int, DateTime>();
        /// <summary>
        /// Client time captured in SetOnlineRewardData; GetOnlineTime adds the seconds since this
        /// moment to onlineTime.
        /// </summary>
        private DateTime onlineRewardTime;
        /// <summary>
        /// Accumulated online seconds as of onlineRewardTime; starts at -1 and returns to -1 in
        /// ClearData.
        /// </summary>
        private int onlineTime = -1;
        /// <summary>
        /// Index of the current online reward stage, used to look up both its time threshold and
        /// its reward id in GeneralTable.
        /// </summary>
        private int onlineRewardState;
        private bool isGetRechargeDailyReward = true;

        public bool isHaveFirstBuyGift = false;

        /// <summary>
        /// Per-day sign-in states; the code here writes 0, 1 and 2, with 2 set once a day's reward
        /// is claimed. The list is the caller's own instance, not a copy.
        /// </summary>
        private List<int> sevenDayRewardState;
        private int sevenDayCount = 0;

        /// <summary>
        /// Triggered gift packs keyed in practice by getGiftId; AddTriggerGiftData keeps at most
        /// one entry per id.
        /// </summary>
        private List<global::GC2GS.GC2GS_TriggerGiftInfo> triggerGiftList;

        private List<global::GC2GS.GC2GS_MonthGiftInfo> monthlyCardInfos;
        private int monthlyCardHeroCardId;

        /// <summary>
        /// Gift id to Time.realtimeSinceStartup when the purchase guard started; read by
        /// IsRechargeGiftTimeOut against a 30 second window.
        /// </summary>
        private Dictionary<int, float> rechargeGiftBuySuccessTimeDict = new Dictionary<int, float>();

        //购买成功礼包ID
        public int BuyFreeGiftId = 0;
        public int MonthlyCardDailyRewardId = 0;
        /// <summary>
        /// Holds one gift id whose guard was removed before it was set, so the next
        /// SetRechargeGiftTimeOutProtect for that id is skipped. A later removal overwrites it.
        /// </summary>
        private int needRemoveTimeOutGiftId = 0;

        #region GET

        public List<int> SevenDayRewardState
        {
            get { return sevenDayRewardState; }
        }

        public int SevenDayCount
        {
            get { return sevenDayCount; }
        }
        public List<global::GC2GS.GC2GS_TriggerGiftInfo> TriggerGiftList
        {
            get { return triggerGiftList; }
        }

        public List<global::GC2GS.GC2GS_MonthGiftInfo> MonthlyCardInfos
        {
            get { return monthlyCardInfos; }
        }

        public int MonthlyCardHeroCardId
        {
            get { return monthlyCardHeroCardId; }
        }

        public bool IsGetRechargeDailyReward
        {
            get { return isGetRechargeDailyReward; }
        }

        #endregion
        //删除响应档案数据
        public void ClearData()
        {
            // Clears the stored lists in place where they exist, so SevenDayRewardState and
            // TriggerGiftList then return empty lists. MonthlyCardInfos is set to null instead,
            // which the monthly card getters below check for.
            currentGiftId = 0;
            rechargeGiftTimeDict.Clear();
            onlineTime = -1;
            onlineRewardState = 0;
            sevenDayCount = 0;
            isGetRechargeDailyReward = true;
            isHaveFirstBuyGift = false;
            if (sevenDayRewardState != null)
            {
                sevenDayRewardState.Clear();
            }
            if (triggerGiftList != null)
            {
                triggerGiftList.Clear();
            }
            monthlyCardHeroCardId = 0;
            monthlyCardInfos = null;
        }

        //有新的弹出礼包 先打开地城 后续在打开后续礼包
        public void TriggerGift()
        {
            // Opens any pending window once and resets its id to zero, so a second call does
            // nothing until a new id is stored. The gift list window opens before the triggered
            // gift window.
            if (currentGiftId != 0)
            {
                SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd(null);
                currentGiftId = 0;
            }

            if (triggerGiftId != 0)
            {
                SLGBasicUIWnd<GuiWndTriggerGiftBag, GuiMonoTriggerGiftBag>.instance.OpenWnd(triggerGiftId);
                triggerGiftId = 0;
            }
        }

        /// <summary>
        /// 设置充值礼包购买时间数据
        /// </summary>
        public void AddRechargeGiftTimeData(int _giftId, DateTime _time)
        {
            // The purchase time for a gift id is inserted or overwritten, so the last time set
            // wins.
            if (rechargeGiftTimeDict.ContainsKey(_giftId))
            {
                rechargeGiftTimeDict[_giftId] = _time;
            }
            else
            {
                rechargeGiftTimeDict.Add(_giftId, _time);
            }
        }

        /// <summary>
        /// 是否有礼包数据
        /// </summary>
        public bool IsHaveGiftTimeData(int _giftId)
        {
            return rechargeGiftTimeDict.ContainsKey(_giftId);
        }

        /// <summary>
        /// 获得礼包购买倒计时数据
        /// </summary>
        public DateTime GetRechargeGiftTimeData(int _giftId)
        {
            // With no entry for the id, the current time is returned. A caller cannot tell this
            // apart from a stored time, so IsHaveGiftTimeData is the way to check.
            if (rechargeGiftTimeDict.ContainsKey(_giftId))
            {
                return rechargeGiftTimeDict[_giftId];
            }
            return DateTime.Now;
        }

        /// <summary>
        /// 获得在线累计时间
        /// </summary>
        public int GetOnlineTime()
        {
            // The stored online seconds plus the seconds between now and the last
            // SetOnlineRewardData call. Example: onlineTime 120 stored 30 seconds ago gives 150.
            return onlineTime + (int)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), onlineRewardTime);
        }

        /// <summary>
        /// 在线领取倒计时
        /// </summary>
        public int GetOnlineRewardCountDown()
        {
            // The stage's time threshold minus the current online time, clamped at zero. Example:
            // threshold 300 and online time 150 gives 150; online time 400 gives 0 rather than
            // -100.
            int countDown = GeneralTable.Instance.OnlineRewardTime(onlineRewardState) - GetOnlineTime();
            return countDown <= 0 ? 0 : countDown;
        }

        /// <summary>
        /// 设置在线奖励数据
        /// </summary>
        public void SetOnlineRewardData(int _state, int _onlineTime)
        {
            // The time snapshot must be taken together with the new onlineTime, or GetOnlineTime
            // would add seconds from an older base.
            onlineRewardTime = TimeUtil.GetCurrentTimeByClient();
            onlineRewardState = _state;
            onlineTime = _onlineTime;
            // The main window is refreshed only when shown; otherwise the new values are picked up
            // the next time something reads them.
            if (SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.isShow)
            {
                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshActivityIcon();
                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.UpdateOnLineReward();
            }
        }

        /// <summary>
        /// 获得在线累计时间  阶段
        /// </summary>
        public int GetOnlineRewardState()
        {
            return onlineRewardState;
        }

        /// <summary>
        /// 打开在线奖励领取面板
        /// </summary>
        public void OpenRewardWin()
        {
            // The claim callback is attached before the window opens, so the window's claim action
            // calls OnGetOnlineReward with the stage that is current at claim time.
            SLGBasicUIWnd<GUIWndOnlineGift, GUIMonoOnlineGift>.instance.reachItemDelegate = OnGetOnlineReward;
            var ouId = GeneralTable.Instance.OnlineRewardNormalRewardID(onlineRewardState);
            var normalReward = NormalRewardTable.NormalRewardsByKey(ouId);
            SLGBasicUIWnd<GUIWndOnlineGift, GUIMonoOnlineGift>.instance.OpenWnd(normalReward);
        }

        private void OnGetOnlineReward()
        {
            // Sends the current stage plus one as the claim request, then hides the window. The
            // local stage only changes when SetOnlineRewardData is called again.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_028_008_ActicityRank.make_028_012_ActicityOnlineTotalReward(this.onlineRewardState + 1));
            SLGBasicUIWnd<GUIWndOnlineGift, GUIMonoOnlineGift>.instance.hideWnd(null);
        }


        /// <summary>
        /// 是否可以后去类奖励
        /// </summary>
        public bool IsCanGetOnlineReward()
        {
            // Once the stage index reaches the number of reward ids in GeneralTable, every stage
            // is used up and nothing more can be claimed.
            if (onlineRewardState >= GeneralTable.Instance.OnlineRewardNormalRewardIDLength)
            {
                return false;
            }
            // Compares the accumulated time with zero, not with the stage's time threshold;
            // GetOnlineRewardCountDown is where the threshold is applied.
            return GetOnlineTime() >= 0;
        }

        //设置7日签到数据
        public void SetSevenDayRewardData(List<int> _sevenDayRewardState, int _sevenDayCount)
        {
            // The list reference is stored directly, so later in-place changes made here also
            // appear in the caller's list.
            sevenDayRewardState = _sevenDayRewardState;
            sevenDayCount = _sevenDayCount;

            // The sign-in building, if present, updates its daily reward indicator from the new
            // states.
            BaseBuildingModel buildingModel = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.SignInReward);
            if (buildingModel != null)
            {
                buildingModel.SetDailyRewardGoActive();
            }

        }

        //请求领取7日签到数据
        public void SendGetSevenDayReward(int _day)
        {
            // Only sends the claim request; the local state changes later, when
            // RefreshSevenDayRewardData is called with the claimed day.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_028_008_ActicityRank.make_028_013_ActicityDayLoginReward(_day));
        }

        //刷新7日签到数据
        public void RefreshSevenDayRewardData(int _day)
        {

            // The day is 1-based. Example: day 3 sets index 2 to 2; day 0 or a day larger than the
            // list is ignored. The list must already be set by SetSevenDayRewardData.
            if (sevenDayRewardState.Count >= _day && _day != 0)
            {
                sevenDayRewardState[_day - 1] = 2;
            }

            if (SLGBasicUIWnd<GuiWndDailyCheckin, GuiMonoDailyCheckin>.instance.isShow)
            {
                SLGBasicUIWnd<GuiWndDailyCheckin,GuiMonoDailyCheckin>.instance.RefreshUi();
            }
            BaseBuildingModel buildingModel = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.SignInReward);
            if (buildingModel != null)
            {
                buildingModel.SetDailyRewardGoActive();
            }
        }

        /// <summary>
        /// Moves sign-in progress forward by one step. The first 0 found becomes 1 and the method
        /// returns. If no 0 exists and every state is 2, the cycle restarts as 1 followed by zeros.
        /// Otherwise nothing changes.
        /// </summary>
        public void SevenDayReSetPoint()
        {
            if(sevenDayRewardState != null)
            {
                for (int i = 0; i < sevenDayRewardState.Count;i++)
                {
                    // Example: [2,2,1,0,0,0,0] becomes [2,2,1,1,0,0,0]; only the first 0 changes.
                    if (sevenDayRewardState[i] == 0)
                    {
                        sevenDayRewardState[i] = 1;
                        if (SLGBasicUIWnd<GuiWndDailyCheckin, GuiMonoDailyCheckin>.instance.isShow)
                        {
                            SLGBasicUIWnd<GuiWndDailyCheckin, GuiMonoDailyCheckin>.instance.RefreshUi();
                        }
                        return;
                    }
                }
                for (int i = 0; i < sevenDayRewardState.Count; i++)
                {
                    // Any state that is not 2 means the cycle is not finished; for example
                    // [2,1,1,1,1,1,1] is left unchanged.
                    if(sevenDayRewardState[i] != 2)
                    {
                        return;
                    }

                }
                // Example: [2,2,2,2,2,2,2] becomes [1,0,0,0,0,0,0], so day one is available again.
                for (int i = 0; i < sevenDayRewardState.Count; i++)
                {
                    if (i == 0)
                    {
                        sevenDayRewardState[i] = 1;
                    }
                    else
                    {
                        sevenDayRewardState[i] = 0;
                    }
                }


                if (SLGBasicUIWnd<GuiWndDailyCheckin, GuiMonoDailyCheckin>.instance.isShow)
                {
                    SLGBasicUIWnd<GuiWndDailyCheckin, GuiMonoDailyCheckin>.instance.RefreshUi();
                }
                BaseBuildingModel buildingModel = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.SignInReward);
                if (buildingModel != null)
                {
                    buildingModel.SetDailyRewardGoActive();
                }
            }
        }

        //增加触发礼包的数据
        public void AddTriggerGiftData(GC2GS_TriggerGiftInfo _data)
        {
            // The list is created on first use, so adding can come before any
            // SetTriggerGiftListData call.
            if (triggerGiftList == null)
            {
                triggerGiftList = new List<GC2GS_TriggerGiftInfo>();
            }
            for (int i = 0; i < triggerGiftList.Count; i++)
            {
                // A gift already in the list only gets its free stage and notify flag updated. No
                // window opens and the existing entry object is kept.
                if (triggerGiftList[i].getGiftId() == _data.getGiftId())
                {
                    triggerGiftList[i].setFreeItemsStage(_data.getFreeItemsStage());
                    triggerGiftList[i].setNotifyFlag(_data.getNotifyFlag());
                    return;
                }
            }

            triggerGiftList.Add(_data);
            // A new gift opens its window immediately only when the main window is shown and the
            // gift window is not. If the main window is hidden, the id is stored for TriggerGift.
            // If the gift window is already open, nothing is queued.
            if (!SLGBasicUIWnd<GuiWndTriggerGiftBag, GuiMonoTriggerGiftBag>.instance.isShow)
            {
                if (SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.isShow)
                {
                    SLGBasicUIWnd<GuiWndTriggerGiftBag, GuiMonoTriggerGiftBag>.instance.OpenWnd(_data.getGiftId());
                }
                else
                {
                    triggerGiftId = _data.getGiftId();
                }
            }
        }

        //设置触发礼包数据列表
        public void SetTriggerGiftListData(List<GC2GS_TriggerGiftInfo> _list)
        {
            // The given list is stored by reference and replaces any earlier list, including gifts
            // added through AddTriggerGiftData.
            triggerGiftList = _list;
        }


        //购买触发礼包 免费部分成功时 回调
        public void OnBuyFreeGiftSuccessCallBack()
        {
            // Uses BuyFreeGiftId, which must be set before this call. Rewards come from the goods
            // config's free reward list when that config exists, and from the local
            // TriggerGiftDoc's free rewards otherwise.
            List<ItemReward> list = new List<ItemReward>();
            TriggerGiftDoc doc = TriggerGiftDocTable.TriggerGiftDocsByKey(BuyFreeGiftId);
            WCGPHPGameGoodsInfoConfig phpGoodInfo = WCGSingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(BuyFreeGiftId);
            if (phpGoodInfo != null)
            {
                if(phpGoodInfo.freeReward_list != null)
                {
                    for (int i = 0; i < phpGoodInfo.freeReward_list.Count; i++)
                    {
                        list.Add(new ItemReward((int)phpGoodInfo.freeReward_list[i].uniform_id, phpGoodInfo.freeReward_list[i].num));
                    }
                }
            }else
            {
                for (int i = 0; i < doc.FreeRewardLength; i++)
                {
                    list.Add(new ItemReward(doc.FreeReward(i).Value.ItemId, doc.FreeReward(i).Value.ItemNum));
                }
            }





            // Marks the matching gift's free part as claimed with stage 2, so the open window can
            // show the new state through RefreshFreeGift.
            for (int i = 0; i < triggerGiftList.Count;i++)
            {
                if(triggerGiftList[i].getGiftId() == BuyFreeGiftId)
                {
                    triggerGiftList[i].setFreeItemsStage(2);
                    break;
                }
            }
            if (SLGBasicUIWnd<GuiWndTriggerGiftBag, GuiMonoTriggerGiftBag>.instance.isShow)
            {
                SLGBasicUIWnd<GuiWndTriggerGiftBag, GuiMonoTriggerGiftBag>.instance.RefreshFreeGift(BuyFreeGiftId);
            }
            // The receive scene is shown with the collected items even when no trigger gift entry
            // matched.
            _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(list, null);
        }

        /// <summary>
        /// Same flow as the free-part callback, but the gift id is passed in and the paid reward
        /// lists are used. The window is refreshed only when a matching entry is found.
        /// </summary>
        public void OnBuyGiftSuccessCallBack(int _giftId)
        {
            List<ItemReward> list = new List<ItemReward>();
            TriggerGiftDoc doc = TriggerGiftDocTable.TriggerGiftDocsByKey(_giftId);
            WCGPHPGameGoodsInfoConfig phpGoodInfo = WCGSingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(_giftId);
            if (phpGoodInfo != null)
            {
                if (phpGoodInfo.reward_list != null)
                {
                    for (int i = 0; i < phpGoodInfo.reward_list.Count; i++)
                    {
                        list.Add(new ItemReward((int)phpGoodInfo.reward_list[i].uniform_id, phpGoodInfo.reward_list[i].num));
                    }
                }
            }else
            {
                for (int i = 0; i < doc.CostRewardLength; i++)
                {
                    list.Add(new ItemReward(doc.CostReward(i).Value.ItemId, doc.CostReward(i).Value.ItemNum));
                }
            }

            for (int i = 0; i < triggerGiftList.Count; i++)
            {
                if (triggerGiftList[i].getGiftId() == _giftId)
                {
                    // Stage 2 marks the paid part as bought; the free part's stage is left
                    // unchanged.
                    triggerGiftList[i].setPayItemsStage(2);
                    if (SLGBasicUIWnd<GuiWndTriggerGiftBag, GuiMonoTriggerGiftBag>.instance.isShow)
                    {
                        SLGBasicUIWnd<GuiWndTriggerGiftBag, GuiMonoTriggerGiftBag>.instance.RefreshPayGift(_giftId);
                    }
                    break;
                }
            }
            _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(list, null);

        }

        //设置月卡数据
        public void SetMonthlyCardData(List<global::GC2GS.GC2GS_MonthGiftInfo> _monthlyCardInfos)
        {
            // The list reference is stored as given. The hero card id is taken from the first card
            // with a nonzero hero card; if none has one, the previous id is kept.
            monthlyCardInfos = _monthlyCardInfos;
            for (int i = 0; i < monthlyCardInfos.Count; i++)
            {
                if (monthlyCardInfos[i].getHeroCard() != 0)
                {
                    monthlyCardHeroCardId = monthlyCardInfos[i].getHeroCard();
                    break;
                }
            }
            if (SLGBasicUIWnd<GuiWndMonthlyCard, GuiMonoMonthlyCard>.instance.isShow)
            {
                SLGBasicUIWnd<GuiWndMonthlyCard, GuiMonoMonthlyCard>.instance.RefreshHeroMonthlyCardInfo();
                SLGBasicUIWnd<GuiWndMonthlyCard, GuiMonoMonthlyCard>.instance.RefreshKingMonthlyCardInfo();
            }
            if (SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.isShow)
            {
                SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.RefreshMonthCard();
            }
        }

        //改变单张月卡数据
        public void ChangeMonthlyCardData(global::GC2GS.GC2GS_MonthGiftInfo _monthlyCardInfo)
        {
            // The card with the same gift id is replaced by the new object. With no match the list
            // stays unchanged, but the shown windows are still refreshed.
            for (int i = 0; i < monthlyCardInfos.Count; i++)
            {
                if (monthlyCardInfos[i].getGiftId() == _monthlyCardInfo.getGiftId())
                {
                    monthlyCardInfos[i] = _monthlyCardInfo;
                    break;
                }
            }
            if (SLGBasicUIWnd<GuiWndMonthlyCard, GuiMonoMonthlyCard>.instance.isShow)
            {
                SLGBasicUIWnd<GuiWndMonthlyCard, GuiMonoMonthlyCard>.instance.RefreshHeroMonthlyCardInfo();
                SLGBasicUIWnd<GuiWndMonthlyCard, GuiMonoMonthlyCard>.instance.RefreshKingMonthlyCardInfo();
            }
            if (SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.isShow)
            {
                SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.RefreshMonthCard();
            }
        }

        /// <summary>
        /// Sets the hero card id directly; only the hero card part and the gift list's month card
        /// area are refreshed.
        /// </summary>
        public void SetMonthlyCardHeroCardId(int _heroId)
        {
            monthlyCardHeroCardId = _heroId;
            if (SLGBasicUIWnd<GuiWndMonthlyCard, GuiMonoMonthlyCard>.instance.isShow)
            {
                SLGBasicUIWnd<GuiWndMonthlyCard, GuiMonoMonthlyCard>.instance.RefreshHeroCard();
            }
            if (SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.isShow)
            {
                SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.RefreshMonthCard();
            }
        }

        /// <summary>
        /// Returns 0 both when no card data has been received and when the id is not in the list.
        /// </summary>
        public int GetMonthlyCardStage(int _id)
        {
            if (monthlyCardInfos == null)
                return 0;
            for (int i = 0; i < monthlyCardInfos.Count; i++)
            {
                if (monthlyCardInfos[i].getGiftId() == _id)
                {
                    return monthlyCardInfos[i].getStage();
                }
            }
            return 0;
        }

        /// <summary>
        /// Same lookup as GetMonthlyCardStage, returning the card's count; 0 when there is no data
        /// or no match.
        /// </summary>
        public int GetMonthlyCardRewardCount(int _id)
        {
            if (monthlyCardInfos == null)
                return 0;
            for (int i = 0; i < monthlyCardInfos.Count; i++)
            {
                if (monthlyCardInfos[i].getGiftId() == _id)
                {
                    return monthlyCardInfos[i].getCount();
                }
            }
            return 0;
        }

        /// <summary>
        /// Shows the stored daily reward once. MonthlyCardDailyRewardId is reset to zero at the
        /// end, so a repeat call does nothing until a new id is set.
        /// </summary>
        public void ShowMonthlyCardDailyReward()
        {
            if (MonthlyCardDailyRewardId == 0)
                return;
            List<ItemReward> list = new List<ItemReward>();
            var phpGoodInfo = WCGSingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(MonthlyCardDailyRewardId);
            MonthGift monthGift = MonthGiftTable.MonthGiftsByKey(MonthlyCardDailyRewardId);
            for (int i = 0; i < monthGift.DailyRewardLength; i++)
            {
                list.Add(new ItemReward(monthGift.DailyReward(i).Value.ItemId, monthGift.DailyReward(i).Value.ItemNum));
            }

            //月卡的类型是 2 和 4
            if (MonthlyCardDailyRewardId == 60002 || MonthlyCardDailyRewardId == 60004)
            {
                // The hero card amount comes from GeneralTable.MonthHeroNum, indexed by the
                // quality of item MonthlyCardHeroCardId + 10000 minus 2. MonthlyCardHeroCardId
                // should therefore be set before this runs.
                int count = GeneralTable.Instance.MonthHeroNum((sbyte)ItemTable.ItemsByKey(MonthlyCardHeroCardId+10000).Quality - 2);
                list.Add(new ItemReward(MonthlyCardHeroCardId,count));
            }
            _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(list, null);
            MonthlyCardDailyRewardId = 0;
        }

        public void SetRechargeGiftTimeOutProtect(int _gfitId)
        {
            // A removal that arrived before this set cancels the guard: the pending id is consumed
            // and no timer starts.
            if(needRemoveTimeOutGiftId == _gfitId)
            {
                needRemoveTimeOutGiftId = 0;
                return;
            }
            // An existing timer is kept, so calling this again does not extend the 30 second
            // window.
            if (rechargeGiftBuySuccessTimeDict.ContainsKey(_gfitId))
            {

            }else
            {
                rechargeGiftBuySuccessTimeDict.Add(_gfitId, Time.realtimeSinceStartup);
            }
        }

        public bool IsRechargeGiftTimeOut(int _gfitId)
        {
            if (rechargeGiftBuySuccessTimeDict.ContainsKey(_gfitId))
            {
                // Within 30 real seconds of the guard starting the gift counts as in progress.
                // After that the entry is dropped and false is returned, so later calls also
                // return false.
                if(Time.realtimeSinceStartup - rechargeGiftBuySuccessTimeDict[_gfitId] > 30f)
                {
                    rechargeGiftBuySuccessTimeDict.Remove(_gfitId);
                    return false;
                }else
                {
                    return true;
                }
            }else
            {
                return false;
            }
        }

        public void RemoveRechargeGiftTimeOutProtect(int _gfitId)
        {
            // If no guard exists yet, the id is remembered so that the matching
            // SetRechargeGiftTimeOutProtect call is skipped. Only one such id is held at a time.
            if (rechargeGiftBuySuccessTimeDict.ContainsKey(_gfitId))
            {
                rechargeGiftBuySuccessTimeDict.Remove(_gfitId);
            }else
            {
                needRemoveTimeOutGiftId = _gfitId;
            }
        }
        public void SetRechargeDailyRewardStage(int _stage)
        {
            // A stage of 1 sets the flag; any other value clears it. The gift list and main window
            // red icons then reflect the new flag if those windows are shown.
            isGetRechargeDailyReward = (_stage == 1);
            if (SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.isShow)
            {
                SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.RefreshDayRewardBtn();
                SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.RefreshDayRewardRedIcon();
            }
            if (SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.isShow)
            {
                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshRechargeGiftDayRewardRedIcon();
            }
        }
    }
}
