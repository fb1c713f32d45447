/*
 * Keeps a client-side cache of world-map objects around the player: other players' cities,
 * monsters, and resource and gold-mine nodes keyed by grid position, plus the marches in view.
 * Server load responses enter through SetData, which clears the per-cell type map curShowDic and
 * rebuilds it from marches, users, monsters, resources and gold mines, in that order. Incremental
 * notices patch single entries and tell WorldMapMgr to redraw or clear cells. RefreshSimulate
 * places one simulated monster and one simulated resource near the player, and these are returned
 * as targets during guide tasks. March syncing drops or skips marches aimed at those cells while
 * they are shown, and the nearest-object queries return (-1,-1) when nothing matches.
 */
using GC2GS;
using System;
using System.Collections.Generic;
using SLGGame.RefData;
using UnityEngine;
using GarvaFen;
using Entitas;
using Xxx.Component;
using SLGGame;

namespace SLGGame
{
    public class WorldMapResource : Singleton<WorldMapResource>
    {
        //玩家数据
        private Dictionary<Vector2, GC2GS_WorldCityUserInfo> userDic = new Dictionary<Vector2, GC2GS_WorldCityUserInfo>(WorldMapMgr.vector2Comparer);
        //野怪数据
        private Dictionary<Vector2, MonsterInfo> monsterDic = new Dictionary<Vector2, MonsterInfo>(WorldMapMgr.vector2Comparer);
        //资源数据
        private Dictionary<Vector2, ResourceInfo> resourceDic = new Dictionary<Vector2, ResourceInfo>(WorldMapMgr.vector2Comparer);
        //资源ID映射位置
        private Dictionary<long, Vector2> ridToVec = new Dictionary<long, Vector2>();
        //行军数据
        private List<MarchInfo> marchInfoList = new List<MarchInfo>();
        //采集行军数据
        private List<MarchInfo> tempCollectionMarchList = new List<MarchInfo>();
        //城市范围内的数据
        public Dictionary<Vector2, WorldMapMenuResType> curShowDic = new Dictionary<Vector2, WorldMapMenuResType>(WorldMapMgr.vector2Comparer);
        //矿点信息
        public List<ResPlayerInfo> playerInfoList = new List<ResPlayerInfo>();
        //次要野怪位置
        public Vector2 simulateMonsterVec = Vector2.one * -1;
        //次要资源位置
        public Vector2 simulateResourceVec = Vector2.one * -1;
        //次要野怪
        public MonsterInfo simulateMonster;
        //次要资源
        public ResourceInfo simulateResource;
        //真正模拟类型
        public RealSimulateType realSimulateType;
        //次要资源耗时
        public float simulateResourceTime = 10;
        //当前次要资源行军状态
        public MarchingStatus simulateStatus;
        //当前次要资源采集行军
        public MarchInfo simulateMarch;
        //当前次要资源采集行军开始时间
        public DateTime simulateTime;
        //金矿采集速度
        public int goldSpeed;
        //金矿已采集量
        public int goldCollect;
        //搜索半径
        int searchRadius;
        private ALStepCounter _m_scStepCounter = null;

        /// <summary>
        /// Returns the live dictionary, not a copy, so changes a caller makes alter this cache
        /// directly; the same holds for the next three properties.
        /// </summary>
        public Dictionary<Vector2, GC2GS_WorldCityUserInfo> UserDic
        {
            get
            {
                return userDic;
            }
        }

        public Dictionary<Vector2, MonsterInfo> MonsterDic
        {
            get
            {
                return monsterDic;
            }
        }

        public Dictionary<Vector2, ResourceInfo> ResourceDic
        {
            get
            {
                return resourceDic;
            }
        }

        public List<MarchInfo> MarchInfoList
        {
            get
            {
                return marchInfoList;
            }
        }

        public int SearchRadius
        {
            get
            {
                // Looks up the VIP row for the player's current VIP level and caps its radar range
                // at 50, e.g. a range of 80 yields 50 and a range of 30 stays 30.
                Vip entity = VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
                int dis = entity.VipRadarRange;
                dis = Mathf.Min(50, dis);
                return dis;
            }
        }

