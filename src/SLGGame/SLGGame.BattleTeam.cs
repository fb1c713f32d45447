/*
 * Holds client-side state for the player's march teams and world marches. MyWorldMarchInfo turns a
 * server march packet into map positions and a speed. Depending on the stage type, it then derives
 * either a travel time or a gather rate and capacity. Its Collection branch reads the team's
 * TotalWeight through BattleTeamMgr. BattleTeamInfo keeps a list of TeamHeroInfo slots in which
 * HeroID 0 marks an empty slot. Its methods derive troops, carried weight, speed, status text and
 * readiness from those slots and from shared singletons. Within this code TotalWeight changes only
 * in RefreshTeamInfo, so gather capacity uses whatever weight that method last computed.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GC2GS;

namespace SLGGame
{
    /// <summary>
    /// 我的郡侵信息
    /// </summary>
    public class MyWorldMarchInfo
    {
        public MyWorldMarchInfo()
        {
        }

        /// <summary>
        /// 移速
        /// </summary>
        public float Speed;

        /// <summary>
        /// 总时间
        /// </summary>
        public float TotalTime;

        /// <summary>
        /// 服务器下发的城的坐标
        /// </summary>
        public Vector2 SeverCityPos;

        /// <summary>
        /// 服务器下发的目标的坐标
        /// </summary>
        public Vector2 SeverTargetPos;

        /// <summary>
        /// 服务器下发的阶段开始方位
        /// </summary>
        public Vector2 SeverStageChgPos;

        /// <summary>
        /// 服务器下发的行军信息
        /// </summary>
        public GC2GS.GC2GS_MyWorldMarchInfo SeverMarchInfo;

        //采集速率
        public float GatherSpeed;
        //采集负载
        public float GatherWeight;

        // 服务器返回的部队行军信息
        public void SetMyWorldMarchInfo(GC2GS.GC2GS_MyWorldMarchInfo _info)
        {
            // The raw packet is kept so the Collection branch below, and later readers, can still
            // query target type, team ID and extra data.
            SeverMarchInfo = _info;

            // City, target and stage-start positions are copied into vectors so that distances can
            // be taken with vector subtraction.
            SeverCityPos = new Vector2(_info.getCityX(), _info.getCityY());
            SeverTargetPos = new Vector2(_info.getTargetX(), _info.getTargetY());
            SeverStageChgPos = new Vector2(_info.getStageStartX(), _info.getStageStartY());
            // The server sends speed scaled by 1000. For example, a stage speed of 2500 becomes
            // 2.5 map units per time unit.
            Speed = _info.getStageSpeed() / 1000.0f;
            // The stage type integer is cast straight to MarchingStatus. Any value without a case
            // below falls to default.
            MarchingStatus eStatus = (MarchingStatus)_info.getStageType();

            switch (eStatus)
            {
                case MarchingStatus.Marching:
                    {
                        // Outbound time is the distance from the stage start to the target divided
                        // by speed. For example, 10 units at speed 2.5 gives a TotalTime of 4.
                        TotalTime = (SeverStageChgPos - SeverTargetPos).magnitude / Speed;
                    }
                    break;
                case MarchingStatus.BackCity:
                    {
                        // A returning team measures from the stage start to the home city instead
                        // of to the target.
                        TotalTime = (SeverStageChgPos - SeverCityPos).magnitude / Speed;
                    }
                    break;
                case MarchingStatus.Collection:
                    {
                        // The target map object supplies the resource rate that converts the
                        // team's carry weight into an amount of resource.
                        GroundMapObjectRef objectRef = Singleton<WorldMapMgr>.instance.GetGroundMapObjectRef(SeverMarchInfo.getTargetTypeId(), true);
                        float resRate = TransitionUtil.GetResourceRate(objectRef.mapObjectElement);

                        BattleTeamInfo teamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(SeverMarchInfo.getTeamId());
                        // Extra data is read as two semicolon-separated numbers, gather speed then
                        // a limit. They are parsed with the invariant culture, so '.' is the
                        // decimal mark on every device locale. With fewer than two fields,
                        // GatherSpeed and GatherWeight keep their previous values.
                        string[] dataArr = SeverMarchInfo.getExtraData2().Split(';');
                        if (dataArr.Length >= 2)
                        {
                            GatherSpeed = float.Parse(dataArr[0], System.Globalization.CultureInfo.InvariantCulture);
                            // Capacity is the smaller of weight over rate and the server limit.
                            // For example, TotalWeight 1200, rate 2 and limit 800 give min(600,
                            // 800) = 600.
                            GatherWeight = Math.Min(teamInfo.TotalWeight / resRate, float.Parse(dataArr[1], System.Globalization.CultureInfo.InvariantCulture));
                        }
                    }
                    break;
                default:
                    // Stages other than marching and returning get no travel time.
                    TotalTime = 0;
                    break;
            }
        }
    }

    /// <summary>
    /// 每次重新分配部队信息
    /// </summary>
    public struct AllotSoliderInfo
    {
        /// <summary>
        /// The parameters come in the order hero, soldier type, count, which differs from the field
        /// order.
        /// </summary>
        public AllotSoliderInfo(int _heroID,int __soliderType, int _soliderNum)
        {
            SoliderID=__soliderType;
            SoliderNum=_soliderNum;
            HeroID = _heroID;
        }
        //兵种ID
        public int SoliderID;
        //兵数量
        public int SoliderNum;
        //武将ID
        public int HeroID;

    }

    /// <summary>
    /// 战斗队列武将信息（唯一的信息数据集合）
    /// </summary>
    public class TeamHeroInfo
    {
        public TeamHeroInfo(int _heroID, int _armyType, int _armyQuanity, int _soldierStrengthenLv)
        {
            HeroID=_heroID;
            ArmyType=_armyType;
            ArmyQuanity=_armyQuanity;
            SoldierStrengthenLv=_soldierStrengthenLv;
        }
        //武将ID位0时代表空
        public int HeroID;
        public int ArmyType;
        public int ArmyQuanity;
        public int SoldierStrengthenLv;

        /// <summary>
        /// The slot is returned to the empty state through HeroID 0, so the counting methods skip
        /// it. The object stays in HeroList, so the other slot indices do not shift.
        /// </summary>
        public void Reset()
        {
            HeroID = 0;
            ArmyType = 0;
            ArmyQuanity = 0;
            SoldierStrengthenLv = 0;
        }
    }

    /// <summary>
    /// 作战队信息
    /// </summary>
    public class BattleTeamInfo
	{
        /// <summary>
        /// The team's slot number, which IsMarchLock uses to look up this team's unlock level.
        /// </summary>
        public int index;

		/// <summary>
		/// 战力
		/// </summary>
		public long FightingPower;

        /// <summary>
        /// 出征总兵力
        /// </summary>
        public float TotalTroops;

        // 行军速度
        public float MoveSpeed;

		/// <summary>
		/// 负重
		/// </summary>
		public float TotalWeight;

		/// <summary>
		/// 辎重
		/// </summary>
		public int OrdnanceID;

		/// <summary>
		/// 属性光环，该集合相当与光环型技能列表
		/// </summary>
		public List<int> TeamHaloList = new List<int>();

        /// <summary>
        /// 部队状态
        /// </summary>
        public MarchingStatus MarchingStatu;

        /// <summary>
        /// 武将战斗队列
        /// </summary>
        public List<TeamHeroInfo> HeroList = new List<TeamHeroInfo>();

        /// <summary>
        /// 战法安排一，参考RefData.EnumWarArrange
        /// </summary>
        public int WarSkillArrange1;

        /// <summary>
        /// 战法安排二，参考RefData.EnumWarArrange
        /// </summary>
        public int WarSkillArrange2;

        /// <summary>
        /// 是否为自动战斗队列
        /// </summary>
        public bool IsAutoBattleArmy = false;

        /// <summary>
        /// 部队状态
        /// </summary>
        public string GetMarchingStatusString()
        {
            // The strings are language-table keys, translated only on return.
            string statusText = string.Empty;
            switch (MarchingStatu)
            {
                // Idle and just-arrived teams share the same standing text.
                case MarchingStatus.None:
                case MarchingStatus.ArrivedHome:
                    statusText = "$TeamStanding";
                    break;
                case MarchingStatus.Collection:
                    statusText = "InGather";
                    break;
                case MarchingStatus.Marching:
                    statusText = "InMarch";
                    break;
                case MarchingStatus.Visiting:
                    statusText = "InLookFor";
                    break;
                case MarchingStatus.BackCity:
                    statusText = "InBack";
                    break;
                case MarchingStatus.DefendCity:
                    statusText = "InDefendCity";
                    break;
                case MarchingStatus.DefendFriend:
                    statusText = "InHelpDefense";
                    break;
                case MarchingStatus.Garrison:
                    statusText = "InGarrison";
                    break;
            }
     
            // A status without a case leaves the key empty and returns an empty string without any
            // language lookup.
            return !string.IsNullOrEmpty(statusText) ? SLGLanguageSqlite.instance.GetLanguage(statusText) : string.Empty;
        }

        public string GetMarchingStatusTip()
        {
            // Unlike GetMarchingStatusString, this returns the key itself, not translated text.
            // None, ArrivedHome and statuses without a case all give an empty string.
            string statusText = string.Empty;
            switch (MarchingStatu)
            {
                case MarchingStatus.None:
                    break;
                case MarchingStatus.Collection:
                    statusText = "GatherTips";
                    break;
                case MarchingStatus.Marching:
                    statusText = "MarchTips";
                    break;
                case MarchingStatus.Visiting:
                    statusText = "LookForTips";
                    break;
                case MarchingStatus.BackCity:
                    statusText = "BackTips";
                    break;
                case MarchingStatus.DefendCity:
                    statusText = "DefendCityTips";
                    break;
                case MarchingStatus.DefendFriend:
                    statusText = "HelpDefenseTips";
                    break;
                case MarchingStatus.Garrison:
                    statusText = "GarrisonTips";
                    break;
            }

            return statusText;
        }

        /// <summary>
        /// 我的出征部队武将数量
        /// </summary>
        public int GetBattleTeamHeroCount()
        {
            // Only occupied slots count, because empty slots stay in the list with HeroID 0.
            int heroCount = 0;
            for (int i = 0; i < HeroList.Count; i++)
            {
                if (HeroList[i].HeroID != 0)
                {
                    heroCount++;
                }
            }
            return heroCount;
        }

        /// <summary>
        /// 刷新战斗队伍承受总负担和总兵力
        /// </summary>
        public void RefreshTeamInfo()
        {
            // Both totals are zeroed first, so repeated calls recompute them instead of
            // accumulating.
            TotalTroops = 0;
            TotalWeight = 0;
            for (int i = 0; i < HeroList.Count; i++)
            {
                // A slot contributes only when it has both a hero and an army type.
                if (HeroList[i].HeroID != 0 && HeroList[i].ArmyType != 0)
                {
                    TotalTroops += HeroList[i].ArmyQuanity;
                    // Weight is the per-soldier weight times quantity. For example, 100 soldiers
                    // of weight 2 add 200 to TotalWeight and 100 to TotalTroops.
                    TotalWeight += Singleton<BattleTeamMgr>.instance.GetSingleArmyWeight(HeroList[i].ArmyType) * HeroList[i].ArmyQuanity;
                }
            }
            // An OrdnanceID of 0 means no ordnance, so no attribute bonus is added.
            if (OrdnanceID != default(int))
            {
                var apparatus = Singleton<ApparatusModel>.instance.GetApparatusByType(OrdnanceID);
                var count = default(int);
                var appAttributeLength = apparatus.RefData.AppAttributeLength;
                // Every attribute of the ordnance is scanned, and each Weight-type entry is added.
                // An ordnance with no such entry leaves the weight unchanged.
                while (count < appAttributeLength)
                {
                    var data = apparatus.RefData.AppAttribute(count);
                    if (data.Value.AppAttributeType == SLGGame.RefData.EnumAppAttribute.Weight)
                    {
                        TotalWeight += data.Value.AppAttributeValue;
                    }
                    count = count + 1;
                }
            }
            // The sum is floored to a whole number. For example, 250.7 becomes 250.
            TotalWeight = Mathf.FloorToInt(TotalWeight);
        }

        //刷新队伍速度
        public void RefreshTeamSpeed()
        {
            // Speed restarts from the table's base value on each call, so the bonus is never
            // applied twice.
            MoveSpeed = RefData.GeneralTable.Instance.MarchInitialSpeed;
            float add=Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.MarchSpdAllBonusPer, BuffValueType.Percent);
            // The bonus is a fraction, where 0.2 means +20%. Zero or negative values leave the
            // base speed unchanged.
            if(add>0)
            {
                // For example, base 1.5 with a bonus of 0.2 gives 1.5 × 1.2 = 1.8, rounded to
                // three decimals.
                MoveSpeed = (float) Math.Round(MoveSpeed*(1+add),3);
            }
        }

        /// <summary>
        /// 搜寻是否有部队为空的队列部队信息结构体
        /// </summary>
        /// <returns></returns>
        public bool SearchHeroHasSoldier()
        {
            // Returns false at the first occupied slot that has no soldiers. Empty slots are
            // ignored, so an empty list returns true.
            for (int i = 0; i < HeroList.Count; i++)
            {
                if (HeroList[i].HeroID != 0)
                {
                    if (HeroList[i].ArmyQuanity == 0)
                    {
                        return false;
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// 武将位置
        /// </summary>
        public int GetHeroIDIndex(int _heroID)
        {
            // Returns the first matching index, or -1 when there is none. Passing 0 finds the
            // first empty slot.
            int returnvalue = -1;
            for (int i = 0; i < HeroList.Count; i++)
            {
                if (HeroList[i].HeroID == _heroID)
                {
                    returnvalue = i;
                    break;
                }
            }
            return returnvalue;
        }

        /// <summary>
        /// 设置军队状态
        /// </summary>
        public void SetMarchingStatus(MarchingStatus _type)
        {
            // ArrivedHome is stored as None, so a team that has just arrived reads as idle.
            if (_type == MarchingStatus.ArrivedHome)
            {
                MarchingStatu = MarchingStatus.None;
            }
            else
            {
                MarchingStatu = _type;
            }
        }

        /// <summary>
        /// 军队是否空闲
        /// </summary>
        public bool IsMarchingFree()
        {
            // A garrisoned team counts as free here.
            return MarchingStatu == MarchingStatus.None || MarchingStatu == MarchingStatus.ArrivedHome || MarchingStatu == MarchingStatus.Garrison;
        }

        /// <summary>
        /// Same check as IsMarchingFree, but a garrisoned team counts as busy.
        /// </summary>
        public bool IsMarchingFreeExceptGarrison()
        {
            return MarchingStatu == MarchingStatus.None || MarchingStatu == MarchingStatus.ArrivedHome;
        }

        //此军队是否锁定
        public bool IsMarchLock()
        {
            // Returns true once the player's level reaches the unlock level configured for this
            // team's index.
            return Singleton<CharacterMgr>.instance.PlayerLevel >= SLGGame.RefData.GeneralTable.Instance.ArrayUnlockLevel(index);
        }

        //该队伍的兵种是否是满级兵种
        public bool IsArmsMaxLvl()
        {
            // Empty slots are skipped, so a team with no heroes returns true.
            for (int i = 0; i < HeroList.Count; i++)
            {
                if (HeroList[i].HeroID != 0)
                {
                    // The slot's army type is used as the actor key. Its army kind gives the top
                    // soldier, which must equal the slot's type.
                    var actor=RefData.ActorTable.ActorsByKey(HeroList[i].ArmyType);
                    if (TransitionUtil.GetTopSolider(actor.ArmyKindtype) != HeroList[i].ArmyType)
                    {
                        return false;
                    }
                }
            }
            return true;
        }


    }
}
