using System.Collections.Generic;
using GC2GS;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// A world-map city as the client knows it: its table row (refData) and level row, who holds it,
    /// its state and the seconds left in that state, the wall damage, its grids (Occupy by Occupy,
    /// 1-based ids), and the first-damage ranks. The server messages 05-01, 05-39 and 05-40 fill it
    /// through the SetData overloads.
    /// </summary>
    public class WorldCityInfo
    {
        public int sid;
        public SLGGame.RefData.GrandMapCity refData;
        private bool _m_bHasRef;
        public int level;
        public int exp;
        public WorldCityState state = WorldCityState.Normal;
        public long ownGuildId;
        public string guildCode = string.Empty;
        public string guildName = string.Empty;
        public string flagInfo = string.Empty;
        /// <summary> damage the wall has taken </summary>
        public int rampartsDamage;
        /// <summary> the wall's full durability (its level row's Hp); the wall is down at 0 remaining </summary>
        public int wallMaxDurable;
        public int wallRemainDurable;
        public List<WorldCityGridInfo> gridInfoList = new List<WorldCityGridInfo>();

        /// <summary> whether the first-damage ranks have been asked for (05-40) </summary>
        public bool hasReq;
        public long firstGuildId;
        public string firstGuildCode = string.Empty;
        public string firstGuildName = string.Empty;
        public List<WorldCityRankInfo> wallTopList = new List<WorldCityRankInfo>();
        public List<WorldCityRankInfo> killTopList = new List<WorldCityRankInfo>();

        private int _m_iStateRemain;
        private float _m_fStateRecvTime;

        /// <summary>
        /// The level row of this city's type and level; an empty row without a table row.
        /// </summary>
        public SLGGame.RefData.GrandMapCityLevelInfo refDataLevel
        {
            get
            {
                int key = _m_bHasRef ? TransitionUtil.GetGrandMapCityLevelInfoID(refData.CityType, level) : 0;
                if (!_m_bHasRef || !SLGGame.RefData.GrandMapCityLevelInfoTable.ContainsKey(key))
                    return default(SLGGame.RefData.GrandMapCityLevelInfo);
                return SLGGame.RefData.GrandMapCityLevelInfoTable.GrandMapCityLevelInfosByKey(key);
            }
        }

        /// <summary>
        /// Seconds left in the current state, counted down from when the server said it; never
        /// below 0.
        /// </summary>
        public int GetRemainTime()
        {
            int passed = (int)(Time.realtimeSinceStartup - _m_fStateRecvTime);
            int remain = _m_iStateRemain - passed;
            return remain > 0 ? remain : 0;
        }

        private void _setStateRemain(int _remain)
        {
            _m_iStateRemain = _remain;
            _m_fStateRecvTime = Time.realtimeSinceStartup;
        }

        private void _initGrids()
        {
            int occupy = _m_bHasRef ? refData.Occupy : 0;
            int count = occupy * occupy;
            while (gridInfoList.Count < count)
            {
                WorldCityGridInfo grid = new WorldCityGridInfo();
                grid.cityId = sid;
                grid.gridId = gridInfoList.Count + 1;
                gridInfoList.Add(grid);
            }
        }

        /// <summary> from the city table: the city as nobody holds it yet </summary>
        public void SetData(SLGGame.RefData.GrandMapCity _refData)
        {
            refData = _refData;
            _m_bHasRef = true;
            sid = _refData.Id;
            level = _refData.DefaultLevel;
            _initGrids();
        }

        /// <summary> 05-01: the city in detail, its grids' holders included </summary>
        public void SetData(GC2GS_WorldCityInfo _info)
        {
            sid = _info.getCityId();
            if (!_m_bHasRef && SLGGame.RefData.GrandMapCityTable.ContainsKey(sid))
            {
                refData = SLGGame.RefData.GrandMapCityTable.GrandMapCitysByKey(sid);
                _m_bHasRef = true;
            }
            level = _info.getLevel();
            exp = _info.getExp();
            state = (WorldCityState)_info.getState();
            _setStateRemain(_info.getStateRemain());
            rampartsDamage = _info.getRampartsDamage();
            wallMaxDurable = refDataLevel.Hp;
            wallRemainDurable = Mathf.Max(0, wallMaxDurable - rampartsDamage);
            ownGuildId = _info.getOwnGuildId();
            guildCode = _info.getGuildCode();
            guildName = _info.getGuildName();
            _initGrids();
            List<CG2GS_WorldCityGridGuildId> grids = _info.getGridInfoList();
            for (int i = 0; grids != null && i < grids.Count; i++)
            {
                int index = grids[i].getGridIndex() - 1;
                if (index < 0)
                    continue;
                while (gridInfoList.Count <= index)
                {
                    WorldCityGridInfo grid = new WorldCityGridInfo();
                    grid.cityId = sid;
                    grid.gridId = gridInfoList.Count + 1;
                    gridInfoList.Add(grid);
                }
                gridInfoList[index].ownGuildId = grids[i].getGuildId();
                gridInfoList[index].playerTeamListNum = grids[i].getGarrrisonCount();
            }
        }

        /// <summary> 05-39: the short form of the city list: level, holder, flag and state </summary>
        public void SetData(GC2GS.GC2GS_WorldCityBriefInfo _info)
        {
            sid = _info.getCityId();
            if (!_m_bHasRef && SLGGame.RefData.GrandMapCityTable.ContainsKey(sid))
            {
                refData = SLGGame.RefData.GrandMapCityTable.GrandMapCitysByKey(sid);
                _m_bHasRef = true;
            }
            level = _info.getLevel();
            ownGuildId = _info.getGuildId();
            guildCode = _info.getGuildCode();
            guildName = _info.getGuildName();
            flagInfo = _info.getFlagInfo();
            state = (WorldCityState)_info.getCityState();
            _initGrids();
        }

        /// <summary> 05-28: the wall's durability left after a hit </summary>
        public void RefreshWallDurable(int _remainHp)
        {
            wallRemainDurable = Mathf.Max(0, _remainHp);
            if (wallMaxDurable > 0)
                rampartsDamage = Mathf.Max(0, wallMaxDurable - wallRemainDurable);
        }

        /// <summary> 05-29: the city changed state or holder: its level, holder and state with the seconds left </summary>
        public void ChangeState(GC2GS.p005_WorldCityOp.GC2GS_005_029_CityStateNoticeRes _msg)
        {
            level = _msg.getCityLevel();
            ownGuildId = _msg.getOwnGuildId();
            guildCode = _msg.getGuildCode();
            guildName = _msg.getGuildName();
            state = (WorldCityState)_msg.getState();
            _setStateRemain(_msg.getRemainSec());
        }

        /// <summary> 05-40: the first guild to take it, and the wall-damage and kill ranks </summary>
        public void SetData(GC2GS.p005_WorldCityOp.GC2GS_005_040_GetCityFirstDamageRankRes _msg)
        {
            hasReq = true;
            firstGuildId = _msg.getGuildId();
            firstGuildCode = _msg.getGuildCode();
            firstGuildName = _msg.getGuildName();
            wallTopList = _toRankList(_msg.getRampartRanks());
            killTopList = _toRankList(_msg.getNpcRanks());
        }

        private static List<WorldCityRankInfo> _toRankList(List<GC2GS_WorldCityDamageInfo> _ranks)
        {
            List<WorldCityRankInfo> ret = new List<WorldCityRankInfo>();
            if (_ranks == null)
                return ret;
            List<GC2GS_WorldCityDamageInfo> sorted = new List<GC2GS_WorldCityDamageInfo>(_ranks);
            sorted.Sort((a, b) => a.getRank().CompareTo(b.getRank()));
            for (int i = 0; i < sorted.Count; i++)
            {
                WorldCityRankInfo info = new WorldCityRankInfo();
                info.name = sorted[i].getPlayerName();
                info.value = sorted[i].getDamage();
                ret.Add(info);
            }
            return ret;
        }
    }

    /// <summary> one line of a city's rank: who, and how much </summary>
    public class WorldCityRankInfo
    {
        public string name = string.Empty;
        public int value;
    }
}
