/*
 * Tracks server timers on the client and pushes each timer's remaining time into the game model it
 * belongs to. SetUserInfoTimerList stores the latest timer info and a client-side end time under a
 * key of timer type plus object id, and drops both when no time remains. It then switches on the
 * type to update currency restore times, buffs, building upgrades, troop work, forging, gifts and
 * castle fire. ClearData empties both dictionaries and the upgrade queues of four models, so later
 * timer messages can refill them. The two dictionaries share one key set and use
 * TimerKey.EqualityComparer for lookups.
 */
namespace SLGGame
{
    using GC2GS;
    using System;
    using System.Collections.Generic;
    using XLua;

    [Hotfix]
    public class UserInfoTimerMgr : Singleton<UserInfoTimerMgr>
    {
        /// <summary>
        /// Latest timer message per key; it holds the same keys as timerEndTime.
        /// </summary>
        public Dictionary<TimerKey, GC2GS_TimerInfo> timerDic;
        /// <summary>
        /// Client time at which each timer ends, computed when its message arrived.
        /// </summary>
        public Dictionary<TimerKey, DateTime> timerEndTime;

        public UserInfoTimerMgr()
        {
            this.timerDic = new Dictionary<TimerKey, GC2GS_TimerInfo>(new TimerKey.EqualityComparer());
            this.timerEndTime = new Dictionary<TimerKey, DateTime>(new TimerKey.EqualityComparer());
        }

        public void ClearData()
        {
            this.timerDic.Clear();
            this.timerEndTime.Clear();
            // These upgrade queues are filled by AddUpgradeInfo in SetUserInfoTimerList, so they
            // are emptied along with the timers.
            Singleton<CityBuildModel>.instance.upgradeQueue.Clear();
            Singleton<AstrologyModel>.instance.upgradeQueue.Clear();
            Singleton<ScienceModel>.instance.upgradeQueue.Clear();
            Singleton<ApparatusModel>.instance.upgradeQueue.Clear();
        }

