/*
 * Keeps the client-side copy of the player's battle teams and their marches, and answers UI and
 * game queries from it. InitServerTeam builds one BattleTeamInfo per TeamType from server team
 * details, and most other methods read or update that list by index. Those methods assume it has
 * run, because many of them index positions 0 to 3 (or 4) directly. Request methods send a
 * team-setting message through WCGGSClientListener and store a callback for that message kind. The
 * matching OnRecv method runs that callback and clears it, so a second request of the same kind
 * sent before the reply replaces the first callback. Server pushes overwrite team fields and then
 * notify listeners through SlgMsgSend messages and the onTeamMemberChg / onActorSoldiersChg
 * delegates.
 */
using SLGGame;
using System;
using System.Collections.Generic;
using US2FS;
using GC2GS;
using SLGGame.RefData;

namespace SLGGame
{
    /// <summary>
    /// Team positions 0 to 3 are treated as the normal marching teams by the loops below, and
    /// position 4 is the team that IsHeroInArenaTeam checks. The list length equals the number of
    /// TeamType names.
    /// </summary>
    public class BattleTeamMgr : Singleton<BattleTeamMgr>
    {
        /// <summary>
        /// Last team-property reply stored by OnRecvTeamProperty; it is null until the first reply
        /// arrives.
        /// </summary>
        private US2FS_FightingHeroTeam _m_MyHeros;
        /// <summary>
        /// Attribute ids from the same reply. ResetNeedCheckEnumAttr empties this list in place
        /// rather than replacing it.
        /// </summary>
        private List<int> _m_NeedCheckEnumAttr;
        /// <summary>
        /// Pending callbacks, one per request kind. The Request method sets one and the matching
        /// OnRecv method invokes it once and nulls it. A reply that arrives with no pending
        /// callback only skips the call.
        /// </summary>
        private Action _m_TeamProperty;
        private Action _m_TeamPutOnSkill;
        private Action _m_TeamPutDownSkill;
        private Action _m_TeamOrdnanceOutBattle;
        private Action _m_TeamOrdnanceIntoBattle;
        private Action _m_TeamIntoBattle;
        private Action _m_TeamOutBattle;
        private Action _m_TeamAutoAllocation;
        /// <summary>
        /// Team and flag from the last RequestTeamAutoAllocation. They are applied to the team only
        /// when OnRecvTeamAutoAllocation runs.
        /// </summary>
        private int _m_AutoAllocationID;
        private bool _m_IsAuto;
        /// <summary>
        /// Index equals the team type value sent by the server, as InitServerTeam lays the entries
        /// out in TeamType order.
        /// </summary>
        private List<BattleTeamInfo> BattleTeamInfoList = new List<BattleTeamInfo>();
        /// <summary>
        /// Invoked with 0 after OnRecvTeamInfoUpdate has applied a batch of team changes.
        /// </summary>
        public Action<int> onTeamMemberChg = null;
        /// <summary>
        /// Invoked with 0 after a soldier-allocation reply has been written into a team's hero
        /// slots.
        /// </summary>
        public Action<int> onActorSoldiersChg = null;
        /// <summary>
        /// Copy of the soldier list from the last RequestAutoSetActorSoldiers, read by
        /// SetActorSoldiers when the server confirms.
        /// </summary>
        private List<GC2GS_ActorSoldierInfo> _m_allotSoliderInfoList = new List<GC2GS_ActorSoldierInfo>();
        /// <summary>
        /// Holds either SetActorSoldiers (plus any caller callback) or SetSingleActorSoldiers,
        /// depending on which request was sent last. OnRecvSetActorSoldiers runs it.
        /// </summary>
        private Action _m_setActorSoldiersCallBack;
        private AllotSoliderInfo _m_allotSoliderInfo;
        /// <summary>
        /// Per-team march slots filled by OnRecvGetMyMarchList, which indexes this list by the
        /// server's team id.
        /// </summary>
        private List<MyWorldMarchInfo> _m_MarchInfo = new List<MyWorldMarchInfo>();
        /// <summary>
        /// Set only by RequestAutoSetActorSoldiers, but read by both SetActorSoldiers and
        /// SetSingleActorSoldiers. The single-hero path therefore writes into the team of the last
        /// auto request, or team 0 if none was made.
        /// </summary>
        private int _m_selectTeamID;
        /// <summary>
        /// 获取我的行军Call
        /// </summary>
        private Action _myMarchListcallBack = null;

        /// <summary>
        /// The list is empty at construction; InitServerTeam adds the march slots.
        /// </summary>
        public BattleTeamMgr()
        {
            this._m_MarchInfo.Clear();
        }