        /// <summary>
        /// Resets marches and builds the simulated monster and resource; it must run before
        /// RefreshSimulate, which writes positions into these two objects.
        /// </summary>
        public void Init()
        {
            marchInfoList.Clear();
            simulateMonster = new MonsterInfo();
            simulateMonster.ID = 1999999;
            simulateMonster.RefId = GeneralTable.Instance.GuideGrandMapMonsterId;
            // Still (-1,-1) at this point, until RefreshSimulate finds a placeable cell.
            simulateMonster.Pos = simulateMonsterVec;
            simulateMonster.State = 0;
            simulateMonster.MonsterRef = GrandMapMonsterTable.GrandMapMonstersByKey(simulateMonster.RefId);
            simulateMonster.RemainNum = 1;
            simulateResource = new ResourceInfo();
            simulateResource.SetSimulateDate();
            simulateResourceTime = simulateResource.Store / simulateResource.speed;
        }

        /// <summary>
        /// Clears both simulated positions, then queues a task that scans an 8x8 block of cells at
        /// offsets 2 to 9 from the player's city, in rows of i with j inner. The first placeable
        /// cell reported becomes the monster position and the next one the resource position; later
        /// placeable cells change nothing.
        /// </summary>
        public void RefreshSimulate()
        {
            simulateMonsterVec = Vector2.one * -1;
            simulateResourceVec = Vector2.one * -1;
            int x = 1;
            int y = 1;
            // Flips the scan direction near the far map edges, so a city within 50 cells of the
            // right edge scans offsets -2 to -9 on x instead of 2 to 9.
            if (CharacterMgr.instance.Pos.x >= DmConstant.MapWidth - 50)
            {
                x = -1;
            }
            if (CharacterMgr.instance.Pos.y >= DmConstant.MapHeight - 50)
            {
                y = -1;
            }
            ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() => {
                for (int i = 2; i < 10; ++i)
                {
                    for (int j = 2; j < 10; ++j)
                    {
                        // vec is declared inside the loop, so each callback captures its own cell
                        // rather than the final loop value.
                        Vector2 vec = CharacterMgr.instance.Pos + new Vector2(x * i, y * j);
                        WorldMapMgr.instance.GetGroundMapRefObj(vec, (sur) =>
                        {
                            if (sur.isPlace)
                            {
                                if (simulateMonsterVec.x == -1)
                                {
                                    simulateMonsterVec = vec;
                                    simulateMonster.Pos = vec;
                                    Debug.Log("模拟野怪位置 ： " + vec);
                                }
                                else if (simulateResourceVec.x == -1)
                                {
                                    simulateResourceVec = vec;
                                    simulateResource.Pos = vec;
                                    simulateResource.Belong = sur.belong;
                                    Debug.Log("模拟资源位置 ： " + vec);
                                }
                            }
                        });
                    }
                }
            }));
        }

        public void Discard()
        {
            marchInfoList.Clear();
            tempCollectionMarchList.Clear();
            ridToVec.Clear();
            curShowDic.Clear();
            userDic.Clear();
            monsterDic.Clear();
            resourceDic.Clear();
            playerInfoList.Clear();
        }

        /// <summary>
        /// curShowDic is cleared once here and not inside the per-type overloads, so all four lists
        /// accumulate into it. Gold mines must follow resources, because the resource overload
        /// clears resourceDic and ridToVec while the gold-mine overload only adds to them.
        /// </summary>
        public void SetData(GC2GS.p005_WorldCityOp.GC2GS_005_001_LoadWorldCityRes _msg, List<GC2GS_WorldCityMarchInfo> _marchList)
        {
            curShowDic.Clear();
            if(_marchList != null)
                SetMarch(_marchList);
            // Assumes the message returns non-null lists; only the march list is null-checked.
            SetData(_msg.getUserList());
            SetData(_msg.getMonsterList());
            SetData(_msg.getResourceList());
            SetData(_msg.getGoldMineInfoList());
        }

        /// <summary>
        /// Replaces all user cities; duplicate positions in the list keep the last entry.
        /// </summary>
        public void SetData(List<GC2GS_WorldCityUserInfo> _userList)
        {
            userDic.Clear();
            for (int i = 0; i < _userList.Count; i++)
            {
                GC2GS_WorldCityUserInfo m_scInfo = _userList[i];
                Vector2 vec = new Vector2(m_scInfo.getPosX(), m_scInfo.getPosY());
                userDic[vec] = m_scInfo;
                curShowDic[vec] = WorldMapMenuResType.PlayerCity;
            }
        }

        public void SetData(List<GC2GS_WorldCityMonsterInfo> _monsterList)
        {
            monsterDic.Clear();
            for (int i = 0; i < _monsterList.Count; i++)
            {
                GC2GS_WorldCityMonsterInfo m_scInfo = _monsterList[i];
                // Monsters whose item ID is missing from GrandMapMonsterTable are dropped, so
                // every stored MonsterInfo has a MonsterRef to read its level from.
                if(!GrandMapMonsterTable.ContainsKey(m_scInfo.getMItemId()))
                {
                    continue;
                }
                Vector2 vec = new Vector2(m_scInfo.getPosX(), m_scInfo.getPosY());
                MonsterInfo info = new MonsterInfo();
                info.ID = m_scInfo.getMid();
                info.RefId = m_scInfo.getMItemId();
                info.RemainNum = m_scInfo.getRemainNum();
                info.Pos = vec;
                info.State = 0;
                info.MonsterRef = GrandMapMonsterTable.GrandMapMonstersByKey(info.RefId);
                monsterDic[vec] = info;
                curShowDic[vec] = WorldMapMenuResType.Monster;
            }
        }

        /// <summary>
        /// Rebuilds resourceDic and ridToVec from scratch; positions and IDs come from
        /// ResourceInfo.SetData.
        /// </summary>
        public void SetData(List<GC2GS_WorldCityResourceInfo> _resList)
        {
            resourceDic.Clear();
            ridToVec.Clear();
            for (int i = 0; i < _resList.Count; i++)
            {
                ResourceInfo info = new ResourceInfo();
                info.SetData(_resList[i]);
                resourceDic[info.Pos] = info;
                curShowDic[info.Pos] = WorldMapMenuResType.Resource;
                ridToVec[info.ID] = info.Pos;
            }
        }

        /// <summary>
        /// Adds gold mines on top of the resource entries without clearing, sharing resourceDic,
        /// curShowDic type Resource and ridToVec with ordinary resources.
        /// </summary>
        public void SetData(List<GC2GS_WorldCityGoldMineInfo> _resList)
        {
            for (int i = 0; i < _resList.Count; i++)
            {
                ResourceInfo m_scInfo = new ResourceInfo();
                m_scInfo.SetData(_resList[i]);
                resourceDic[m_scInfo.Pos] = m_scInfo;
                curShowDic[m_scInfo.Pos] = WorldMapMenuResType.Resource;
                ridToVec[m_scInfo.ID] = m_scInfo.Pos;
            }
        }

        //刷新玩家是否被侦察
        public void RefreshBeSpied(Vector2 _vec,bool _beSpied)
        {
            // The position may hold a city, a resource, or both; each match updates its own flag
            // and posts its own refresh message.
            if (userDic.ContainsKey(_vec))
            {
                userDic[_vec].setBeSpied(_beSpied);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_USER_BESPIED, new SlgMsgVector2(_vec));
            }
            if (resourceDic.ContainsKey(_vec))
            {
                resourceDic[_vec].beSpied = _beSpied;
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_RESOURCE_BESPIED, new SlgMsgVector2(_vec));
            }
        }

        //刷新玩家是否被点燃
        public void RefreshBeFire(GC2GS.p100_NoticeOp.GC2GS_100_050_OtherCastleFireNoticeRes _msg)
        {
            // Updates fire state and the three pp values only when the city is in the loaded set;
            // notices for cities out of view are ignored.
            Vector2 vec = new Vector2(_msg.getX(), _msg.getY());
            if (userDic.ContainsKey(vec))
            {
                userDic[vec].setBeFire(_msg.getBeFire());
                userDic[vec].setPpCur(_msg.getPpCur());
                userDic[vec].setPpMax(_msg.getPpMax());
                userDic[vec].setPpSpeed(_msg.getPpSpeed());
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CITY_FIRE, new SlgMsgVector2(vec));
            }
        }

        public bool showSimulateMonster()
        {
            // True only while the first-monster flag is set and RefreshSimulate has found a cell;
            // GetNearMonster sets that flag during the guide task.
            return Singleton<CharacterMgr>.instance.isFirstMonster && simulateMonsterVec.x != -1;
        }
        public bool showSimulateResource()
        {
            return Singleton<CharacterMgr>.instance.isFirstResource && simulateResourceVec.x != -1;
        }

        /// <summary>
        /// Plain Euclidean distance, e.g. (0,0) to (3,4) gives 5.
        /// </summary>
        public float GetDistance(Vector2 _one, Vector2 _two)
        {
            return Mathf.Sqrt((_one.x - _two.x) * (_one.x - _two.x) + (_one.y - _two.y) * (_one.y - _two.y));
        }

        //得到玩家城堡最近的玩家城堡
        public Vector2 GetNearPlayer()
        {
            // vec starts at Vector2.one, but that value is never returned: if no city qualifies,
            // min stays at MaxValue and (-1,-1) is returned.
            Vector2 vec = Vector2.one;
            float min = float.MaxValue;
            foreach (var item in userDic)
            {
                // Skips the player's own city and any city with its shield open, so only
                // attackable neighbours are candidates.
                if (item.Key != Singleton<CharacterMgr>.instance.Pos && !item.Value.getOpenShield())
                {
                    float dis = GetDistance(item.Key, GetCurCenterCoordinate());
                    if (min > dis)
                    {
                        min = dis;
                        vec = item.Key;
                    }
                }
            }

            if (min == float.MaxValue)
            {
                return Vector2.one * -1;
            }
            return vec;
        }

        //取得当前地图中心坐标
        private Vector2 GetCurCenterCoordinate() {
            // Measures from the last map center while the world map is entered, otherwise from the
            // player's city.
            if (WorldMapMgr.instance.isEnter)
            {
                return WorldMapMgr.instance.lastCenterCoordinate;
            }

            return Singleton<CharacterMgr>.instance.Pos;
        }

        //得到玩家离自己最近的资源点
        public Vector2 GetNearRes()
        {
            return GetNearRes(-1, EnumMapObjectElement.None);
        }

        //得到玩家离自己最近的资源点 服务器等级
        public Vector2 GetNearRes(int _level)
        {
            return GetNearRes(_level, EnumMapObjectElement.None);
        }

        //得到玩家离自己最近的资源点
        public Vector2 GetNearRes(EnumMapObjectElement _type)
        {
            return GetNearRes(-1, _type);
        }

        //得到玩家离自己最近的资源点
        public Vector2 GetNearRes(int _level, EnumMapObjectElement _type)
        {
            // While the player is on the guide task with GeneralTable index 1, this marks the
            // first-resource flag and returns the simulated resource cell instead of searching.
            // The cell may still be (-1,-1) if RefreshSimulate found nothing. If the map is
            // already entered and initialised, it also asks WorldMapMgr to reload the visible
            // area.
            if (Singleton<TaskNewMgr>.instance.enterTaskId == GeneralTable.Instance.GuideGrandMapTaskId(1))
            {
                Singleton<CharacterMgr>.instance.isFirstResource = true;
                if (WorldMapMgr.instance.isEnter && WorldMapMgr.instance.isInit)
                {
                    WorldMapMgr.instance.SendLoadWorldCity(-1, null, true);
                }
                return simulateResourceVec;
            }
            Vector2 vec = Vector2.one;
            float min = float.MaxValue;
            foreach (var item in resourceDic)
            {
                // A level of -1 accepts any level and a type of None accepts any type; both
                // filters read the resource's SourceRef.
                if(_level != -1)
                {
                    if (_level != item.Value.SourceRef.Level)
                    {
                        continue;
                    }
                }
                if (_type != EnumMapObjectElement.None)
                {
                    if (item.Value.SourceRef.Type != _type)
                    {
                        continue;
                    }
                }
                float dis = GetDistance(item.Key, GetCurCenterCoordinate());
                // The strict comparison keeps the first of several equally near resources in
                // dictionary enumeration order.
                if (min > dis)
                {
                    min = dis;
                    vec = item.Key;
                }
            }

            if (min == float.MaxValue)
            {
                return Vector2.one * -1;
            }
            return vec;
        }

        //得到玩家离自己最近的资源点 服务器等级  资源配置Id
        public Vector2 GetNearRes(int _level, int _refId)
        {
            if (Singleton<TaskNewMgr>.instance.enterTaskId == GeneralTable.Instance.GuideGrandMapTaskId(1))
            {
                Singleton<CharacterMgr>.instance.isFirstResource = true;
                if (WorldMapMgr.instance.isEnter && WorldMapMgr.instance.isInit)
                {
                    WorldMapMgr.instance.SendLoadWorldCity(-1, null, true);
                }
                return simulateResourceVec;
            }
            Vector2 vec = Vector2.one;
            float min = float.MaxValue;
            foreach (var item in resourceDic)
            {
                if (_level != -1)
                {
                    if (_level != item.Value.SourceRef.Level)
                    {
                        continue;
                    }
                }
                if (_refId == -1 || item.Value.RefId == _refId)
                {
                    float dis = GetDistance(item.Key, GetCurCenterCoordinate());
                    if (min > dis)
                    {
                        min = dis;
                        vec = item.Key;
                    }
                }
            }

            if (min == float.MaxValue)
            {
                return Vector2.one * -1;
            }
            return vec;
        }

        //得到玩家离自己最近的野怪  服务器等级  野怪配置Id
        public Vector2 GetNearMonster(int _level = -1, int _refId = -1)
        {
            if (Singleton<TaskNewMgr>.instance.enterTaskId == GeneralTable.Instance.GuideGrandMapTaskId(0))
            {
                Singleton<CharacterMgr>.instance.isFirstMonster = true;
                return simulateMonsterVec;
            }

            Vector2 vec = Vector2.one;
            float min = float.MaxValue;
            foreach (var item in MonsterDic)
            {
                if (_level != -1)
                {
                    if (_level != item.Value.MonsterRef.Level)
                    {
                        continue;
                    }
                }

                if (_refId == -1 || item.Value.RefId == _refId)
                {
                    float dis = GetDistance(item.Key, GetCurCenterCoordinate());
                    if (min > dis)
                    {
                        min = dis;
                        vec = item.Key;
                    }
                }
            }

            if (min == float.MaxValue)
            {
                return Vector2.one * -1;
            }
            return vec;
        }

        /// <summary>
        /// Drops the cell from resourceDic, ridToVec and curShowDic; missing entries are tolerated.
        /// </summary>
        public void RemoveResource(Vector2 _vec)
        {
            if (resourceDic.ContainsKey(_vec))
            {
                if (ridToVec.ContainsKey(resourceDic[_vec].ID))
                {
                    ridToVec.Remove(resourceDic[_vec].ID);
                }
                resourceDic.Remove(_vec);
            }
            if (curShowDic.ContainsKey(_vec))
            {
                curShowDic.Remove(_vec);
            }
            // The drawn object is kept only when the simulated resource is showing and this is its
            // cell, so removing real data there does not erase the guide target.
            if(!showSimulateResource() || _vec != simulateResourceVec)
            {
                Singleton<WorldMapMgr>.instance.ClearTopObj(_vec);
            }
            Debug.Log("资源删除 坐标" + _vec.x + "," + _vec.y);
        }

        //护盾状态变更时
        public void OnRecvShieldStateChange(long _playerID , int _posX , int _posY , int _state)
        {
            Vector2 vec = new Vector2(_posX, _posY);
            var isShow = _state == 1 ? true : false;

            if (userDic.ContainsKey(vec))
            {
                userDic[vec].setOpenShield(isShow);
            }
            else if(vec != Singleton<CharacterMgr>.instance.Pos && vec != WorldMapMgr.instance.moveCityPosition)
            {
                Debug.Log("服务端同步护盾 并在在显示范围内报错了");
            }
        }

        /// <summary>
        /// Removes only marches already in the list, and then notifies WorldMapMgr so it can drop
        /// the march from the map.
        /// </summary>
        public void DeleteMarchInfo(MarchInfo _info)
        {
            if (marchInfoList.Contains(_info))
            {
                marchInfoList.Remove(_info);
                Singleton<WorldMapMgr>.instance.DeleteMarchInfo(_info);
                Debug.LogWarning("DeleteMarchInfo" + _info.teamId + "状态" + ((MarchingStatus)_info.stageType).ToString());
            }
        }

        /// <summary>
        /// Reconciles the local marches with a server list. A local march survives only if the list
        /// has one with the same uid, team and stage, and it does not target a shown simulated
        /// cell. Then every server march with no local uid and team match is added. For example, a
        /// march moving from one stage to another is deleted in the first pass because the stage
        /// differs, then re-created with the new stage in the second pass.
        /// </summary>
        void SetMarch(List<GC2GS_WorldCityMarchInfo> _cityMarchList)
        { 
            // Walks backwards because DeleteMarchInfo removes entries from this same list.
            for (int i = marchInfoList.Count - 1; i >= 0; i--)
            {
                bool isExit = false;

                for (int j = 0; j < _cityMarchList.Count; j++)
                {
                    if (marchInfoList[i].uid == _cityMarchList[j].getUid() && marchInfoList[i].teamId == _cityMarchList[j].getTeamId() && marchInfoList[i].stageType == _cityMarchList[j].getStageType())
                    {
                        isExit = true;
                        if (showSimulateMonster() && marchInfoList[i].targetX == simulateMonsterVec.x && marchInfoList[i].targetY == simulateMonsterVec.y)
                        {
                            isExit = false;
                        }
                        else if (showSimulateResource() && marchInfoList[i].targetX == simulateResourceVec.x && marchInfoList[i].targetY == simulateResourceVec.y)
                        {
                            isExit = false;
                        }
                        break;
                    }
                }

                if(!isExit)
                {
                    DeleteMarchInfo(marchInfoList[i]);
                }
            }

            for (int i = 0; i < _cityMarchList.Count; i++)
            {
                MarchInfo info = GetMarchInfo(_cityMarchList[i].getUid(), _cityMarchList[i].getTeamId());
                if (info == null)
                {
                    // New marches heading to the simulated monster or resource cell are not added
                    // while that simulation is shown.
                    if (showSimulateMonster() && _cityMarchList[i].getTargetX() == simulateMonsterVec.x && _cityMarchList[i].getTargetY() == simulateMonsterVec.y)
                    {
                        continue;
                    }
                    if (showSimulateResource() && _cityMarchList[i].getTargetX() == simulateResourceVec.x && _cityMarchList[i].getTargetY() == simulateResourceVec.y)
                    {
                        continue;
                    }
                    MarchInfo temp = new MarchInfo(_cityMarchList[i]);
                    marchInfoList.Add(temp);
                    Singleton<WorldMapMgr>.instance.OnRecvNewMarch(temp);
                    Debug.Log("info" + temp.uid + "状态" + ((MarchingStatus)temp.stageType).ToString());
                }
            }
            Debug.Log("区域服务端数据行军数量 ： " + _cityMarchList.Count + "marchInfoList  " + marchInfoList.Count);
            for (int i = 0; i < _cityMarchList.Count; i++)
            {
                Debug.Log("ID" + i + "  " + ((MarchingStatus)_cityMarchList[i].getStageType()).ToString());
            }
        }

        /// <summary>
        /// 添加行军数据
        /// </summary>
        public void AddMarchInfo(GC2GS_WorldCityMarchInfo _sevelInfo)
        {
            // Refuses a second march with the same uid and team, and silently skips marches aimed
            // at a shown simulated cell.
            MarchInfo info = GetMarchInfo(_sevelInfo.getUid(), _sevelInfo.getTeamId());
            if (info == null)
            {
                if (showSimulateMonster() && _sevelInfo.getTargetX() == simulateMonsterVec.x && _sevelInfo.getTargetY() == simulateMonsterVec.y)
                {
                    return;
                }
                if (showSimulateResource() && _sevelInfo.getTargetX() == simulateResourceVec.x && _sevelInfo.getTargetY() == simulateResourceVec.y)
                {
                    return;
                }
                info = new MarchInfo(_sevelInfo);
                marchInfoList.Add(info);
                Singleton<WorldMapMgr>.instance.OnRecvNewMarch(info);
            }
            else
            {
                Debug.LogError("已经有重复的行军  服务端错误");
            }
        }

        /// <summary>
        /// Records the march, its status and the client time it started, for the simulated
        /// collection.
        /// </summary>
        public void SetSimulatearch(MarchInfo _info, MarchingStatus _status)
        {
            simulateMarch = _info;
            simulateTime = TimeUtil.GetCurrentTimeByClient();
            simulateStatus = _status;
        }

        /// <summary>
        /// Returns the first march with this uid, or null; with several teams out, only one of them
        /// is found.
        /// </summary>
        public MarchInfo GetMarchInfo(long _playerID)
        {
            return marchInfoList.Find(x => x.uid == _playerID);
        }

        public MarchInfo GetMarchInfoEx(long marchId)
        {
            return marchInfoList.Find(x => x.uid == marchId);
        }


        /// <summary>
        /// Uid and team together identify a march for the add and sync paths.
        /// </summary>
        public MarchInfo GetMarchInfo(long _playerID, int _teamID)
        {
            return marchInfoList.Find(x => x.uid == _playerID && x.teamId == _teamID);
        }

        /// <summary>
        /// Returns the first collecting march on the cell, or null; GetAllResCollection returns
        /// every one of them.
        /// </summary>
        public MarchInfo GetResPlayerID(int _posx, int _posy)
        {
            return marchInfoList.Find(x => x.targetX == _posx && x.targetY == _posy && x.stageType == (int)MarchingStatus.Collection);
        }

        //得到这个格子里所有采集的行军
        public List<MarchInfo> GetAllResCollection(int _posx, int _posy)
        {
            return marchInfoList.FindAll(x => x.targetX == _posx && x.targetY == _posy && x.stageType == (int)MarchingStatus.Collection);
        }

        public MarchInfo GetResPlayerID(int _posx, int _posy, int _selectTeam)
        {
            return marchInfoList.Find(x => x.targetX == _posx && x.targetY == _posy && x.stageType == (int)MarchingStatus.Collection && x.teamId == _selectTeam);
        }
        /// <summary>
        /// Finds the local player's garrison march at the given cell, or null.
        /// </summary>
        public MarchInfo GetGarrisonMyPlayer(int _posx, int _posy)
        {
            long playerID = Singleton<CharacterMgr>.instance.PlayerId;
            return marchInfoList.Find(x => x.uid == playerID && x.targetX == _posx && x.targetY == _posy && x.stageType == (int)MarchingStatus.Garrison);
        }

        /// <summary>
        /// Fills and returns the shared _m_teamAllMarch list, so the result is overwritten by the
        /// next call and should be copied if kept.
        /// </summary>
        public List<MarchInfo> GetPlayerAllMarch(long _playerID)
        {
            _m_teamAllMarch.Clear();

            for(int i = 0; i < marchInfoList.Count; i++)
            {
                if(marchInfoList[i].uid == _playerID)
                {
                    _m_teamAllMarch.Add(marchInfoList[i]);
                }
            }

            return _m_teamAllMarch;
        }
        

        /// <summary>
        /// Returns a new list of the local player's marches at the cell with the given stage, which
        /// may be empty.
        /// </summary>
        public List<MarchInfo> GetALLMarchingStatusMyPlayer(int _posx, int _posy, MarchingStatus _type)
        {
            long playerID = Singleton<CharacterMgr>.instance.PlayerId;
            return marchInfoList.FindAll(x => x.uid == playerID && x.targetX == _posx && x.targetY == _posy && x.stageType == (int)_type);
        }

        public List<MarchInfo> GetAllCollectionMarch()
        {
            tempCollectionMarchList.Clear();
            for (int i = 0; i < marchInfoList.Count; i++)
            {
                if (marchInfoList[i].stageType == (int)MarchingStatus.Collection)
                {
                    tempCollectionMarchList.Add(marchInfoList[i]);
                }
            }

            return tempCollectionMarchList;
        }


        /// <summary>
        /// Finds the monster by ID with a linear scan, since monsterDic is keyed by position. It
        /// records the hit, then stores the server's remaining count. At zero the monster is
        /// removed from both maps and its cell cleared; otherwise only its HP display is refreshed.
        /// Unknown IDs do nothing.
        /// </summary>
        public void DeleteMonster(int _remainCount , long _monsterId)
        {
            MonsterInfo monsterInfo = null;
            foreach (var item in monsterDic)
            {
                if(item.Value.ID == _monsterId)
                {
                    monsterInfo = item.Value;
                    break;
                }
            }

            if (monsterInfo != null)
            {
                Singleton<CharacterMgr>.instance.AddHitMonster(monsterInfo.RefId);
                monsterInfo.RemainNum = _remainCount;
                if (monsterInfo.RemainNum == 0)
                {
                    MonsterDic.Remove(monsterInfo.Pos);
                    if (curShowDic.ContainsKey(monsterInfo.Pos))
                    {
                        curShowDic.Remove(monsterInfo.Pos);
                    }
                    Singleton<WorldMapMgr>.instance.ClearTopObj(monsterInfo.Pos);
                }
                else
                {
                    Singleton<WorldMapMgr>.instance.RefreshMonsterHP(monsterInfo.Pos , monsterInfo);
                }
            }
        }

        public void DeleteMonster(long _playerID, int _teamID , bool _isWin)
        {
        }

        /// <summary>
        /// Rebuilds the collector list from the reply. The guild fields come from the message
        /// itself, so every entry carries the same guild. Speeds and amounts are summed, e.g. two
        /// teams with speeds 3 and 5 and amounts 100 and 40 give goldSpeed 8 and goldCollect 140.
        /// </summary>
        public void RefreshGoldMineInfo(GC2GS.p005_WorldCityOp.GC2GS_005_055_GetWorldGoldMineInfoRes _msg)
        {
            playerInfoList.Clear();
            goldSpeed = 0;
            goldCollect = 0;
            for(int i = 0; i < _msg.getCollectingUserTeamInfos().Count; i++)
            {
                GC2GS.p005_WorldCityOp.GC2GS_WorldGoldMineInfoCollectingTeamInfo m_scInfo = _msg.getCollectingUserTeamInfos()[i];
                ResPlayerInfo resPlayerInfo = new ResPlayerInfo();
                resPlayerInfo.uid = m_scInfo.getUid(); 
                resPlayerInfo.name = m_scInfo.getName();
                resPlayerInfo.team = m_scInfo.getTeamId();
                resPlayerInfo.icon = m_scInfo.getIcon();
                resPlayerInfo.collectRes = m_scInfo.getCollectValue();
                resPlayerInfo.collectSpeed = m_scInfo.getCollectSpeed();
                resPlayerInfo.collectLimit = m_scInfo.getCollectCapacity();

                resPlayerInfo.guildId = _msg.getGuildId();
                resPlayerInfo.guildCode = _msg.getGuildCode();
                resPlayerInfo.guildName = _msg.getGuildName();

                goldSpeed += resPlayerInfo.collectSpeed;
                goldCollect += resPlayerInfo.collectRes;
                playerInfoList.Add(resPlayerInfo);
            }
        }

        #region 请求

        /// <summary>
        /// Stores the city and grid on WorldMapCityMgr before sending, so the values are in place
        /// by the time a reply can arrive.
        /// </summary>
        public void ReqWorldCityGridInfo(int _cityId , int _gridId)
        {
            Singleton<WorldMapCityMgr>.instance.curCityID = _cityId;
            Singleton<WorldMapCityMgr>.instance.curGridID = _gridId;
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_026_GetCityGridInfo(_cityId, _gridId));
        }

        public void ReqResourceInfo(long _rid)
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_036_GetResouceInfo(_rid));
        }

        public void ReqWorldCityInfo(int _cityId)
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_037_GetCityInfo(_cityId));
        }

        public void ReqGoldMineInfo(long _rid)
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_055_GetWorldGoldMineInfo(_rid));
        }

        /// <summary>
        /// Handles a single resource change. Any entry stored under this resource ID is removed
        /// first, at its old cell. If the resource is not being removed, it is re-added at the
        /// reported cell and that cell is redrawn. For example, ID 7 recorded at (10,10) and
        /// reported at (12,10) clears (10,10) and then fills (12,10).
        /// </summary>
        public void RecResInfoNotice(bool _remove , GC2GS_WorldCityResourceInfo _info)
        {
            Vector2 vec = new Vector2(_info.getPosX(), _info.getPosY());
            if (ridToVec.ContainsKey(_info.getRid()))
            {
                Vector2 preVec = ridToVec[_info.getRid()];
                RemoveResource(preVec);
            }
            if (!_remove)
            {
                ResourceInfo rInfo = new ResourceInfo();
                rInfo.SetData(_info);
                resourceDic[rInfo.Pos] = rInfo;
                curShowDic[rInfo.Pos] = WorldMapMenuResType.Resource;
                ridToVec[rInfo.ID] = rInfo.Pos;
                Singleton<WorldMapMgr>.instance.RefreshTopObjTask(vec);
            }
        }

        #endregion

        /// <summary>
        /// Backing list reused by GetPlayerAllMarch on every call.
        /// </summary>
        private List<MarchInfo> _m_teamAllMarch = new List<MarchInfo>();
    }
}
