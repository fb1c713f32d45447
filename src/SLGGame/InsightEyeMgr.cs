/*
 * Keeps client-side scouting state: outgoing spy operations and incoming spied-on operations, each
 * keyed by server id. RecSpyInfo rebuilds both dictionaries from a full server list, and the
 * Update methods patch one entry at a time, raising a UI message after each change. The Req
 * methods send requests, and the answers come back through the Rec and Update methods.
 * ReqSpyTarget stores the chosen coordinates in selectVec, so RecSpyTarget ignores answers for
 * other coordinates. OnClickSpeedUp checks the VIP limit and item stock before it asks the player
 * to confirm a speed-up.
 */
using System;
using System.Collections.Generic;
using GC2GS.p031_SpyOp;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public class InsightEyeMgr : Singleton<InsightEyeMgr>
    {
        /// <summary>
        /// Outgoing operations; RecSpyInfo replaces them wholesale and UpdateSpyOnInfo adds,
        /// refreshes or removes single entries.
        /// </summary>
        public Dictionary<long, SpyOnInfo> SpyInfoList;
        /// <summary>
        /// Operations aimed at this player; RecSpyInfo and UpdateSpiedOnInfo maintain them the same
        /// way.
        /// </summary>
        public Dictionary<long, SpiedOnInfo> SpiedInfoList;

        /// <summary>
        /// Last coordinates passed to ReqSpyTarget; RecSpyTarget acts only on a response whose x
        /// and y match them.
        /// </summary>
        private Vector2 selectVec;

        public InsightEyeMgr()
        {
            SpyInfoList = new Dictionary<long, SpyOnInfo>();
            SpiedInfoList = new Dictionary<long, SpiedOnInfo>();
        }

        /// <summary>
        /// Capacity comes from the scout table row for the building's upgrade id. A level of zero
        /// or less uses the level-1 row, so an unbuilt building still reports level-1 capacity, and
        /// no building at all gives 0.
        /// </summary>
        public int MaxSpyOnNum
        {
            get
            {
                BaseBuildingModel buildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.InsightEye);
                if (buildingModel != null)
                {
                    // The starting value is overwritten in both branches below.
                    int upgradeId = 1;
                    if (buildingModel.Level <= 0)
                    {
                        upgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(buildingModel.RefData.Id, 1);
                    }
                    else
                    {
                        upgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(buildingModel.RefData.Id, buildingModel.Level);
                    }
                    BuildingScout buildingScoutTempData = BuildingScoutTable.BuildingScoutsByKey(upgradeId);
                    return buildingScoutTempData.Capacity;
                }

                return 0;
            }
        }

        /// <summary>
        /// Building level, or 0 when the city has no such building.
        /// </summary>
        public int InsightEyeLevel
        {
            get
            {
                BaseBuildingModel buildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.InsightEye);
                if (buildingModel != null)
                {
                    return buildingModel.Level;
                }

                return 0;
            }
        }

        /// <summary>
        /// Applies three checks in order. If the VIP speed-up limit is reached, a tip offers the
        /// VIP window. If item 29 is not in stock, a tip offers to buy the configured goods.
        /// Otherwise a confirm dialog shows the stock and the remaining uses and sends ReqSpeedUp
        /// on confirm.
        /// </summary>
        public void OnClickSpeedUp(SpyOnInfo _info)
        {
            Vip vipTmpData = VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
            // With a VIP limit of 3 and acceleCount of 3, the player is blocked here.
            if (vipTmpData.VipMarchSpeedUpTimes <= _info.acceleCount)
            {
                string failTip = SLGLanguageSqlite.instance.GetLanguage("SpeedupMarchFail02");
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(failTip, delegate ()
                {
                    SLGBasicUIWnd<GUIWndVip, GUIMonoVip>.instance.showWnd();
                });
                return;
            }

            int itemCount = Singleton<ItemMgr>.instance.GetItemCount(29);
            Item itemTempData = ItemTable.ItemsByKey(29);
            if (itemCount < 1)
            {
                string failTip = SLGLanguageSqlite.instance.getLanguage("SpeedupMarchFail01", SLGLanguageSqlite.instance.getLanguage(itemTempData.NameKey));
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(failTip, delegate ()
                {
                    GoodsInfo buyGood = new GoodsInfo();
                    buyGood.goodsId = GeneralTable.Instance.MarchSpeedUpGoodId;
                    buyGood.SetGoods(GeneralTable.Instance.MarchSpeedUpGoodId);
                    SLGBasicUIWnd<GUIWndRechargeShopItemUse, GUIMonoRechargeShopItemUse>.instance.OpenWindow(buyGood);
                });
                return;
            }



            // The check above has already returned at the limit, so this is at least 1. For
            // example, a limit of 3 with 1 use gives 2.
            int usetTimes = Mathf.Max(vipTmpData.VipMarchSpeedUpTimes - _info.acceleCount, 0);
            string confirmTip = SLGLanguageSqlite.instance.getLanguage("ConfirmSpeedupMarch", SLGLanguageSqlite.instance.getLanguage(itemTempData.NameKey), itemCount,
                usetTimes);
            SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(confirmTip, delegate ()
            {
                ReqSpeedUp(_info.id);
            });
        }

        /// <summary>
        /// Both dictionaries are cleared first, so a null list leaves that dictionary empty.
        /// GET_MARCH_INVADE is raised only when the spied-on list is non-null.
        /// </summary>
        public void RecSpyInfo(GC2GS_031_001_SpyInfoRes _msg)
        {
            var spyInfo = _msg.getSpyInfoList();
            var spiedInfo = _msg.getSpiedInfoList();
            SpyInfoList.Clear();
            if (spyInfo != null)
            {
                for (int i = 0; i < spyInfo.Count; i++)
                {
                    var newInfo = new SpyOnInfo();
                    newInfo.SetData(spyInfo[i]);
                    // Indexer assignment means that if an id appears twice, the later entry wins.
                    SpyInfoList[newInfo.id] = newInfo;
                }
            }
            SpiedInfoList.Clear();
            if (spiedInfo != null)
            {
                for (int i = 0; i < spiedInfo.Count; i++)
                {
                    var newInfo = new SpiedOnInfo();
                    newInfo.SetData(spiedInfo[i]);
                    SpiedInfoList[newInfo.id] = newInfo;
                }
                SlgMsgSend.SendMsg(SlgMsgType.GET_MARCH_INVADE, null);
            }
        }

        /// <summary>
        /// An operation is finished once the completed value reaches the total. An unfinished
        /// unknown id gets a new entry, which is then filled. A finished known id is removed, and a
        /// finished unknown id changes nothing. UPDATE_SPYON is raised in every case.
        /// </summary>
        public void UpdateSpyOnInfo(SpyInfo _info)
        {
            bool finished = _info.getTotalValue() <= _info.getCompletedValue();
            if (!finished && !SpyInfoList.ContainsKey(_info.getId()))
            {
                var newInfo = new SpyOnInfo();
                SpyInfoList[_info.getId()] = newInfo;
            }
            if (SpyInfoList.ContainsKey(_info.getId()))
            {
                if (finished)
                {
                    SpyInfoList.Remove(_info.getId());
                }
                else
                {
                    SpyInfoList[_info.getId()].SetData(_info);
                }
            }
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_SPYON, null);
        }

        /// <summary>
        /// Same pattern as UpdateSpyOnInfo, but an operation is finished when the remaining time is
        /// zero or less. UPDATE_SPIEDON is always raised.
        /// </summary>
        public void UpdateSpiedOnInfo(SpiedInfo _info)
        {
            bool finished = _info.getRemainingTime() <= 0;
            if (!finished && !SpiedInfoList.ContainsKey(_info.getId()))
            {
                var newInfo = new SpiedOnInfo();
                SpiedInfoList[_info.getId()] = newInfo;
            }
            if (SpiedInfoList.ContainsKey(_info.getId()))
            {
                if (finished)
                {
                    SpiedInfoList.Remove(_info.getId());
                }
                else
                {
                    SpiedInfoList[_info.getId()].SetData(_info);
                }
            }
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_SPIEDON, null);
        }

        public void RecSpyTarget(GC2GS_031_005_SelectSpyTargetRes _msg)
        {
            if (_msg.getX() == selectVec.x && _msg.getY() == selectVec.y)
            {
                // The shield only blocks scouting when the target coordinates are in UserDic and
                // the server reports the shield open. The tip names item 38.
                if (Singleton<WorldMapResource>.instance.UserDic.ContainsKey(selectVec) &&
                    _msg.getIsShieldOpen())
                {
                    Item tmpData = ItemTable.ItemsByKey(38);
                    SLGBasicUIWnd<GUIWndTipMessage,GUIMonoTipMessage>.instance.showTextInfo(
                        SLGLanguageSqlite.instance.getLanguage("ScoutTemindTips2", SLGLanguageSqlite.instance.GetLanguage(tmpData.NameKey)));
                    return;
                }
                // A target whose insight eye level is above this player's is rejected with a tip.
                if (_msg.getInsightEyeLvl() > InsightEyeLevel)
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ScoutTemindTips3"));
                    return;
                }

                // When both checks pass, the scout window opens with the server's time cost and
                // the chosen coordinates.
                SLGBasicUIWnd<GUIWndMagicInfo, GUIMonoMagicInfo>.instance.OpenWindow(_msg.getSpySpendTimeSec(), selectVec);
            }
        }

        public void ReqSpyInfo()
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_031_001_SpyInfo.make_031_001_SpyInfo());
        }

        public void ReqDoSpy(Vector2 _vec)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_031_002_DoSpy.make_031_002_DoSpy(_vec));
        }

        public void ReqSpeedUp(long _id)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_031_004_SpeedUpSpy.make_031_004_SpeedUpSpy(_id));
        }

        /// <summary>
        /// selectVec is set before sending so that RecSpyTarget can match the response.
        /// </summary>
        public void ReqSpyTarget(Vector2 _vec)
        {
            selectVec = _vec;
            WCGGSClientListener.instance.sendMesByLog(GCWriter_031_005_SelectSpyTarget.make_031_005_SelectSpyTarget(_vec));
        }
    }

    /// <summary>
    /// One outgoing operation. Its progress blends the server's completed fraction with how much of
    /// the current stage has elapsed on the client clock.
    /// </summary>
    public class SpyOnInfo
    {
        public long id;
        public long totalValue;
        public long completedValue;
        public long stageStartTime;
        public long stageEndTime;
        public Vector2 targetVec;
        public DateTime remainTime;
        public int remainTotalTime;
        public int acceleCount;
        public void SetData(SpyInfo _info)
        {
            id = _info.getId();
            totalValue = _info.getTotalValue();
            completedValue = _info.getCompletedValue();
            stageStartTime = _info.getStageStartTime();
            stageEndTime = _info.getStageEndTime();
            targetVec = new Vector2(_info.getX(), _info.getY());
            // Absolute end of the current stage, converted from the stage end timestamp after a
            // cast to int.
            remainTime = TimeUtil.GetDataTime((int)stageEndTime);
            // Taken from the stage bounds. It records the full stage length that GetProgress
            // divides by.
            remainTotalTime = (int)(stageEndTime - stageStartTime);
            acceleCount = _info.getSpeedUpTimes();
        }

        /// <summary>
        /// Moves the stage end to client now plus the given number of seconds.
        /// </summary>
        public void SetRemainTime(int _time)
        {
            var tmpTime = TimeUtil.GetCurrentTimeByClient();
            var newTime = tmpTime.AddSeconds(_time);
            remainTime = newTime;
        }

        /// <summary>
        /// Seconds left until remainTime, or 0 once that moment has passed.
        /// </summary>
        public int GetRemainTime()
        {
            var curTime = TimeUtil.GetCurrentTimeByClient();
            int time = remainTime > curTime ? (int)TimeUtil.GetDeltaTimeInSeconds(remainTime, curTime) : 0;
            return time;
        }

        /// <summary>
        /// The elapsed share of the stage fills the part not yet completed. With 2 of 4 completed
        /// (0.5) and 30 of 60 stage seconds left, the result is 0.5 + 0.5 * 0.5 = 0.75.
        /// </summary>
        public float GetProgress()
        {
            var protress = completedValue * 1f / totalValue;
            return protress + (1- GetRemainTime() * 1f / remainTotalTime) * (1- protress);
        }

    }

    /// <summary>
    /// One operation against this player. Its end time is fixed as the client time at receipt plus
    /// the server's remaining seconds.
    /// </summary>
    public class SpiedOnInfo
    {
        public long id;
        public long remainingTime;
        public long totalValue;
        public long completedValue;
        public Vector2 targetVec;
        public DateTime clientTime;
        public DateTime targetTime;
        public long uid;
        public string name;
        public int level;
        public int icon;
        public string guildCode;

        public void SetData(SpiedInfo _info)
        {
            id = _info.getId();
            remainingTime = _info.getRemainingTime();
            targetVec = new Vector2(_info.getX(), _info.getY());
            // Capturing the client time here makes targetTime the receipt time plus remainingTime.
            clientTime = TimeUtil.GetCurrentTimeByClient();
            targetTime = clientTime.AddSeconds(remainingTime);
            uid = _info.getSpyUid();
            name = _info.getSpyName();
            level = _info.getLevel();
            icon = _info.getSpyIcon();
            guildCode = _info.getSpyGuildCode();
            totalValue = _info.getTotalValue();
            completedValue = _info.getCompletedValue();
        }
    }
}