        /// <summary>
        /// Builds every team with defaults first and then overlays the server data, so a team type
        /// absent from _info still exists with empty slots. The team list is cleared here, but
        /// _m_MarchInfo is not, so each call appends four more march slots after any existing ones.
        /// </summary>
        public void InitServerTeam(List<GC2GS_TeamDetailedInfo> _info)
        {
            this.BattleTeamInfoList.Clear();
            // The reply is handled by OnRecvGetMyMarchList, which indexes the march slots added
            // just below. Passing null replaces any callback that was waiting for an earlier
            // march-list reply.
            this.RequestGetMyMarchList(null);
            // Four slots, indices 0 to 3, one per normal team.
            for (int i = 0; i <= 3; i++)
            {
                MyWorldMarchInfo info2 = new MyWorldMarchInfo();
                this._m_MarchInfo.Add(info2);
            }
            // One entry per TeamType name, so the server's getType() values must lie between 0 and
            // that count minus 1 to be used as indices below.
            for (int j = 0; j < Enum.GetNames(typeof(TeamType)).Length; j++)
            {
                BattleTeamInfo team = new BattleTeamInfo();
                team.FightingPower = 0L;
                team.MoveSpeed = GeneralTable.Instance.MarchInitialSpeed;
                team.index = j;
                team.MarchingStatu = MarchingStatus.None;
                // HeroID 0 marks an empty slot; the red-point and lookup methods rely on this.
                for (int m = 0; m < DmConstant.MaxPlaceNum; m++)
                {
                    TeamHeroInfo info3 = new TeamHeroInfo(0, 0, 0, 0);
                    team.HeroList.Add(info3);
                }
                team.OrdnanceID = 0;
                team.WarSkillArrange1 = 0;
                team.WarSkillArrange2 = 0;
                team.TeamHaloList.Clear();
                this.BattleTeamInfoList.Add(team);
            }
            // Each server team overwrites the default entry at its type index. If the same type
            // appears twice, the later entry wins for scalar fields, while its halos are appended
            // to the earlier ones.
            for (int k = 0; k < _info.Count; k++)
            {
                int type = _info[k].getType();
                this.BattleTeamInfoList[type].OrdnanceID = _info[k].getOrdnanceType();
                // The server's event id is cast directly to MarchingStatus, so the two numbering
                // schemes must match.
                this.BattleTeamInfoList[type].MarchingStatu = (MarchingStatus) _info[k].getEventId();
                List<GC2GS_TeamActorInfo> actorList = _info[k].getActorList();
                for (int n = 0; n < actorList.Count; n++)
                {
                    // The slot index comes from the server and must be below
                    // DmConstant.MaxPlaceNum, or the HeroList indexer throws.
                    int index = actorList[n].getIndex();
                    this.BattleTeamInfoList[type].HeroList[index].HeroID = actorList[n].getActorId();
                    this.BattleTeamInfoList[type].HeroList[index].ArmyType = actorList[n].getType();
                    this.BattleTeamInfoList[type].HeroList[index].ArmyQuanity = actorList[n].getQuanity();
                    this.BattleTeamInfoList[type].HeroList[index].SoldierStrengthenLv = actorList[n].getSoldierStrengthenLv();
                }
                this.BattleTeamInfoList[type].WarSkillArrange1 = _info[k].getSkillOne();
                this.BattleTeamInfoList[type].WarSkillArrange2 = _info[k].getSkillTwo();
                this.BattleTeamInfoList[type].TeamHaloList.AddRange(_info[k].getHalos());
                this.BattleTeamInfoList[type].IsAutoBattleArmy = _info[k].getAuto();
                this.BattleTeamInfoList[type].FightingPower = _info[k].getPower();
                // Derived values are recomputed only after every raw field of the team has been
                // set.
                this.BattleTeamInfoList[type].RefreshTeamInfo();
                this.BattleTeamInfoList[type].RefreshTeamSpeed();
            }
            // Also pushes the strongest normal team's power to CharacterMgr as the player's power.
            this.RefreshMaxPower();
        }

        /// <summary>
        /// Weight per soldier is the base SoldierWeight plus GrowWeight for each top level, then
        /// scaled by 1 plus the SoldierWeight passive. For example, base 10, grow 2, top level 3
        /// and passive 0.2 give (10 + 3 × 2) × 1.2 = 19.2.
        /// </summary>
        public float GetSingleArmyWeight(int _armyID)
        {
            ActorLvl level = ActorLvlTable.ActorLvlsByKey(_armyID);
            int soliderTopLv = TransitionUtil.GetSoliderTopLv(_armyID);
            float weight = level.SoldierWeight + (soliderTopLv * level.GrowWeight);
            float valueByPassiveEffectType = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.SoldierWeight, BuffValueType.Percent);
            return (weight * (1f + valueByPassiveEffectType));
        }

