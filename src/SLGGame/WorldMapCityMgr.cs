/*
 * Keeps the client-side view of world-map cities and answers the UI's questions about them. Server
 * replies (city lists, common state, award lists, hegemony state) are merged into worldCityDic,
 * cityHegemonyDic and awardList, and each merge is announced through SlgMsgSend so views can
 * refresh. Request methods send the matching protocol messages and often record curCityID first,
 * because the award reply does not name its city and is filed under that field. Checks such as
 * CheckWorldCityAttack and CheckWorldCityGarrison read this shared state, show a tip on refusal
 * and return a flag. A per-second timer counts hegemony timers down and re-requests their state
 * when they expire.
 */
using GC2GS;
using GC2GS.p005_WorldCityOp;
using SLGGame;
using SLGGame.Data;
using SLGGame.RefData;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public class WorldMapCityMgr : Singleton<WorldMapCityMgr>
    {
        /// <summary>
        /// City state keyed by city ID. Filled from reference rows by SetData(GrandMapCity) and
        /// updated by server replies; replies naming an unknown ID add a blank entry after logging
        /// an error.
        /// </summary>
        private Dictionary<int, WorldCityInfo> worldCityDic = new Dictionary<int, WorldCityInfo>();
        /// <summary>
        /// Per main city, one WorldCityAwardInfo per reward tier. Rebuilt from the General table by
        /// ClearAwardList and filled by RecAwardList.
        /// </summary>
        public Dictionary<int, List<WorldCityAwardInfo>> awardList = null;
        /// <summary>
        /// One-shot callback run at the end of RecAwardList and then cleared, so each assignment
        /// fires at most once.
        /// </summary>
        public Action reqAction = null;
        /// <summary>
        /// Maps a sub-city ID to the ID of the city that lists it. Built once in the constructor.
        /// </summary>
        public Dictionary<int, int> belongCityDic = new Dictionary<int, int>();
        /// <summary>
        /// Main city IDs from DmConstant.WorldCityMainList plus all their sub-city IDs, without
        /// duplicates.
        /// </summary>
        public List<int> mainCityList;
        /// <summary>
        /// Guild ID to summed city PowerValue, rebuilt by the brief-info SetData in descending
        /// order of power.
        /// </summary>
        public Dictionary<long, int> guildPowerDic = new Dictionary<long, int>();
        public List<GC2GS.p005_WorldCityOp.WorldCityRecordInfo> miniReportList;
        /// <summary>
        /// UIDs passed as they stand to the give-award request; callers fill it before calling
        /// ReqWorldCityGiveAward.
        /// </summary>
        public List<long> selectUidLIst = new List<long>();
        /// <summary>
        /// Hegemony info keyed by its areaType, replaced wholesale by each 053 reply.
        /// </summary>
        public Dictionary<int, CityHegemonyInfo> cityHegemonyDic = new Dictionary<int, CityHegemonyInfo>();
        /// <summary>
        /// City that the next award-list reply is stored under; set by ReqWorldCityAwardInfo and
        /// ReqWorldCityRankList, and used as GetExistAward's default.
        /// </summary>
        public int curCityID;
        public int curGridID;
        /// <summary>
        /// One-shot callback run after the brief city list is applied, then cleared.
        /// </summary>
        public Action reqCityListAction;

        public Dictionary<int, WorldCityInfo> WorldCityDic
        {
            get
            {
                return worldCityDic;
            }
        }

        /// <summary>
        /// Cities given an owner by the last brief update, so the next update can reset them before
        /// applying new data.
        /// </summary>
        private List<int> ownGuildCityList = new List<int>();
        /// <summary>
        /// Moment the current capital state ends, set from the state CD in RecCommonInfo; read by
        /// GetStateRemainTime.
        /// </summary>
        private DateTime stateTargetTime;

        public WorldCityBattleType battleType
        {
            get;
            private set;
        }

        /// <summary>
        /// Starts in Truce with the state already expired. Builds belongCityDic from every
        /// non-village row; when several rows list the same sub-city, the first row keeps it.
        /// mainCityList is then built from the configured main cities plus their sub-cities.
        /// Finally the award tiers are created and the per-second timer is registered.
        /// </summary>
        public WorldMapCityMgr()
        {
            battleType = WorldCityBattleType.Truce;
            stateTargetTime = DateTime.Now;
            for (int i = 0; i < SLGGame.RefData.GrandMapCityTable.Count; i++)
            {
                SLGGame.RefData.GrandMapCity _grandMapCity = SLGGame.RefData.GrandMapCityTable.GrandMapCitys(i);
                if (_grandMapCity.CityType != SLGGame.RefData.EnumCityType.village)
                {
                    for (int j = 0; j < _grandMapCity.SubCityIdLength; j++)
                    {
                        if (!belongCityDic.ContainsKey(_grandMapCity.SubCityId(j)))
                        {
                            belongCityDic[_grandMapCity.SubCityId(j)] = _grandMapCity.Id;
                        }
                    }
                }
            }
            mainCityList = new List<int>();
            for (int i = 0; i < DmConstant.WorldCityMainList.Count; i++)
            {
                int id = DmConstant.WorldCityMainList[i];
                if (!mainCityList.Contains(id))
                {
                    mainCityList.Add(id);
                }
                if (SLGGame.RefData.GrandMapCityTable.ContainsKey(id))
                {
                    SLGGame.RefData.GrandMapCity _grandMapCity = SLGGame.RefData.GrandMapCityTable.GrandMapCitysByKey(id);
                    for (int j = 0; j < _grandMapCity.SubCityIdLength; j++)
                    {
                        if (!mainCityList.Contains(_grandMapCity.SubCityId(j)))
                        {
                            mainCityList.Add(_grandMapCity.SubCityId(j));
                        }
                    }
                }
            }

            ClearAwardList();

            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, OnUpdateSeconds);
        }

        //重写Finalize函数
        ~WorldMapCityMgr()
        {
        }

        /// <summary>
        /// Runs once a second. Each hegemony entry with time left loses one second. An expired
        /// entry of areaType 4 sends a 053 state request on every tick until the reply replaces the
        /// dictionary. Only field values are changed inside the loop, never the dictionary's keys,
        /// so enumeration stays valid.
        /// </summary>
        private void OnUpdateSeconds(object _obj)
        {
            foreach(KeyValuePair<int,CityHegemonyInfo> pair in cityHegemonyDic)
            {
                if(pair.Value.remainTime <= 0)
                {
                    //重新拉取信息
                    if(pair.Value.areaType == 4)
                    {
                        WCGGSClientListener.instance.sendMesByLog(GCWriter_005_053_GetCityHegemonyState.make_005_053_GetCityHegemonyState());
                    }                   
                }
                else
                {
                    pair.Value.remainTime--;
                }
            }
        }

        /// <summary>
        /// Applies full city info from the 05-01 reply. Each city is updated in place, and one
        /// UPDATE_WORLDCITY_CITYINFO message is sent for each city in the list.
        /// </summary>
        public void SetData(List<GC2GS_WorldCityInfo> _worldCityList)
        {
            for (int i = 0; i < _worldCityList.Count; i++)
            {
                WorldCityInfo _worldCityInfo;
                if (worldCityDic.ContainsKey(_worldCityList[i].getCityId()))
                {
                    _worldCityInfo = worldCityDic[_worldCityList[i].getCityId()];
                }
                else
                {
                    Debug.LogError("05-01协议下发了不存在的世界城市ID : " + _worldCityList[i].getCityId());
                    _worldCityInfo = new WorldCityInfo();
                    worldCityDic[_worldCityList[i].getCityId()] = _worldCityInfo;
                }
                _worldCityInfo.SetData(_worldCityList[i]);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_WORLDCITY_CITYINFO, _worldCityList[i].getCityId());
            }
        }

        /// <summary>
        /// Applies the 05-39 brief list. First, every city owned after the previous update is reset
        /// to unowned, so a city missing from this list ends up with no owner. Then each listed
        /// city is updated, and each owner's PowerValue is added to guildPowerDic. Example: guild A
        /// holding cities worth 10 and 5 and guild B holding one worth 20 gives B=20, then A=15.
        /// Update messages go out only after every city is applied, and the one-shot callback runs
        /// last.
        /// </summary>
        public void SetData(List<GC2GS.GC2GS_WorldCityBriefInfo> _worldCityList)
        {
            guildPowerDic.Clear();
            for(int i = 0; i < ownGuildCityList.Count; i++)
            {
                if (worldCityDic.ContainsKey(ownGuildCityList[i]))
                {
                    WorldCityInfo _worldCityInfo = worldCityDic[ownGuildCityList[i]];
                    _worldCityInfo.ownGuildId = 0L;
                    _worldCityInfo.guildCode = string.Empty;
                    _worldCityInfo.guildName = string.Empty;
                }
            }
            ownGuildCityList.Clear();
            for (int i = 0; i < _worldCityList.Count; i++)
            {
                WorldCityInfo _worldCityInfo;
                if (worldCityDic.ContainsKey(_worldCityList[i].getCityId()))
                {
                    _worldCityInfo = worldCityDic[_worldCityList[i].getCityId()];
                }
                else
                {
                    Debug.LogError("05-39协议下发了不存在的世界城市ID : " + _worldCityList[i].getCityId());
                    _worldCityInfo = new WorldCityInfo();
                    worldCityDic[_worldCityList[i].getCityId()] = _worldCityInfo;
                }
                _worldCityInfo.SetData(_worldCityList[i]);
                if (_worldCityInfo.ownGuildId != 0)
                {
                    ownGuildCityList.Add(_worldCityList[i].getCityId());
                    if (!guildPowerDic.ContainsKey(_worldCityInfo.ownGuildId))
                    {
                        guildPowerDic[_worldCityInfo.ownGuildId] = 0;
                    }
                    guildPowerDic[_worldCityInfo.ownGuildId] += _worldCityInfo.refData.PowerValue;
                }
            }
            if (guildPowerDic.Count > 0)
            {
                // Sorted by value in descending order and re-inserted into the cleared dictionary,
                // so anything enumerating guildPowerDic reads the pairs highest first in insertion
                // order.
                List<KeyValuePair<long, int>> _powerSortList = new List<KeyValuePair<long, int>>(guildPowerDic);
                _powerSortList.Sort(new Comparison<KeyValuePair<long, int>>((s1, s2) =>
                {
                    return s2.Value.CompareTo(s1.Value);
                }));
                guildPowerDic.Clear();
                foreach (var pair in _powerSortList)
                {
                    guildPowerDic[pair.Key] = pair.Value;
                }
            }
            for (int i = 0; i < _worldCityList.Count; i++)
            {
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_WORLDCITY_CITYINFO, _worldCityList[i].getCityId());
            }
            if (reqCityListAction != null)
            {
                reqCityListAction();
                reqCityListAction = null;
            }
        }

        /// <summary>
        /// Creates a city entry from its reference row only if the ID is new, so existing server
        /// data is never overwritten.
        /// </summary>
        public void SetData(SLGGame.RefData.GrandMapCity _grandMapCity)
        {
            if (!worldCityDic.ContainsKey(_grandMapCity.Id))
            {
                WorldCityInfo _worldCityInfo = new WorldCityInfo();
                _worldCityInfo.SetData(_grandMapCity);
                worldCityDic[_grandMapCity.Id] = _worldCityInfo;
            }
        }

        /// <summary>
        /// Returns a language key for the state. Normal and Close, and any other value, give an
        /// empty string.
        /// </summary>
        public string GetStateString(WorldCityState _state)
        {
            string _stateStr = string.Empty;
            switch (_state)
            {
                case WorldCityState.Normal:
                    break;
                case WorldCityState.Battle:
                    _stateStr = "InBattle";
                    break;
                case WorldCityState.Safe:
                    _stateStr = "InSafe";
                    break;
                case WorldCityState.Close:
                    break;
                case WorldCityState.Truce:
                    _stateStr = "ArmisticePeriod";
                    break;
            }
            return _stateStr;
        }

        /// <summary>
        /// True when every non-zero sub-city ID that exists in worldCityDic is in the guild's
        /// occupied list. Sub-city IDs missing from worldCityDic are logged and do not block, and a
        /// city with no sub-cities passes. The tip lists the names of all known sub-cities, not
        /// only those not yet held.
        /// </summary>
        public bool IsOccupySubCity(WorldCityInfo _worldCityinfo, bool showReport = true)
        {
            bool _isOccupy = true;
            List<string> _argsList = new List<string>();
            for (int i = 0; i < _worldCityinfo.refData.SubCityIdLength; i++)
            {
                if (_worldCityinfo.refData.SubCityId(i) != 0)
                {
                    if (worldCityDic.ContainsKey(_worldCityinfo.refData.SubCityId(i)))
                    {
                        var _city = worldCityDic[_worldCityinfo.refData.SubCityId(i)];
                        _argsList.Add(SLGLanguageSqlite.instance.getLanguage(_city.refData.Name));
                        if (!Singleton<GuildMgr>.instance.guildOccupyCity.Contains(_worldCityinfo.refData.SubCityId(i)))
                        {
                            _isOccupy = false;
                        }
                    }
                    else
                    {
                        Debug.LogError(string.Format("城市ID_{0}存在错误的附属城市ID ： {1}", _worldCityinfo.refData.Id, _worldCityinfo.refData.SubCityId(i)));
                    }
                }
            }
            if (showReport && !_isOccupy)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CityAttackFailBySubCity", _argsList.ToArray()));
            }
            return _isOccupy;
        }

        /// <summary>
        /// Finds the player's own marches in DefendCity status at the absolute position of the
        /// given grid.
        /// </summary>
        public List<MarchInfo> GetCallBackTeam(WorldCityInfo _worldCityinfo, int _gridId)
        {
            List<MarchInfo> temp_list = new List<MarchInfo>();
            var _gridVec = Singleton<WorldMapCityMgr>.instance.GridIDToVector(_worldCityinfo, _gridId);
            temp_list = Singleton<WorldMapResource>.instance.GetALLMarchingStatusMyPlayer((int)_gridVec.x, (int)_gridVec.y, MarchingStatus.DefendCity);
            return temp_list;
        }

        /// <summary>
        /// gridInfoList is indexed from zero while grid IDs start at 1. The grid counts as full
        /// only when the two team counts are exactly equal.
        /// </summary>
        public bool IsPlayerGarrisonFull(WorldCityInfo _worldCityinfo, int _gridId)
        {
            var _gridInfo = _worldCityinfo.gridInfoList[(_gridId - 1)];
            if (_gridInfo.playerTeamListNum == _gridInfo.playerTeamNum)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Grid IDs start at 1 and fill rows of Occupy cells, each row stepping one unit in
        /// negative x from the city position. Example: Occupy 3, grid 5 → index 4 → offset (-1, 1),
        /// added to (PosX, PosY). C# integer division truncates, so -4/3 is -1.
        /// </summary>
        public Vector2 GridIDToVector(WorldCityInfo _worldCityInfo, int _gridID)
        {
            _gridID -= 1;
            Vector2 el1 = new Vector2(_worldCityInfo.refData.PosX, _worldCityInfo.refData.PosY);
            Vector2 el2 = new Vector2(-_gridID / _worldCityInfo.refData.Occupy, _gridID % _worldCityInfo.refData.Occupy);
            return el1 + el2;
        }

        /// <summary>
        /// Maps an offset like the one GridIDToVector adds to the city position back to a grid ID.
        /// The city's PosX/PosY are not subtracted here. Example: Occupy 3, offset (-1, 1) → 3*1 +
        /// 1 + 1 = 5.
        /// </summary>
        public int VectorToGridID(WorldCityInfo _worldCityInfo, Vector2 _gridVec)
        {
            return (int)(_worldCityInfo.refData.Occupy * -_gridVec.x + _gridVec.y + 1);
        }

        /// <summary>
        /// Unowned cities show the localized "Unbelone" text; owned ones show "[code]name".
        /// </summary>
        public string GetBelongGuildString(WorldCityInfo _worldCityInfo)
        {
            if (_worldCityInfo.ownGuildId == 0)
            {
                return "Unbelone".ConvertToLanguage();
            }
            return "[" + _worldCityInfo.guildCode + "]" + _worldCityInfo.guildName;
        }

        public string GetBelongGuildString(WorldCityGridInfo _gridInfo)
        {
            if (_gridInfo.ownGuildId == 0)
            {
                return "Unbelone".ConvertToLanguage();
            }
            return "[" + _gridInfo.guildCode + "]" + _gridInfo.guildName;
        }

        /// <summary>
        /// A main city in truce is refused before the state switch. In Normal or Battle, the player
        /// needs a guild, the sub-cities (IsOccupySubCity shows its own tip), the guild level
        /// limit, and must not already own the city; the checks run in that order and the first
        /// failure stops. Safe and Truce refuse with a tip. Close and other states return false
        /// silently.
        /// </summary>
        public bool CheckWorldCityAttack(WorldCityInfo _worldCityInfo)
        {
            if (_worldCityInfo == null)
                return false;
            if(mainCityList != null && mainCityList.Contains(_worldCityInfo.sid) && _worldCityInfo.state == WorldCityState.Truce)
            {
                GUIWndTipMessage.instance.showTextInfo("ArmisticePeriodTips1".ConvertToLanguage());
                return false;
            }
            bool _canAttack = false;
            switch (_worldCityInfo.state)
            {
                case WorldCityState.Normal:
                case WorldCityState.Battle:
                    if (Singleton<CharacterMgr>.instance.GuildId == 0)
                    {
                        GUIWndTipMessage.instance.showTextInfo("CityAttackFailBySinglePlayer".ConvertToLanguage());
                    }
                    else
                    {
                        if (!IsOccupySubCity(_worldCityInfo, true))
                        {
                        }
                        else if (Singleton<GuildMgr>.instance.guildInfo.guildLevel < _worldCityInfo.refData.GuildLevelLimit)
                        {
                            GUIWndTipMessage.instance.showTextInfo("CityAttackFailByGuildLevelLimit".ConvertToLanguage(_worldCityInfo.refData.GuildLevelLimit));
                        }
                        else if (_worldCityInfo.ownGuildId == Singleton<CharacterMgr>.instance.GuildId)
                        {
                            GUIWndTipMessage.instance.showTextInfo("CityAttackFailByRelationship".ConvertToLanguage());
                        }
                        else
                        {
                            _canAttack = true;
                        }
                    }
                    break;
                case WorldCityState.Safe:
                    GUIWndTipMessage.instance.showTextInfo("CityAttackFailBySafe".ConvertToLanguage());
                    break;
                case WorldCityState.Truce:
                    GUIWndTipMessage.instance.showTextInfo("ArmisticePeriodTips1".ConvertToLanguage());
                    break;
            }

            return _canAttack;
        }

        /// <summary>
        /// Requires the grid owner to be the player's guild, the grid not to be full, and a
        /// non-zero WarToken total. When tokens run out, ItemMgr.GetMinResBundleId is called
        /// instead of showing a tip. gridId is 1-based.
        /// </summary>
        public bool CheckWorldCityGarrison(WorldCityInfo _worldCityInfo, int _gridId)
        {
            if (_worldCityInfo == null)
            {
                return false;
            }
            bool _canGarrison = false;
            var _gridInfo = _worldCityInfo.gridInfoList[(_gridId - 1)];
            if (Singleton<CharacterMgr>.instance.GuildId != _gridInfo.ownGuildId)
            {
                GUIWndTipMessage.instance.showTextInfo("CityGarrisonFailByRelationship".ConvertToLanguage());
            }
            else if (IsPlayerGarrisonFull(_worldCityInfo, _gridId))
            {
                GUIWndTipMessage.instance.showTextInfo("CityGarrisonFailByTeamFull".ConvertToLanguage());
            }
            else if (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.WarToken) == 0)
            {
                Singleton<ItemMgr>.instance.GetMinResBundleId(EnumItemType.WarToken, true);
            }
            else
            {
                _canGarrison = true;
            }
            return _canGarrison;
        }

        /// <summary>
        /// Plain Euclidean distance.
        /// </summary>
        private float GetDistance(Vector2 _one, Vector2 _two)
        {
            return Mathf.Sqrt((_one.x - _two.x) * (_one.x - _two.x) + (_one.y - _two.y) * (_one.y - _two.y));
        }

        /// <summary>
        /// Uses the last centre coordinate of the world map as the reference point.
        /// </summary>
        public Vector2 GetNearWorldCity()
        {
            return GetNearWorldCity(Singleton<WorldMapMgr>.instance.lastCenterCoordinate);
        }

        /// <summary>
        /// Returns the position of the closest city. The strict comparison keeps the first of
        /// equally near cities, and an empty dictionary returns the input vector unchanged.
        /// </summary>
        public Vector2 GetNearWorldCity(Vector2 _vec)
        {
            List<WorldCityInfo> _worldCityList = new List<WorldCityInfo>(worldCityDic.Values);
            float _dis = float.MaxValue;
            Vector2 _res = _vec;
            for (int i = 0; i < _worldCityList.Count; i++)
            {
                WorldCityInfo _info = _worldCityList[i];
                Vector2 _temp = new Vector2(_info.refData.PosX, _info.refData.PosY);
                float _curDis = GetDistance(_vec, _temp);
                if (_dis > _curDis)
                {
                    _dis = _curDis;
                    _res = _temp;
                }
            }
            return _res;
        }

        /// <summary>
        /// Uses the player's own position as the reference point.
        /// </summary>
        public Vector2 GetNearCanVisitWorldCity()
        {
            return GetNearCanVisitWorldCity(Singleton<CharacterMgr>.instance.Pos);
        }

        /// <summary>
        /// Rebuilt from GeneralTable on every call of GetNearCanVisitWorldCity.
        /// </summary>
        private List<int> noVisitCityList = new List<int>();

        /// <summary>
        /// Two passes, with (-1,-1) as the "nothing found" marker. The first pass takes the nearest
        /// city owned by the player's guild and ignores the no-visit list. If nothing matches, for
        /// instance when the player has no guild (owner 0 is skipped), the second pass takes the
        /// nearest city owned by any guild that is not on the no-visit list. If neither pass finds
        /// one, the result is (-1,-1).
        /// </summary>
        public Vector2 GetNearCanVisitWorldCity(Vector2 _vec)
        {
            List<WorldCityInfo> _worldCityList = new List<WorldCityInfo>(worldCityDic.Values);
            float _dis = float.MaxValue;
            Vector2 _res = Vector2.one * -1;

            noVisitCityList.Clear();
            for(int i = 0; i < GeneralTable.Instance.NoVisitCityListLength; i++)
            {
                noVisitCityList.Add(GeneralTable.Instance.NoVisitCityList(i));
            }

            for (int i = 0; i < _worldCityList.Count; i++)
            {
                WorldCityInfo _info = _worldCityList[i];
                if (_info.ownGuildId == 0)
                {
                    continue;
                }
                if (_info.ownGuildId != Singleton<CharacterMgr>.instance.GuildId)
                {
                    continue;
                }
                Vector2 _temp = new Vector2(_info.refData.PosX, _info.refData.PosY);
                float _curDis = GetDistance(_vec, _temp);
                if (_dis > _curDis)
                {
                    _dis = _curDis;
                    _res = _temp;
                }
            }

            if(_res == Vector2.one * -1)
            {
                for (int i = 0; i < _worldCityList.Count; i++)
                {
                    WorldCityInfo _info = _worldCityList[i];

                    if (_info.ownGuildId == 0)
                    {
                        continue;
                    }
                    if (noVisitCityList.Contains(_info.refData.Id))
                    {
                        continue;
                    }
                    Vector2 _temp = new Vector2(_info.refData.PosX, _info.refData.PosY);
                    float _curDis = GetDistance(_vec, _temp);
                    if (_dis > _curDis)
                    {
                        _dis = _curDis;
                        _res = _temp;
                    }
                }
            }
            return _res;
        }

        /// <summary>
        /// Whole seconds until stateTargetTime, or 0 once it has passed. It is also 0 before the
        /// first 041 reply, because the target starts at construction time.
        /// </summary>
        public int GetStateRemainTime()
        {
            DateTime _time = TimeUtil.GetCurrentTimeByClient();

            int _remainTime = stateTargetTime > _time ? (int)TimeUtil.GetDeltaTimeInSeconds(stateTargetTime, _time) : 0;

            return _remainTime;
        }

        /// <summary>
        /// 获得城市奖励领奖开关状态缓存(true是已经领取玩家可领取的)
        /// </summary>
        public bool GetExistAward(long _uid, int _cityId = -1)
        {
            // -1 means "use curCityID". The result is true as soon as the UID appears in any
            // tier's arrangeList.
            if (_cityId == -1)
            {
                _cityId = curCityID;
            }
            bool _exist = false;
            if (awardList != null && awardList.ContainsKey(_cityId))
            {
                for (int i = 0; i < awardList[_cityId].Count; i++)
                {
                    WorldCityAwardInfo _info = awardList[_cityId][i];
                    _exist = _info.arrangeList.Contains(_uid);
                    if (_exist)
                    {
                        return _exist;
                    }
                }
            }
            return _exist;
        }

        /// <summary>
        /// True if any hegemony entry still has an unclaimed gift.
        /// </summary>
        public bool GetHegemonyRed()
        {
            foreach(CityHegemonyInfo info in cityHegemonyDic.Values)
            {
                if (info.hasGift)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Asks for the 040 first-damage rank only if it was never requested, or if the city has an
        /// owner but no first guild recorded. Unknown city IDs send nothing.
        /// </summary>
        public void ReqWorldCityRankList(int _cityId)
        {
            if (worldCityDic.ContainsKey(_cityId))
            {
                WorldCityInfo _cityInfo = worldCityDic[_cityId];
                if (!_cityInfo.hasReq || (_cityInfo.firstGuildId == 0 && _cityInfo.ownGuildId != 0))
                {
                    curCityID = _cityId;
                    WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_040_GetCityFirstDamageRank(_cityId));
                }
            }
        }

        public void ReqWorldCityCommonInfo()
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_041_GetCityCommonInfo());
        }

        /// <summary>
        /// curCityID must be set before sending, because RecAwardList files the reply under it.
        /// </summary>
        public void ReqWorldCityAwardInfo(int _serverId, int _cityId)
        {
            curCityID = _cityId;
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_042_WorldCityAwardInfo(_serverId, _cityId));
        }

        public void ReqWorldCityGiveAward(int _serverId, int _cityId, int _awardIndex)
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_043_WorldCityGiveAward(_serverId, _cityId, _awardIndex, selectUidLIst));
        }

        /// <summary>
        /// Replaces awardList with a fresh tier list for each configured main city. Sub-cities get
        /// no entry. A main city missing from the table keeps an empty list. Capitals use the
        /// CapitalReward* arrays and other cities the CityReward* arrays. The Num array sets the
        /// tier count and both remaining and total times. When the Id array is shorter, the error
        /// is logged and rewardId keeps its default.
        /// </summary>
        public void ClearAwardList()
        {
            awardList = new Dictionary<int, List<WorldCityAwardInfo>>();
            for (int j = 0; j < DmConstant.WorldCityMainList.Count; j++)
            {
                int _cityId = DmConstant.WorldCityMainList[j];
                awardList[_cityId] = new List<WorldCityAwardInfo>();
                if (SLGGame.RefData.GrandMapCityTable.ContainsKey(_cityId))
                {
                    var _data = SLGGame.RefData.GrandMapCityTable.GrandMapCitysByKey(_cityId);
                    if (_data.CityType == SLGGame.RefData.EnumCityType.Capital)
                    {
                        for (int i = 0; i < SLGGame.RefData.GeneralTable.Instance.CapitalRewardNumLength; i++)
                        {
                            WorldCityAwardInfo _task = new WorldCityAwardInfo();
                            _task.remainTimes = _task.totalTimes = SLGGame.RefData.GeneralTable.Instance.CapitalRewardNum(i);
                            _task.arrangeList = new List<long>();
                            if (SLGGame.RefData.GeneralTable.Instance.CapitalRewardIdLength > i)
                            {
                                _task.rewardId = SLGGame.RefData.GeneralTable.Instance.CapitalRewardId(i);
                            }
                            else
                            {
                                Debug.LogError("General表CapitalRewardId长度和CapitalRewardNum不匹配");
                            }
                            awardList[_cityId].Add(_task);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < SLGGame.RefData.GeneralTable.Instance.CityRewardNumLength; i++)
                        {
                            WorldCityAwardInfo _task = new WorldCityAwardInfo();
                            _task.remainTimes = _task.totalTimes = SLGGame.RefData.GeneralTable.Instance.CityRewardNum(i);
                            _task.arrangeList = new List<long>();
                            if (SLGGame.RefData.GeneralTable.Instance.CityRewardIdLength > i)
                            {
                                _task.rewardId = SLGGame.RefData.GeneralTable.Instance.CityRewardId(i);
                            }
                            else
                            {
                                Debug.LogError("General表CityRewardId长度和CityRewardNum不匹配");
                            }
                            awardList[_cityId].Add(_task);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills tiers of awardList[curCityID] by each entry's award index. Indexes past the tier
        /// count are ignored. A UID already in a tier is not added again, so each new UID takes one
        /// remaining time. reqAction runs only when both early checks pass.
        /// </summary>
        public void RecAwardList(List<GC2GS_WorldCityAward> _awardList)
        {
            if (_awardList == null)
            {
                return;
            }
            if (awardList == null || !awardList.ContainsKey(curCityID))
            {
                return;
            }
            for (int i = 0; i < _awardList.Count; i++)
            {
                var _data = _awardList[i];
                var _index = _data.getAwardIndex();
                if (awardList[curCityID].Count > _index)
                {
                    WorldCityAwardInfo _info = awardList[curCityID][_index];
                    if (_info.playerList == null)
                    {
                        _info.playerList = new List<WorldCityAwardPlayerInfo>();
                    }
                    if (_info.arrangeList == null)
                    {
                        _info.arrangeList = new List<long>();
                    }
                    if (!_info.arrangeList.Contains(_data.getUid()))
                    {
                        _info.arrangeList.Add(_data.getUid());
                        WorldCityAwardPlayerInfo _temp = new WorldCityAwardPlayerInfo();
                        _temp.SetData(_data);
                        _info.playerList.Add(_temp);
                        _info.remainTimes--;
                    }
                }
            }
            if (reqAction != null)
            {
                reqAction();
                reqAction = null;
            }
        }

        /// <summary>
        /// Sets the capital battle type and the state end time (client time now plus the CD in
        /// seconds), then updates each listed city. A single state-type message is sent after the
        /// whole list is applied.
        /// </summary>
        public void RecCommonInfo(GC2GS.p005_WorldCityOp.GC2GS_005_041_GetCityCommonInfoRes _msg)
        {
            battleType = (WorldCityBattleType)_msg.getCapitalState();
            stateTargetTime = TimeUtil.GetCurrentTimeByClient().AddSeconds(_msg.getStateCD());
            for (int i = 0; i < _msg.getCityList().Count; i++)
            {
                WorldCityInfo _worldCityInfo;
                if (worldCityDic.ContainsKey(_msg.getCityList()[i].getCityId()))
                {
                    _worldCityInfo = worldCityDic[_msg.getCityList()[i].getCityId()];
                }
                else
                {
                    Debug.LogError("05-41协议下发了不存在的世界城市ID : " + _msg.getCityList()[i].getCityId());
                    _worldCityInfo = new WorldCityInfo();
                    worldCityDic[_msg.getCityList()[i].getCityId()] = _worldCityInfo;
                }
                _worldCityInfo.SetData(_msg.getCityList()[i]);
            }
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_WORLDCITY_STATETYPE, null);
        }

        /// <summary>
        /// Clears and rebuilds the hegemony map keyed by areaType. When two entries share an
        /// areaType, the later one wins.
        /// </summary>
        public void Recv_005_053_GetCityHegemonyStateRes(GC2GS_005_053_GetCityHegemonyStateRes _msg)
        {
            cityHegemonyDic.Clear();
            for(int i = 0; i < _msg.getStateList().Count; i++)
            {
                CityHegemonyInfo info = new CityHegemonyInfo();
                info.SetData(_msg.getStateList()[i]);
                int cityId = info.areaType;
                if (!cityHegemonyDic.ContainsKey(cityId))
                {
                    cityHegemonyDic.Add(cityId, info);
                }
                else
                {
                    cityHegemonyDic[cityId] = info;
                }
            }
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_WORLDCITY_HEGEMONY, null);
        }

        /// <summary>
        /// On result 0, the arena ID must already be a key in cityHegemonyDic, filled by the 053
        /// reply; the indexer throws otherwise. The gift flag is cleared before the reward scene
        /// opens and the reward message goes out.
        /// </summary>
        public void Recv_005_054_GetArenaOpenGiftRes(GC2GS_005_054_GetArenaOpenGiftRes _msg)
        {
            if(_msg.getResultCode() == 0)
            {
                int arenaId = _msg.getAreanId();
                cityHegemonyDic[arenaId].hasGift = false;

                _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(Singleton<ItemMgr>.instance.GetItemRewardList(_msg.getItemList()), null);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_WORLDCITY_HEGEMONY_REWARD, null);
            }
        }

        /// <summary>
        /// Only state 1 is handled: it marks the area Opening and broadcasts its ID. The area must
        /// already be in cityHegemonyDic.
        /// </summary>
        public void Recv_005_058_WorldAreaOpenNotify(GC2GS_005_058_WorldAreaOpenNotify _msg)
        {
            int arenaID = _msg.getAreaId();
            if(_msg.getState() == 1)
            {
                cityHegemonyDic[arenaID].state = CityHegemonyState.Opening;
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_WORLDCITY_HEGEMONY_OPEN, arenaID);
            }
        }
    }
}