        public void SetUserInfoTimerList(GC2GS_TimerInfo info)
        {
            GC2GS_TimerInfo timer = null;
            // Type and object id together form the key, so one object can carry timers of several
            // types.
            TimerKey key = new TimerKey((TimerTypeEnum) info.getTimerType(), info.getObjectId());
            if (!this.timerDic.TryGetValue(key, out timer))
            {
                this.timerDic.Add(key, info);
                this.timerEndTime.Add(key, TimeUtil.GetCurrentTimeByClient().AddSeconds(info.getRemainSec()));
            }
            // Whether the entry is new or existing, it ends up holding this message and an end
            // time of client now plus the remaining seconds; 90 seconds left at client time T
            // gives T + 90 s.
            this.timerDic[key] = info;
            this.timerEndTime[key] = TimeUtil.GetCurrentTimeByClient().AddSeconds(info.getRemainSec());
            // A timer with no time left is removed from both dictionaries, but the switch below
            // still runs, so its model receives 0.
            if (info.getRemainSec() == 0)
            {
                this.timerDic.Remove(key);
                this.timerEndTime.Remove(key);
            }
            TimerTypeEnum timerType = (TimerTypeEnum) info.getTimerType();
            switch (timerType)
            {
                case TimerTypeEnum.Energy_Restore:
                    Singleton<CurrencyMgr>.instance.InitEnergySecondTime(info.getRemainSec());
                    break;

                case TimerTypeEnum.WarToken_Restore:
                    Singleton<CurrencyMgr>.instance.InitWarTokenSecondTime(info.getRemainSec());
                    break;

                case TimerTypeEnum.HuntToken_Restore:
                    Singleton<CurrencyMgr>.instance.InitHuntTokenSecondTime(info.getRemainSec());
                    break;

                case TimerTypeEnum.CityOpenShield:
                    Singleton<CharacterMgr>.instance.InitBuffTime(info.getRemainSec(), timerType);
                    break;

                case TimerTypeEnum.Ordnance_ApparatusUp:
                {
                    ApparatusItemModel apparatusById = Singleton<ApparatusModel>.instance.GetApparatusById((int) info.getObjectId());
                    // Help can be requested only when the server's group-up value is 0.
                    apparatusById.CanAskForHelp = info.getGroupUp() == 0;
                    apparatusById.SetUpgradeTime(info.getRemainSec());
                    apparatusById.SetUpgradeTotalTime(info.getTotalTm());
                    // The item joins the upgrade queue only while time remains; a finished timer
                    // still updates its times but is not queued.
                    if (info.getRemainSec() > 0)
                    {
                        Singleton<ApparatusModel>.instance.AddUpgradeInfo(apparatusById);
                    }
                    break;
                }
                case TimerTypeEnum.Institute_Study:
                {
                    ScienceItemModel currentScienceItemModelByRefId = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelByRefId((int) info.getObjectId());
                    currentScienceItemModelByRefId.CanAskForHelp = info.getGroupUp() == 0;
                    currentScienceItemModelByRefId.SetUpgradeTime(info.getRemainSec());
                    currentScienceItemModelByRefId.SetUpgradeTotalTime(info.getTotalTm());
                    if (info.getRemainSec() > 0)
                    {
                        Singleton<ScienceModel>.instance.AddUpgradeInfo(currentScienceItemModelByRefId);
                    }
                    break;
                }
                case TimerTypeEnum.PetSchool_AstologyUp:
                {
                    AstrologyItemModel currentScienceItemModelByRefId = Singleton<AstrologyModel>.instance.GetCurrentScienceItemModelByRefId((int) info.getObjectId());
                    currentScienceItemModelByRefId.CanAskForHelp = info.getGroupUp() == 0;
                    currentScienceItemModelByRefId.SetUpgradeTime(info.getRemainSec());
                    currentScienceItemModelByRefId.SetUpgradeTotalTime(info.getTotalTm());
                    if (info.getRemainSec() > 0)
                    {
                        Singleton<AstrologyModel>.instance.AddUpgradeInfo(currentScienceItemModelByRefId);
                    }
                    break;
                }
                case TimerTypeEnum.Castle_Prosperity:
                    break;

                case TimerTypeEnum.CityWall_CrystalStore:
                    Singleton<CityWallModel>.instance.crystalItemModel.RecoverTime = info.getRemainSec();
                    Singleton<CityWallModel>.instance.crystalItemModel.IsRecover = true;
                    break;

                case TimerTypeEnum.CityWall_WallMHPStore:
                {
                    WallBuidlingModel model6 = (WallBuidlingModel) Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(SLGGame.RefData.EnumBuildingType.CityWall);
                    model6.RecoverTime = info.getRemainSec();
                    break;
                }
                case TimerTypeEnum.BLDG_UPGRADE:
                {
                    BaseBuildingModel buildingInfoByUId = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(info.getObjectId());
                    buildingInfoByUId.SetUpgradeTime(info.getRemainSec());
                    buildingInfoByUId.SetUpgradeTotalTime(info.getTotalTm());
                    buildingInfoByUId.CanAskForHelpInBuilding = info.getGroupUp() == 0;
                    if (info.getRemainSec() > 0)
                    {
                        Singleton<CityBuildModel>.instance.AddUpgradeInfo(buildingInfoByUId);
                    }
                    break;
                }
                case TimerTypeEnum.BARRACKS_RECRUIT:
                case TimerTypeEnum.HOSPITAL_CURE:
                {
                    ArmyBuildingModel model2 = (ArmyBuildingModel) Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(info.getObjectId());
                    // The building type picks the state: Barracks and MagicBarracks become
                    // Recruit, and Hospital becomes Cure. Any other type keeps its state but still
                    // gets both times.
                    if ((model2.RefData.BuildingType == SLGGame.RefData.EnumBuildingType.Barracks) || (model2.RefData.BuildingType == SLGGame.RefData.EnumBuildingType.MagicBarracks))
                    {
                        model2.BuildingState = ArmyBuildingState.Recruit;
                    }
                    else if (model2.RefData.BuildingType == SLGGame.RefData.EnumBuildingType.Hospital)
                    {
                        model2.BuildingState = ArmyBuildingState.Cure;
                    }
                    model2.SetManageTime(info.getRemainSec());
                    model2.SetManageTotalTime(info.getTotalTm());
                    break;
                }
                case TimerTypeEnum.Fight_Fanatic:
                    Singleton<CharacterMgr>.instance.AddBuffTime(info.getRemainSec(), SLGGame.RefData.EnumPassiveEffectType.WarFever, true);
                    break;

                case TimerTypeEnum.Item_Buff:
                    // For buff items the object id carries the passive effect type, so object id 5
                    // is read as effect type 5.
                    Singleton<CharacterMgr>.instance.AddBuffTime(info.getRemainSec(), (SLGGame.RefData.EnumPassiveEffectType) ((int) info.getObjectId()), true);
                    break;

                case TimerTypeEnum.EquipForging:
                    // Forging stores an absolute end time and the timer message, then broadcasts
                    // the remaining seconds to listeners.
                    Singleton<ItemMgr>.instance.ArtifactForgingTime = TimeUtil.GetCurrentTimeByClient().AddSeconds(info.getRemainSec());
                    Singleton<ItemMgr>.instance.artifactTimerInfo = info;
                    SlgMsgSend.SendMsg(SlgMsgType.SPEED_FORGE_CALLBACK, new SpeedMsgModel { 
                        time = info.getRemainSec()
                    });
                    break;

                case TimerTypeEnum.PubTask:
                    SlgMsgSend.SendMsg(SlgMsgType.SPEED_PUBTASK_CALLBACK, new SpeedMsgModel { 
                        time = info.getRemainSec()
                    });
                    break;

                default:
                    if (timerType == TimerTypeEnum.TriggerGift)
                    {
                        // Trigger gifts are added only while time remains, whereas the level gift
                        // branch below adds its entry even at 0.
                        if (info.getRemainSec() > 0)
                        {
                            Singleton<RechargeGiftMgr>.instance.AddRechargeGiftTimeData((int) info.getObjectId(), TimeUtil.GetCurrentTimeByClient().AddSeconds(info.getRemainSec()));
                        }
                    }
                    else if (timerType == TimerTypeEnum.CastleFire)
                    {
                        // The fire flag is true only while seconds remain; the end time is set in
                        // both cases.
                        Singleton<MainCityModel>.instance.SetFire(info.getRemainSec() > 0);
                        Singleton<MainCityModel>.instance.SetFireEndTime(TimeUtil.GetCurrentTimeByClient().AddSeconds(info.getRemainSec()));
                    }
                    else if (timerType == TimerTypeEnum.CastleLvGift)
                    {
                        Singleton<RechargeGiftMgr>.instance.AddRechargeGiftTimeData((int) info.getObjectId(), TimeUtil.GetCurrentTimeByClient().AddSeconds(info.getRemainSec()));
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Dictionary key made of a timer type and an object id.
    /// </summary>
    public struct TimerKey
    {
        public TimerTypeEnum timerType;
        public long objectId;
        [Hotfix]
        public TimerKey(TimerTypeEnum _timerType, long _objectId)
        {
            this.timerType = _timerType;
            this.objectId = _objectId;
        }

        /// <summary>
        /// Compares both fields directly; both dictionaries in UserInfoTimerMgr are built with this
        /// comparer.
        /// </summary>
        public class EqualityComparer : IEqualityComparer<TimerKey>
        {
            [Hotfix]
            public bool Equals(TimerKey t1, TimerKey t2)
            {
                return ((t1.timerType == t2.timerType) && (t1.objectId == t2.objectId));
            }

            [Hotfix]
            public int GetHashCode(TimerKey obj)
            {
                // XOR of the two field hashes. Equal keys always hash equally, and a collision
                // only makes a lookup slower.
                return (obj.timerType.GetHashCode() ^ obj.objectId.GetHashCode());
            }
        }
    }
}