        /// <summary>
        /// Only the four normal teams count; the arena and other team types never raise this red
        /// point.
        /// </summary>
        public bool GetAllNormalTeamRedpoint()
        {
            for (int i = 0; i <= 3; i++)
            {
                if (this.GetTeamRedpoint(i))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false at once when the player level is below this team's unlock level, and
        /// checks nothing else for a team that is not free to march. For a free team, the first
        /// matching case wins: the Ordnance building is at level 1 or above with no ordnance set;
        /// the PetSchool level has reached a skill slot's unlock level while that slot is empty; or
        /// the player level has reached a hero slot's unlock level while that slot is empty.
        /// </summary>
        public bool GetTeamRedpoint(int _teamIndex)
        {
            int unlockLevel = GeneralTable.Instance.ArrayUnlockLevel(_teamIndex);
            if (Singleton<CharacterMgr>.instance.PlayerLevel < unlockLevel)
            {
                return false;
            }
            if (this.BattleTeamInfoList[_teamIndex].IsMarchingFree())
            {
                BaseBuildingModel buildingInfoByBuildingType = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Ordnance);
                bool hasOrdnanceBuilding = (buildingInfoByBuildingType != null) && (buildingInfoByBuildingType.Level >= 1);
                if (hasOrdnanceBuilding && (this.BattleTeamInfoList[_teamIndex].OrdnanceID == 0))
                {
                    return true;
                }
                BaseBuildingModel model2 = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.PetSchool);
                // Skill slot 1 uses AstrologyUnlockLevel(0) and slot 2 uses
                // AstrologyUnlockLevel(1). Both are compared with the PetSchool building level,
                // not the player level.
                int skillOneUnlockLevel = GeneralTable.Instance.AstrologyUnlockLevel(0);
                bool skillOneUnlocked = (model2 != null) && (model2.Level >= skillOneUnlockLevel);
                if (skillOneUnlocked && (this.BattleTeamInfoList[_teamIndex].WarSkillArrange1 == 0))
                {
                    return true;
                }
                int skillTwoUnlockLevel = GeneralTable.Instance.AstrologyUnlockLevel(1);
                bool skillTwoUnlocked = (model2 != null) && (model2.Level >= skillTwoUnlockLevel);
                if (skillTwoUnlocked && (this.BattleTeamInfoList[_teamIndex].WarSkillArrange2 == 0))
                {
                    return true;
                }
                for (int i = 0; i < this.BattleTeamInfoList[_teamIndex].HeroList.Count; i++)
                {
                    // Hero slot unlocks follow the player level, one unlock level per slot index.
                    bool heroUnlocked = Singleton<CharacterMgr>.instance.PlayerLevel >= GeneralTable.Instance.HeroUnlockLevel(i);
                    if (heroUnlocked && (this.BattleTeamInfoList[_teamIndex].HeroList[i].HeroID == 0))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first normal team that is free and has at least one hero. When none
        /// qualifies it also returns 0, so callers cannot tell that case apart from team 0 being a
        /// valid choice.
        /// </summary>
        public int GetFreeNormalTeamIndex()
        {
            for (int i = 0; i <= 3; i++)
            {
                if (this.BattleTeamInfoList[i].IsMarchingFree() && (this.BattleTeamInfoList[i].GetBattleTeamHeroCount() > 0))
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// The Count check keeps this safe before InitServerTeam, when the list is empty. In that
        /// case the result is 0, and it is still pushed to CharacterMgr.
        /// </summary>
        public long RefreshMaxPower()
        {
            long maxPower = 0L;
            for (int i = 0; i <= 3; i++)
            {
                if ((this.BattleTeamInfoList.Count > i) && (maxPower < this.BattleTeamInfoList[i].FightingPower))
                {
                    maxPower = this.BattleTeamInfoList[i].FightingPower;
                }
            }
            Singleton<CharacterMgr>.instance.PlayerPower(maxPower);
            return maxPower;
        }

        /// <summary>
        /// Only emptiness is checked before indexing 0 to 3, so the list must hold at least four
        /// teams once it is filled.
        /// </summary>
        public void RefreshAllTeamSpeed()
        {
            if (this.BattleTeamInfoList.Count != 0)
            {
                for (int i = 0; i <= 3; i++)
                {
                    this.BattleTeamInfoList[i].RefreshTeamSpeed();
                }
            }
        }

        /// <summary>
        /// Army types from the Barracks building are read there, and every other barracks type is
        /// read from MagicBarracks. If the relevant building is missing or not an
        /// ArmyBuildingModel, the result is 0.
        /// </summary>
        public int GetCanUseArmy(SoliderDoc _data)
        {
            int soliderNum = 0;
            if (_data.BarracksType == EnumBarracksType.Barracks)
            {
                ArmyBuildingModel buildingInfoByBuildingType = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks) as ArmyBuildingModel;
                if (buildingInfoByBuildingType != null)
                {
                    soliderNum = buildingInfoByBuildingType.GetCanUseArmyModel(_data.Id).soliderNum;
                }
                return soliderNum;
            }
            ArmyBuildingModel model2 = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.MagicBarracks) as ArmyBuildingModel;
            if (model2 != null)
            {
                soliderNum = model2.GetCanUseArmyModel(_data.Id).soliderNum;
            }
            return soliderNum;
        }

        /// <summary>
        /// Resets the dictionary to every SoliderDocTable id with 0, then adds the usable counts
        /// from both barracks. Ids a building reports that are not in the table are skipped.
        /// Dictionary.Add throws if the table yields the same Id twice.
        /// </summary>
        public void GetALLBackupsCanUseArmy(ref Dictionary<int, int> _dic)
        {
            _dic.Clear();
            for (int i = 0; i < SoliderDocTable.Count; i++)
            {
                _dic.Add(SoliderDocTable.SoliderDocs(i).Id, 0);
            }
            ArmyBuildingModel buildingInfoByBuildingType = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks) as ArmyBuildingModel;
            ArmyBuildingModel model2 = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.MagicBarracks) as ArmyBuildingModel;
            if (buildingInfoByBuildingType != null)
            {
                foreach (KeyValuePair<int, ArmyBuildingModel.RecruitOrCureModel> pair in buildingInfoByBuildingType.canUseArmyDict)
                {
                    if (_dic.ContainsKey(pair.Key))
                    {
                        // The compound assignment below is equivalent to _dic[pair.Key] +=
                        // pair.Value.soliderNum.
                        Dictionary<int, int> dictionary2;
                        int key;
                        (dictionary2 = _dic)[key = pair.Key] = dictionary2[key] + pair.Value.soliderNum;
                    }
                }
            }
            if (model2 != null)
            {
                foreach (KeyValuePair<int, ArmyBuildingModel.RecruitOrCureModel> pair2 in model2.canUseArmyDict)
                {
                    if (_dic.ContainsKey(pair2.Key))
                    {
                        Dictionary<int, int> dictionary3;
                        int num4;
                        (dictionary3 = _dic)[num4 = pair2.Key] = dictionary3[num4] + pair2.Value.soliderNum;
                    }
                }
            }
        }

        /// <summary>
        /// Adds usable counts only for army types used by occupied slots of this team that the
        /// dictionary does not already hold, so earlier entries keep their values. Types whose
        /// building is missing are left out. _index must be a valid team index, because a null team
        /// from GetBattleTeamInfo would make the loop throw.
        /// </summary>
        public void GetBackupsCanUseArmy(int _index, ref Dictionary<int, int> _dic)
        {
            BattleTeamInfo battleTeamInfo = this.GetBattleTeamInfo(_index);
            ArmyBuildingModel buildingInfoByBuildingType = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks) as ArmyBuildingModel;
            ArmyBuildingModel model2 = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.MagicBarracks) as ArmyBuildingModel;
            for (int i = 0; i < battleTeamInfo.HeroList.Count; i++)
            {
                if (battleTeamInfo.HeroList[i].HeroID != 0)
                {
                    int armyType = battleTeamInfo.HeroList[i].ArmyType;
                    if (!_dic.ContainsKey(armyType))
                    {
                        SoliderDoc doc = SoliderDocTable.SoliderDocsByKey(armyType);
                        if (doc.BarracksType == EnumBarracksType.Barracks)
                        {
                            if (buildingInfoByBuildingType != null)
                            {
                                _dic.Add(armyType, buildingInfoByBuildingType.GetCanUseArmyModel(armyType).soliderNum);
                            }
                        }
                        else if (model2 != null)
                        {
                            _dic.Add(armyType, model2.GetCanUseArmyModel(armyType).soliderNum);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sums each occupied slot's ArmyQuanity by ArmyType onto whatever the dictionary already
        /// holds. For example, two heroes of type 5 with 100 and 50 soldiers add 150 under key 5.
        /// </summary>
        public void GetTeamCanUseArmy(int _index, ref Dictionary<int, int> _dic)
        {
            BattleTeamInfo battleTeamInfo = this.GetBattleTeamInfo(_index);
            for (int i = 0; i < battleTeamInfo.HeroList.Count; i++)
            {
                if (battleTeamInfo.HeroList[i].HeroID != 0)
                {
                    int key = battleTeamInfo.HeroList[i].ArmyType;
                    int armyQuanity = battleTeamInfo.HeroList[i].ArmyQuanity;
                    if (!_dic.ContainsKey(key))
                    {
                        _dic.Add(key, armyQuanity);
                    }
                    else
                    {
                        Dictionary<int, int> dictionary;
                        int num4;
                        (dictionary = _dic)[num4 = key] = dictionary[num4] + armyQuanity;
                    }
                }
            }
        }

        /// <summary>
        /// For each occupied slot, looks at the next army id (ArmyType + 1) and returns true if the
        /// table has it and its barracks has soldiers of it available. For example, type 12 checks
        /// 13. The null-team check comes after the building lookups, so those lookups run even for
        /// an invalid index.
        /// </summary>
        public bool GetExistHighArmy(int _index)
        {
            BattleTeamInfo battleTeamInfo = this.GetBattleTeamInfo(_index);
            ArmyBuildingModel buildingInfoByBuildingType = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks) as ArmyBuildingModel;
            ArmyBuildingModel model2 = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.MagicBarracks) as ArmyBuildingModel;
            if (battleTeamInfo == null)
            {
                return false;
            }
            for (int i = 0; i < battleTeamInfo.HeroList.Count; i++)
            {
                if (battleTeamInfo.HeroList[i].HeroID != 0)
                {
                    int key = battleTeamInfo.HeroList[i].ArmyType + 1;
                    if (SoliderDocTable.ContainsKey(key))
                    {
                        SoliderDoc doc = SoliderDocTable.SoliderDocsByKey(key);
                        if (doc.BarracksType == EnumBarracksType.Barracks)
                        {
                            if ((buildingInfoByBuildingType != null) && (buildingInfoByBuildingType.GetCanUseArmyModel(key).soliderNum > 0))
                            {
                                return true;
                            }
                        }
                        else if ((model2 != null) && (model2.GetCanUseArmyModel(key).soliderNum > 0))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Scans every team, not only the normal four.
        /// </summary>
        public bool GetExistAutoAddSoldier()
        {
            for (int i = 0; i < this.BattleTeamInfoList.Count; i++)
            {
                BattleTeamInfo info = this.BattleTeamInfoList[i];
                if (info.IsAutoBattleArmy)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the lowest team index that holds a hero whose army is below that hero's maximum
        /// troops while soldiers of the same type are available. Returns -1 if none qualifies or
        /// there is no Barracks building. Only the Barracks building is consulted, for every army
        /// type.
        /// </summary>
        public int GetTeamCanAddSoldier()
        {
            int teamIndex = -1;
            ArmyBuildingModel buildingInfoByBuildingType = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks) as ArmyBuildingModel;
            if (buildingInfoByBuildingType == null)
            {
                return -1;
            }
            for (int i = 0; i < this.BattleTeamInfoList.Count; i++)
            {
                BattleTeamInfo team = this.BattleTeamInfoList[i];
                for (int j = 0; j < team.HeroList.Count; j++)
                {
                    if (team.HeroList[j].HeroID != 0)
                    {
                        int armyType = team.HeroList[j].ArmyType;
                        int armyQuanity = team.HeroList[j].ArmyQuanity;
                        int soldierNum = buildingInfoByBuildingType.GetCanUseArmyModel(armyType).soliderNum;
                        // The float maximum is compared with the int count; for example, 480
                        // soldiers against a maximum of 500 qualifies.
                        float maxTroops = HeroModule.BizHero.GetMaxTroops(team.HeroList[j].HeroID);
                        if ((armyQuanity < maxTroops) && (soldierNum > 0))
                        {
                            teamIndex = i;
                            // The break only leaves the hero loop; the check on teamIndex below ends the
                            // team loop too.
                            break;
                        }
                    }
                }
                if (teamIndex != -1)
                {
                    break;
                }
            }
            return teamIndex;
        }

        /// <summary>
        /// Returns the first garrisoned team, or -1 if none is garrisoned; GetGarrisonNum counts
        /// all of them.
        /// </summary>
        public int GetGarrisonIndex()
        {
            for (int i = 0; i < this.BattleTeamInfoList.Count; i++)
            {
                if (this.BattleTeamInfoList[i].MarchingStatu == MarchingStatus.Garrison)
                {
                    return i;
                }
            }
            return -1;
        }

        public int GetGarrisonNum()
        {
            int garrisonNum = 0;
            for (int i = 0; i < this.BattleTeamInfoList.Count; i++)
            {
                if (this.BattleTeamInfoList[i].MarchingStatu == MarchingStatus.Garrison)
                {
                    garrisonNum++;
                }
            }
            return garrisonNum;
        }

        /// <summary>
        /// Throws if _index has no team, because GetBattleTeamInfo then returns null.
        /// </summary>
        public float GetTeamTotalWeight(int _index)
        {
            BattleTeamInfo battleTeamInfo = this.GetBattleTeamInfo(_index);
            return battleTeamInfo.TotalWeight;
        }

        public bool GetEquipAstrology()
        {
            for (int i = 0; i < this.BattleTeamInfoList.Count; i++)
            {
                // True as soon as any team, of any type, has a skill in either slot.
                if ((this.BattleTeamInfoList[i].WarSkillArrange1 != 0) || (this.BattleTeamInfoList[i].WarSkillArrange2 != 0))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only the upper bound is checked. A negative index reaches the List indexer, which
        /// throws, while an index at or above Count, including any index before InitServerTeam,
        /// returns null.
        /// </summary>
        public BattleTeamInfo GetBattleTeamInfo(int _index)
        {
            if (_index < this.BattleTeamInfoList.Count)
            {
                return this.BattleTeamInfoList[_index];
            }
            return null;
        }

        /// <summary>
        /// Returns the first normal team with the skill in either slot, or -1. Passing 0 matches
        /// the first team with an empty skill slot.
        /// </summary>
        public int GetSkillEquipTeam(int _skill)
        {
            int teamIndex = -1;
            for (int i = 0; i <= 3; i++)
            {
                if ((this.BattleTeamInfoList[i].WarSkillArrange1 == _skill) || (this.BattleTeamInfoList[i].WarSkillArrange2 == _skill))
                {
                    teamIndex = i;
                    break;
                }
            }
            return teamIndex;
        }

        /// <summary>
        /// Passing 0 matches the first normal team with no ordnance set.
        /// </summary>
        public int GetOrdnanceIDTeam(int _ordnance)
        {
            int teamIndex = -1;
            for (int i = 0; i <= 3; i++)
            {
                if (this.BattleTeamInfoList[i].OrdnanceID == _ordnance)
                {
                    teamIndex = i;
                    break;
                }
            }
            return teamIndex;
        }

        /// <summary>
        /// Position 4 is fixed here, so the list must hold at least five teams. A hero id of 0
        /// matches an empty slot.
        /// </summary>
        public bool IsHeroInArenaTeam(int _heroID)
        {
            int index = 4;
            for (int i = 0; i < this.BattleTeamInfoList[index].HeroList.Count; i++)
            {
                if (this.BattleTeamInfoList[index].HeroList[i].HeroID == _heroID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first normal team (0 to 3) containing the hero, or -1; an id of 0 matches
        /// any team with an empty slot.
        /// </summary>
        public int IsHeroInBattleTeam(int _heroID)
        {
            int teamIndex = -1;
            for (int i = 0; i <= 3; i++)
            {
                for (int j = 0; j < this.BattleTeamInfoList[i].HeroList.Count; j++)
                {
                    if (this.BattleTeamInfoList[i].HeroList[j].HeroID == _heroID)
                    {
                        teamIndex = i;
                        return teamIndex;
                    }
                }
            }
            return teamIndex;
        }

        /// <summary>
        /// Unlike the overload above, this checks a single team by type and returns false when that
        /// type has no entry.
        /// </summary>
        public bool IsHeroInBattleTeam(int _heroID, TeamType _type)
        {
            int index = (int) _type;
            if (this.BattleTeamInfoList.Count > index)
            {
                for (int i = 0; i < this.BattleTeamInfoList[index].HeroList.Count; i++)
                {
                    if (this.BattleTeamInfoList[index].HeroList[i].HeroID == _heroID)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns BizHero's list as it is; no sorting is done in this method.
        /// </summary>
        public List<HeroModule.DataHero> GetSortBoHeroList()
        {
            List<HeroModule.DataHero> dataHeroList = HeroModule.BizHero.GetDataHeroList();
            return dataHeroList;
        }

        /// <summary>
        /// Counts the camps of the non-empty heroes, then adds each halo id whose camp count
        /// reaches its HaloNum. For example, three History heroes reach a History halo that needs
        /// 3. Halos whose camp is none of the three listed are never added. The output list is
        /// cleared first.
        /// </summary>
        public void GetTeamHaloList(ref List<int> _hasHaloList, List<SLGBattle.HeroServerData> _heroListID)
        {
            int historyCount = 0;
            int mythCount = 0;
            int fantasyCount = 0;
            _hasHaloList.Clear();
            for (int i = 0; i < _heroListID.Count; i++)
            {
                if (_heroListID[i].HeroId != 0)
                {
                    Actor actor = ActorTable.ActorsByKey(_heroListID[i].HeroId);
                    switch (actor.ActorCampType)
                    {
                        case EnumActorCampType.Fantasy:
                            fantasyCount++;
                            break;

                        case EnumActorCampType.History:
                            historyCount++;
                            break;

                        case EnumActorCampType.Myth:
                            mythCount++;
                            break;

                        default:
                            break;
                    }
                }
            }
            // Halo keys from 1 up to HaloDocTable.Count - 1 are checked, each looked up by key.
            for (int j = 1; j < HaloDocTable.Count; j++)
            {
                HaloDoc doc = HaloDocTable.HaloDocsByKey(j);
                bool haloReached = false;
                switch ((EnumActorCampType)doc.HaloCamp)
                {
                    case EnumActorCampType.History:
                        haloReached = historyCount >= doc.HaloNum;
                        break;

                    case EnumActorCampType.Myth:
                        haloReached = mythCount >= doc.HaloNum;
                        break;

                    case EnumActorCampType.Fantasy:
                        haloReached = fantasyCount >= doc.HaloNum;
                        break;

                    default:
                        break;
                }
                if (haloReached)
                {
                    _hasHaloList.Add(j);
                }
            }
        }

        /// <summary>
        /// A second property request before the reply replaces this callback, and the first caller
        /// is never notified.
        /// </summary>
        public void RequestTeamProperty(int _teamId, Action _callBack)
        {
            this._m_TeamProperty = _callBack;
            WCGGSClientListener.instance.sendMesByLog(GCWriter_008_002_TeamSetting.make_008_013_TeamProperty(_teamId));
        }

        /// <summary>
        /// The reply data is stored before the callback runs, so the callback can read it through
        /// GetMyHeros and GetNeedCheckEnumAttr.
        /// </summary>
        public void OnRecvTeamProperty(US2FS_FightingHeroTeam _myHeros, List<int> _needCheckEnumAttr)
        {
            this._m_MyHeros = _myHeros;
            this._m_NeedCheckEnumAttr = _needCheckEnumAttr;
            if (this._m_TeamProperty != null)
            {
                this._m_TeamProperty();
                this._m_TeamProperty = null;
            }
        }

        public US2FS_FightingHeroTeam GetMyHeros()
        {
            return this._m_MyHeros;
        }

        public List<int> GetNeedCheckEnumAttr()
        {
            return this._m_NeedCheckEnumAttr;
        }

        /// <summary>
        /// Because the list is cleared in place, any reference already returned by
        /// GetNeedCheckEnumAttr is emptied as well.
        /// </summary>
        public void ResetNeedCheckEnumAttr()
        {
            if (this._m_NeedCheckEnumAttr != null)
            {
                this._m_NeedCheckEnumAttr.Clear();
            }
        }

        public void RequestTeamPutOnSkill(int _teamID, int _indexId, int _skillID, Action _callBack)
        {
            this._m_TeamPutOnSkill = _callBack;
            WCGGSClientListener.instance.sendMesByLog(GCWriter_008_002_TeamSetting.make_008_010_TeamPutOnSkill(_teamID, _indexId, _skillID));
        }

        public void RequestTeamPutDownSkill(int _teamID, int _indexId, Action _callBack)
        {
            this._m_TeamPutDownSkill = _callBack;
            WCGGSClientListener.instance.sendMesByLog(GCWriter_008_002_TeamSetting.make_008_011_TeamPutDownSkill(_teamID, _indexId));
        }

        public void OnRecvTeamPutOnSkill()
        {
            if (this._m_TeamPutOnSkill != null)
            {
                this._m_TeamPutOnSkill();
                this._m_TeamPutOnSkill = null;
            }
        }

        public void OnRecvTeamPutDownSkill()
        {
            if (this._m_TeamPutDownSkill != null)
            {
                this._m_TeamPutDownSkill();
                this._m_TeamPutDownSkill = null;
            }
        }

        public void RequestTeamOrdnanceIntoBattle(int _teamId, int _refId, Action _callBack)
        {
            this._m_TeamOrdnanceIntoBattle = _callBack;
            // The message maker takes the ordnance id before the team id, the reverse of this
            // method's parameters.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_008_002_TeamSetting.make_008_005_TeamOrdnanceIntoBattle(_refId, _teamId));
        }

        public void RequestTeamOrdnanceOutBattle(int _teamId, Action _callBack)
        {
            this._m_TeamOrdnanceOutBattle = _callBack;
            WCGGSClientListener.instance.sendMesByLog(GCWriter_008_002_TeamSetting.make_008_006_TeamOrdnanceOutBattle(_teamId));
        }

        /// <summary>
        /// UPDATE_TEAM_ORDNANCECHG is sent on every reply, whether or not a callback was waiting.
        /// </summary>
        public void OnRecvTeamOrdnanceIntoBattle()
        {
            if (this._m_TeamOrdnanceIntoBattle != null)
            {
                this._m_TeamOrdnanceIntoBattle();
                this._m_TeamOrdnanceIntoBattle = null;
            }
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_ORDNANCECHG, null);
        }

        public void OnRecvTeamOrdnanceOutBattle()
        {
            if (this._m_TeamOrdnanceOutBattle != null)
            {
                this._m_TeamOrdnanceOutBattle();
                this._m_TeamOrdnanceOutBattle = null;
            }
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_ORDNANCECHG, null);
        }

        public void RequestTeamIntoBattle(int _team, int _slot, int _heroID, Action _callBack)
        {
            this._m_TeamIntoBattle = _callBack;
            // The message maker takes the hero id before the slot, the reverse of this method's
            // parameter order.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_008_002_TeamSetting.make_008_003_TeamIntoBattle(_team, _heroID, _slot));
        }

        public void RequestTeamOutBattle(int _team, int _slot, Action _callBack)
        {
            this._m_TeamOutBattle = _callBack;
            WCGGSClientListener.instance.sendMesByLog(GCWriter_008_002_TeamSetting.make_008_004_TeamOutBattle(_team, _slot));
        }

        /// <summary>
        /// The team and flag are kept until the reply so the team is changed only after the server
        /// confirms.
        /// </summary>
        public void RequestTeamAutoAllocation(int _team, bool _isAuto, Action _callBack)
        {
            this._m_AutoAllocationID = _team;
            this._m_IsAuto = _isAuto;
            this._m_TeamAutoAllocation = _callBack;
            WCGGSClientListener.instance.sendMesByLog(GCWriter_008_002_TeamSetting.make_008_008_TeamAutoAllocation(_team, _isAuto));
        }

        /// <summary>
        /// No callback is kept, and OnRecvTeamExchange has an empty body.
        /// </summary>
        public void RequestTeamExchange(int _oldID, int _newID, int _teamId)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_008_002_TeamSetting.make_008_007_TeamExchange(_oldID, _newID, _teamId));
        }

        /// <summary>
        /// Applies the stored flag to the stored team, broadcasts the flag, then runs the callback.
        /// If two requests overlap, both replies apply the later request's values. An invalid
        /// stored team id gives a null team and throws here.
        /// </summary>
        public void OnRecvTeamAutoAllocation()
        {
            BattleTeamInfo battleTeamInfo = this.GetBattleTeamInfo(this._m_AutoAllocationID);
            battleTeamInfo.IsAutoBattleArmy = this._m_IsAuto;
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_AUTOMATICWEAPON, this._m_IsAuto);
            if (this._m_TeamAutoAllocation != null)
            {
                this._m_TeamAutoAllocation();
                this._m_TeamAutoAllocation = null;
            }
        }

        public void OnRecvTeamIntoBattle()
        {
            if (this._m_TeamIntoBattle != null)
            {
                this._m_TeamIntoBattle();
                this._m_TeamIntoBattle = null;
            }
        }

        public void OnRecvTeamOutBattle()
        {
            if (this._m_TeamOutBattle != null)
            {
                this._m_TeamOutBattle();
                this._m_TeamOutBattle = null;
            }
        }

        public void OnRecvTeamExchange()
        {
        }

        /// <summary>
        /// Only FightingPower is updated here. Unlike OnRecvTeamInfoUpdate, it neither calls
        /// RefreshMaxPower nor sends a message, and an unknown team id throws.
        /// </summary>
        public void OnRecvTeamFightPowerUpdate(List<GC2GS_TeamFightPowerInfo> _teamFightPower)
        {
            for (int i = 0; i < _teamFightPower.Count; i++)
            {
                BattleTeamInfo battleTeamInfo = this.GetBattleTeamInfo(_teamFightPower[i].getTeamId());
                battleTeamInfo.FightingPower = _teamFightPower[i].getFightPower();
            }
        }

        /// <summary>
        /// Team types without an entry are skipped. After the batch, the max power is recomputed
        /// and onTeamMemberChg runs once.
        /// </summary>
        public void OnRecvTeamInfoUpdate(List<GC2GS_TeamDetailedInfo> _teamInfo, bool _isHide)
        {
            for (int i = 0; i < _teamInfo.Count; i++)
            {
                BattleTeamInfo battleTeamInfo = this.GetBattleTeamInfo(_teamInfo[i].getType());
                if (battleTeamInfo != null)
                {
                    List<GC2GS_TeamActorInfo> list = _teamInfo[i].getActorList();
                    // For each local slot, searches the server list for that slot index. A
                    // matching slot is overwritten, and an occupied slot the server did not list
                    // is reset. For example, with five slots and server entries for 0 and 2, slots
                    // 1, 3 and 4 are reset if they held heroes.
                    for (int j = 0; j < battleTeamInfo.HeroList.Count; j++)
                    {
                        bool found = false;
                        for (int k = 0; k < list.Count; k++)
                        {
                            int index = list[k].getIndex();
                            if (index == j)
                            {
                                battleTeamInfo.HeroList[index].HeroID = list[k].getActorId();
                                battleTeamInfo.HeroList[index].ArmyType = list[k].getType();
                                battleTeamInfo.HeroList[index].ArmyQuanity = list[k].getQuanity();
                                battleTeamInfo.HeroList[index].SoldierStrengthenLv = list[k].getSoldierStrengthenLv();
                                found = true;
                                break;
                            }
                        }
                        if (!found && (battleTeamInfo.HeroList[j].HeroID != 0))
                        {
                            battleTeamInfo.HeroList[j].Reset();
                        }
                    }
                    battleTeamInfo.TeamHaloList.Clear();
                    battleTeamInfo.TeamHaloList.AddRange(_teamInfo[i].getHalos());
                    battleTeamInfo.OrdnanceID = _teamInfo[i].getOrdnanceType();
                    // On a power change, the message carries the difference before the field is
                    // overwritten. For example, old 1000 and new 1200 send a difference of +200,
                    // then the plain fight-power update follows.
                    if (battleTeamInfo.FightingPower != _teamInfo[i].getPower())
                    {
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_PLAYERFIGHTPOWER, new SlgMsgTeamPower(battleTeamInfo.index, _teamInfo[i].getPower() - battleTeamInfo.FightingPower));
                        battleTeamInfo.FightingPower = _teamInfo[i].getPower();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_FIGHTPOWER, null);
                    }
                    // Each skill slot sends its own message, and only when that slot's value
                    // changed.
                    int skillOne = _teamInfo[i].getSkillOne();
                    if (battleTeamInfo.WarSkillArrange1 != skillOne)
                    {
                        battleTeamInfo.WarSkillArrange1 = _teamInfo[i].getSkillOne();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYCHGONE, null);
                    }
                    int skillTwo = _teamInfo[i].getSkillTwo();
                    if (battleTeamInfo.WarSkillArrange2 != skillTwo)
                    {
                        battleTeamInfo.WarSkillArrange2 = _teamInfo[i].getSkillTwo();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYCHGTWO, null);
                    }
                    // Run after all slot, halo, ordnance and skill fields are set, so derived team
                    // values see the new state.
                    battleTeamInfo.RefreshTeamInfo();
                }
            }
            this.RefreshMaxPower();
            if (this.onTeamMemberChg != null)
            {
                this.onTeamMemberChg(0);
            }
        }

        /// <summary>
        /// Runs from OnRecvSetActorSoldiers after the server confirms. Each entry updates the first
        /// slot holding the same hero id, and entries for heroes not in the team are ignored.
        /// </summary>
        private void SetActorSoldiers()
        {
            BattleTeamInfo battleTeamInfo = this.GetBattleTeamInfo(this._m_selectTeamID);
            for (int i = 0; i < this._m_allotSoliderInfoList.Count; i++)
            {
                for (int j = 0; j < battleTeamInfo.HeroList.Count; j++)
                {
                    if (battleTeamInfo.HeroList[j].HeroID == this._m_allotSoliderInfoList[i].getActorId())
                    {
                        battleTeamInfo.HeroList[j].ArmyType = this._m_allotSoliderInfoList[i].getType();
                        battleTeamInfo.HeroList[j].ArmyQuanity = this._m_allotSoliderInfoList[i].getQuanity();
                        break;
                    }
                }
            }
            battleTeamInfo.RefreshTeamInfo();
            if (this.onActorSoldiersChg != null)
            {
                this.onActorSoldiersChg(0);
            }
            // Nulling the field here does not stop a caller callback added after this method. The
            // invocation list was taken when the delegate was called, so that callback still runs.
            this._m_setActorSoldiersCallBack = null;
        }

        /// <summary>
        /// SetActorSoldiers is placed first in the delegate, so a caller's callback runs after the
        /// team data is updated.
        /// </summary>
        public void RequestAutoSetActorSoldiers(int _teamID, List<GC2GS_ActorSoldierInfo> _actorSoldierInfoList, Action _callBack = null)
        {
            this._m_selectTeamID = _teamID;
            this._m_setActorSoldiersCallBack = new Action(this.SetActorSoldiers);
            if (_callBack != null)
            {
                this._m_setActorSoldiersCallBack += _callBack;
            }
            // The list itself is copied into the field, but its elements are the caller's objects.
            this._m_allotSoliderInfoList.Clear();
            this._m_allotSoliderInfoList.AddRange(_actorSoldierInfoList);
            WCGGSClientListener.instance.sendMesByLog(GCWriter_004_003_ActorSoldiers.make_004_003_ActorSoldiers(_actorSoldierInfoList));
        }

        /// <summary>
        /// Replaces any pending auto-allocation callback and takes no caller callback. It does not
        /// set _m_selectTeamID, which keeps its last value.
        /// </summary>
        public void RequestSetSingleActorSoldiers(AllotSoliderInfo _allotSoliderInfo)
        {
            this._m_setActorSoldiersCallBack = new Action(this.SetSingleActorSoldiers);
            this._m_allotSoliderInfo = _allotSoliderInfo;
            WCGGSClientListener.instance.sendMesByLog(GCWriter_004_003_ActorSoldiers.make_004_003_ActorSoldiers(this._m_allotSoliderInfo));
        }

        /// <summary>
        /// After the slot is updated, the allocation object is broadcast with
        /// UPDATE_TEAM_SINGLESOLIDER and onActorSoldiersChg is raised.
        /// </summary>
        private void SetSingleActorSoldiers()
        {
            BattleTeamInfo battleTeamInfo = this.GetBattleTeamInfo(this._m_selectTeamID);
            for (int i = 0; i < battleTeamInfo.HeroList.Count; i++)
            {
                if (battleTeamInfo.HeroList[i].HeroID == this._m_allotSoliderInfo.HeroID)
                {
                    battleTeamInfo.HeroList[i].ArmyType = this._m_allotSoliderInfo.SoliderID;
                    battleTeamInfo.HeroList[i].ArmyQuanity = this._m_allotSoliderInfo.SoliderNum;
                    break;
                }
            }
            battleTeamInfo.RefreshTeamInfo();
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SINGLESOLIDER, this._m_allotSoliderInfo);
            if (this.onActorSoldiersChg != null)
            {
                this.onActorSoldiersChg(0);
            }
        }

        /// <summary>
        /// The field is cleared after the run, so a repeated reply without a new request does
        /// nothing.
        /// </summary>
        public void OnRecvSetActorSoldiers()
        {
            if (this._m_setActorSoldiersCallBack != null)
            {
                this._m_setActorSoldiersCallBack();
            }
            this._m_setActorSoldiersCallBack = null;
        }

        /// <summary>
        /// The callback is stored even when no message can be sent because the listener instance is
        /// null.
        /// </summary>
        public void RequestGetMyMarchList(Action _callBack = null)
        {
            this._myMarchListcallBack = _callBack;
            if (WCGGSClientListener.instance != null)
            {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_004_003_ActorSoldiers.make_005_030_GetMyMarchList());
            }
        }

        /// <summary>
        /// Every slot's server data is cleared first, so a march missing from the reply is removed
        /// locally. Each team id must be below the slot count. The callback is not cleared, so
        /// later replies invoke it again until a new request replaces it.
        /// </summary>
        public void OnRecvGetMyMarchList(List<GC2GS_MyWorldMarchInfo> _severInfo)
        {
            for (int i = 0; i < this._m_MarchInfo.Count; i++)
            {
                this._m_MarchInfo[i].SeverMarchInfo = null;
            }
            for (int j = 0; j < _severInfo.Count; j++)
            {
                this._m_MarchInfo[_severInfo[j].getTeamId()].SetMyWorldMarchInfo(_severInfo[j]);
            }
            if (this._myMarchListcallBack != null)
            {
                this._myMarchListcallBack();
            }
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public List<MyWorldMarchInfo> GetGetMyMarchList()
        {
            return this._m_MarchInfo;
        }

        /// <summary>
        /// 获取改编对的行军信息
        /// </summary>
        public MyWorldMarchInfo GetMyMarchInfo(int _teamIndex)
        {
            // Only the upper bound is checked; an index at or above the count returns null.
            if (_teamIndex < this._m_MarchInfo.Count)
            {
                return this._m_MarchInfo[_teamIndex];
            }
            return null;
        }

        /// <summary>
        /// 行军加速
        /// </summary>
        public void SetMyMarchAcceleCount(int _teamID)
        {
            // Increments the acceleration count of the first march belonging to the team. Nothing
            // changes if that team has no march.
            for (int i = 0; i < this._m_MarchInfo.Count; i++)
            {
                if (this._m_MarchInfo[i].SeverMarchInfo != null && this._m_MarchInfo[i].SeverMarchInfo.getTeamId() == _teamID)
                {
                    int count = this._m_MarchInfo[i].SeverMarchInfo.getAcceleCount() + 1;
                    this._m_MarchInfo[i].SeverMarchInfo.setAcceleCount(count);
                    break;
                }
            }
        }
    }
}
