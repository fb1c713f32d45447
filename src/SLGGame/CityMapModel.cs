/*
 * Keeps, as a singleton, one BaseMapModel per city map, indexed both by config id and by map tag,
 * along with the grids each model holds: a cell-type grid, a building-uid grid and a patrol grid.
 * LoadMap asks the terrain loader for every CityMapTable row and counts the replies in mapIndex.
 * When that count reaches the table size, the stored callback runs and LOAD_MAP_END is sent.
 * Placing a building writes its SizeX by SizeY footprint into those grids, ResetTerrainData clears
 * it, and IsCanSetByPosition tests the same footprint beforehand. Grid-to-world conversion uses
 * the tile size of the last terrain that loaded and the camera's x tilt, read lazily on first use;
 * a second small singleton forwards UPDATE messages to a crystal item model.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using DG.Tweening;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 地图模型
    /// </summary>
    public class CityMapModel : Singleton<CityMapModel>
    {
        /// <summary>
        /// Keyed by RefData.Id and filled by InitMapInfo and OnTerrainLoaded; it holds the same
        /// model objects as the tag dictionary, and ClearData empties both together.
        /// </summary>
        protected Dictionary<int, BaseMapModel> cityMapIdDict = new Dictionary<int, BaseMapModel>();
        /// <summary>
        /// Keyed by RefData.MapTag; two maps with equal tags leave only the later one here, while
        /// both remain in the id dictionary.
        /// </summary>
        protected Dictionary<string, BaseMapModel> cityMapTagDict = new Dictionary<string, BaseMapModel>();
        /// <summary>
        /// Owner list that terrain objects are created against in OnTerrainLoaded; Release discards
        /// it.
        /// </summary>
        private ALResObjListContainer _m_alResObjList = new ALResObjListContainer();

        //当前已经加载的地图索引
        private int mapIndex;

        /// <summary>
        /// Overwritten by every terrain that loads, so after LoadMap it holds the tile size of
        /// whichever map replied last; both coordinate conversions read it.
        /// </summary>
        private float tileWidth;
        private float tileHeight;
        //绕x的旋转角度<<<---------修改的时候注意修改
        private float cosA;
        /// <summary>
        /// Set together with cosA by Init from the camera's x rotation; MapPointToWorldPoint uses
        /// both values, WorldPointToMapPoint only cosA.
        /// </summary>
        private float sinA;
        /// <summary>
        /// 地图创建完毕
        /// </summary>
        private bool initEnd;

        //地图加载完成回调
        private Action loadMapOverCallBack;

        /// <summary>
        /// 是否需要显示解锁动效
        /// </summary>
        private bool isNeedShowMapUnlock;

        /// <summary>
        /// Meaningful only while isNeedShowMapUnlock is set; -1 stands for no pending map.
        /// </summary>
        private int UnlockMapId = -1;

        /// <summary>
        /// Returns the live dictionary itself, so changes a caller makes to it alter the model's
        /// state.
        /// </summary>
        public Dictionary<int, BaseMapModel> CityMapIdDict {
            get {
                return cityMapIdDict;
            }
        }

        /// <summary>
        /// Drops every map model and resets the load counter; clearing initEnd makes the next
        /// coordinate conversion reread the camera. The load callback and loaded resources are kept
        /// until Release.
        /// </summary>
        public void ClearData() {
            initEnd = false;
            mapIndex = 0;
            cityMapIdDict.Clear();
            cityMapTagDict.Clear();
        }

        public void Release() {
            loadMapOverCallBack = null;
            _m_alResObjList.discard();
        }

        /// <summary>
        /// On the first call for an id, the model is built from CityMapTable and registered under
        /// both keys; later calls only update the unlock state of the existing model.
        /// </summary>
        public void InitMapInfo(int mapId, CityMapUnlockState _state) {
            BaseMapModel info = GetMapInfoByMapId(mapId);
            if (info == null) {
                CityMap cityMap = CityMapTable.CityMapsByKey(mapId);
                info = new BaseMapModel(cityMap);
                info.UnLockState = _state;
                cityMapTagDict[info.RefData.MapTag] = info;
                cityMapIdDict[info.RefData.Id] = info;
            } else {
                info.UnLockState = _state;
            }
        }

        /// <summary>
        /// 解锁服务器推送
        /// </summary>
        /// <param name="mapId"></param>
        public void ChangeCityMapUnlockState(int mapId, CityMapUnlockState _state) {
            // Ids with no model are ignored, whereas InitMapInfo would create the model.
            BaseMapModel info = GetMapInfoByMapId(mapId);
            if (info != null) {
                info.UnLockState = _state;
            }
        }

        /// <summary>
        /// 是否需要显示解锁动效
        /// </summary>
        public int NeedUnlockMapId {
            // Returns -1 once ShowMapUnLock has consumed the flag, even though UnlockMapId still
            // holds the old id.
            get {
                if (isNeedShowMapUnlock) {
                    return UnlockMapId;
                }
                return -1;
            }
        }
        /// <summary>
        /// 建筑解锁消息
        /// </summary>
        /// <param name="_mapId"></param>
        public void SaveMapUnLock(int _mapId) {
            // The flag stays set while the main window is hidden, so a later ShowMapUnLock call
            // can still play the effect.
            isNeedShowMapUnlock = true;
            UnlockMapId = _mapId;
            if (GUIWndMain.instance.isShow) {
                ShowMapUnLock();
            }
        }
        /// <summary>
        /// 显示地图解锁动效
        /// </summary>
        /// <returns></returns>
        public bool ShowMapUnLock() {
            if (!isNeedShowMapUnlock) {
                return false;
            }
            // If the model exists but has no unlock object, the method returns false and keeps the
            // flag so a later call can retry. An id with no model clears the flag and returns
            // true.
            BaseMapModel mapInfo = GetMapInfoByMapId(UnlockMapId);
            if (mapInfo != null) {
                if (mapInfo.UnlockGo == null) {
                    return false;
                }
                mapInfo.UnlockGo.SetActive(true);
                // Input stays off until the task given 1.5 runs; that task re-enables input and
                // calls DoUnlock. The camera move is given 0.5 and the patrol setup is given 3.5.
                WCGInputListener.instance.enable = false;
                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(delegate
                {
                    WCGInputListener.instance.enable = true;
                    mapInfo.DoUnlock(true);
                }), 1.5f);
                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(delegate
                {
                    CityBuildCameraControl.instance.MoveFocuUniform(new Vector3(mapInfo.RefData.CameraPos.Value.X, mapInfo.RefData.CameraPos.Value.Y, mapInfo.RefData.CameraPos.Value.Z));
                }), 0.5f);
                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(delegate ()
                {
                    CityPatrolActorMgr.instance.InitByMapId(mapInfo.RefData.Id);
                }), 3.5f);
            }
            isNeedShowMapUnlock = false;
            return true;
        }

        /// <summary>
        /// 加载地图数据
        /// </summary>
        public void LoadMap(Action _delegate) {
            // Resets the reply counter that OnTerrainLoaded increments.
            mapIndex = 0;
            loadMapOverCallBack = _delegate;
            // The counter is zero here, so loading starts only if at least one map is registered
            // by tag. With an empty tag dictionary, the callback runs at once and is cleared, and
            // LOAD_MAP_END is not sent.
            if (mapIndex < cityMapTagDict.Count) {
                // Every table row is loaded, not only registered maps. Rows with no model get a
                // fresh Fog model, which becomes visible to lookups only after OnTerrainLoaded
                // registers it.
                for (int i = 0; i < CityMapTable.Count; i++) {
                    CityMap mapConfigModel = CityMapTable.CityMaps(i);
                    BaseMapModel info = GetMapInfoByMapId(mapConfigModel.Id);
                    if (info == null) {
                        info = new BaseMapModel(mapConfigModel);
                        info.UnLockState = CityMapUnlockState.Fog;
                    }
                    var terrain_index = new MapTerrainIndex();
                    terrain_index.mainId = info.RefData.FileName.Value.MainId;
                    terrain_index.subId = info.RefData.FileName.Value.SubId;
                    // info is declared inside the loop, so each reply updates the model of its own
                    // row.
                    CityMapTerrainResCore.instance.loadObj(terrain_index, (_ATALObjResObj<SoMap> x)=> {
                        OnTerrainLoaded(info, x);
                    });
                }
            } else {
                if (loadMapOverCallBack != null) {
                    loadMapOverCallBack();
                    loadMapOverCallBack = null;
                }
            }
        }

        /// <summary>
        /// A null resource still counts toward mapIndex, so one failed terrain does not keep the
        /// completion callback and LOAD_MAP_END from firing.
        /// </summary>
        private void OnTerrainLoaded(BaseMapModel info, _ATALObjResObj<SoMap> _terrainResObj) {
            if (_terrainResObj == null) {
                mapIndex++;
                if (mapIndex >= CityMapTable.Count) {
                    if (loadMapOverCallBack != null) {
                        loadMapOverCallBack();
                    }
                    SlgMsgSend.SendMsg(SlgMsgType.LOAD_MAP_END, null);
                }
                return;
            }
            // The terrain is created against _m_alResObjList, the list that Release discards.
            SoMap i_soMap = _terrainResObj.createObj(_m_alResObjList, true);
            int[,] terrains = i_soMap.makeMapData();
            info.MapTerrains = terrains;
            info.BuildingTerrains = i_soMap.makeBuildingData();
            // PatrolTerrains comes from a second makeMapData call. SetMapTerrainInfo later writes
            // only interior footprint cells into it, while MapTerrains receives every cell.
            info.PatrolTerrains = i_soMap.makeMapData();

            info.OriginPos = i_soMap.worldPos;
            info.row = i_soMap.row;
            info.column = i_soMap.column;
            // Stores the tile size both on the map and in the shared fields, so the shared values
            // follow the last successful load.
            tileWidth = info.tileWidth = i_soMap.tileWidth;
            tileHeight = info.tileHeight = i_soMap.tileHeight;
            cityMapTagDict[info.RefData.MapTag] = info;
            cityMapIdDict[info.RefData.Id] = info;
            mapIndex++;
            // Only the count is checked, so the order in which maps reply does not matter; the
            // last reply, whether it succeeded or not, fires the completion.
            if (mapIndex >= CityMapTable.Count) {
                if (loadMapOverCallBack != null) {
                    loadMapOverCallBack();
                }
                SlgMsgSend.SendMsg(SlgMsgType.LOAD_MAP_END, null);
            }
        }


        /// <summary>
        /// 根据位置设置城市数据数值
        /// isCheck
        /// 设置为检测模式，不真正刷新数据，只做检测
        /// </summary>
        public bool SetMapTerrainInfo(BaseBuildingModel info, DLMapPos? pos = null, bool isCheck = false) {
            // An explicit pos overrides the building's stored Position, for example to test a drag
            // target without moving the building.
            DLMapPos originPos = pos.HasValue ? pos.Value : info.Position;
            if (originPos.x < 0 || originPos.z < 0) {
                return false;
            }
            BaseMapModel mapInfo = GetMapInfoByMapId(info.MapId);
            if (mapInfo == null) {
                Debug.LogError("找不到该地图数据:" + info.MapId);
                return false;
            }
            // A locked map is rejected only in check mode. A forced write (isCheck false) goes
            // ahead on a locked map and also skips the IsCanSetByPosition occupancy test.
            if (mapInfo.UnLockState != CityMapUnlockState.Unlock) {
                if (isCheck) {
                    return false;
                }
            }
            bool canSet = !isCheck || IsCanSetByPosition(info, mapInfo, originPos);
            if (canSet) {
                int[,] mapTerrains = mapInfo.MapTerrains;
                long[,] buildingTerrains = mapInfo.BuildingTerrains;
                for (int s = 0; s < info.RefData.SizeX; s++) {
                    for (int d = 0; d < info.RefData.SizeY; d++) {
                        int destX = originPos.x + s;
                        int destZ = originPos.z + d;
                        // Bounds are checked cell by cell inside the writing loop, so when a
                        // footprint runs off the grid, the cells before the first out-of-range one
                        // stay written.
                        if(destX >= mapTerrains.GetLength(0) || destZ >= mapTerrains.GetLength(1))
                        {
                            Debug.LogError("传入的格子位置不存在");
                            return false;
                        }
                        mapTerrains[destX, destZ] = (sbyte)info.RefData.BuildingType;
                        buildingTerrains[destX, destZ] = info.BuildingUid;
                        // Only cells strictly inside the footprint go to the patrol grid. Example:
                        // a 3x3 building at (10,20) has a single interior cell, (11,21). A 2x2
                        // building has none, so the patrol grid is left unchanged.
                        if (s != 0 && d != 0 && s != (info.RefData.SizeX - 1) && d != (info.RefData.SizeY - 1)) {
                            //非外缘格子刷新巡逻格子数据
                            mapInfo.PatrolTerrains[destX, destZ] = (sbyte) info.RefData.BuildingType;
                            //行军格子如果被阻挡，则找个最新的坐标点进行传送
                            CityPatrolActorMgr.instance.RemoveActorByPos(destX, destZ);
                        }
                    }
                }
                // The position is stored only after the whole footprint has been written.
                info.Position = originPos;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clears the footprint at the building's stored Position in all three grids, so it must
        /// run before Position changes. Only the type grid is null-checked; the other two are
        /// assumed to come from the same loaded map.
        /// </summary>
        public void ResetTerrainData(BaseBuildingModel info) {
            int[,] terrainGridStates = GetTerrainById(info.MapId);
            long[,] terrainBuildingUids = GetBuildingTerrainsById(info.MapId);
            int[,] patrolTerrains = GetPatrolTerrainsById(info.MapId);
            if (terrainGridStates == null) {
                return;
            }
            for (int s = 0; s < info.RefData.SizeX; s++) {
                for (int d = 0; d < info.RefData.SizeY; d++) {
                    int destX = info.Position.x + s;
                    int destZ = info.Position.z + d;
                    // Stops at the first out-of-range cell, leaving the earlier cells already
                    // cleared.
                    if (destX >= terrainGridStates.GetLength(0) || destZ >= terrainGridStates.GetLength(1)) {
                        Debug.LogError("传入的格子位置不存在");
                        return;
                    }
                    terrainGridStates[destX, destZ] = (int)EnumBuildingType.None;
                    terrainBuildingUids[destX, destZ] = 0;
                    patrolTerrains[destX, destZ] = (int)EnumBuildingType.None;
                }
            }
        }
        /// <summary>
        /// 是否可以设置到地块上
        /// </summary>
        /// <param name="builidingInfo"></param>
        /// <param name="mapInfo"></param>
        /// <param name="pos"></param>
        public bool IsCanSetByPosition(BaseBuildingModel builidingInfo, BaseMapModel mapInfo, DLMapPos pos) {
            // Tests every footprint cell of the type grid. Any value other than None blocks
            // placement, and a locked map fails at once.
            int originX = pos.x;
            int originZ = pos.z;
            if (mapInfo == null) {
                Debug.LogError("找不到该地图数据");
                return false;
            }
            if (mapInfo.UnLockState != CityMapUnlockState.Unlock) {
                return false;
            }
            if (originX < 0 || originZ < 0) {
                return false;
            }
            var texture = mapInfo.MapTerrains;
            // An out-of-range origin logs an error; a footprint that merely runs past the edge
            // fails with a plain log.
            if (originX >= texture.GetLength(0) || originZ >= texture.GetLength(1)) {
                Debug.LogError("传入的格子位置越界:" +originX+":"+originZ);
                return false;
            }
            for (int s = 0; s < builidingInfo.RefData.SizeX; s++) {
                for (int d = 0; d < builidingInfo.RefData.SizeY; d++) {
                    int destX = originX + s;
                    int destZ = originZ + d;
                    if (destX >= texture.GetLength(0) || destZ >= texture.GetLength(1)) {
                        Debug.Log("传入的格子位置不存在:" + destX + ":" + destZ);
                        return false;
                    }
                    EnumBuildingType gridType = (EnumBuildingType)texture[destX, destZ];
                    switch (gridType) {
                        case EnumBuildingType.None: {
                                //如果格子上什么都没有
                                break;
                            }
                        default: {
                                //该位置不能被设置
                                return false;
                            }
                    }
                }
            }
            return true;
        }

        public BaseMapModel GetMapInfoByMapTag(string mapTag) {
            BaseMapModel mapInfo;
            cityMapTagDict.TryGetValue(mapTag, out mapInfo);
            return mapInfo;
        }

        /// <summary>
        /// Returns null when the id is unknown, for example before InitMapInfo or a terrain load
        /// has registered it.
        /// </summary>
        public BaseMapModel GetMapInfoByMapId(int mapId) {
            BaseMapModel mapInfo;
            cityMapIdDict.TryGetValue(mapId, out mapInfo);
            return mapInfo;
        }

        /// <summary>
        /// An unknown tag logs a config error and returns null, as does a map whose terrain never
        /// loaded.
        /// </summary>
        public int[,] GetTerrainByTag(string mapTag) {
            BaseMapModel mapInfo;
            cityMapTagDict.TryGetValue(mapTag, out mapInfo);
            if (mapInfo == null) {
                Debug.LogError("数据配表有问题请查看是否配置正确tag：" + mapTag);
                return null;
            }
            if (mapInfo == null || mapInfo.MapTerrains == null) {
                Debug.LogError( mapInfo.RefData.Id + "地形资源不存在");
                return null;
            }
            return mapInfo.MapTerrains;
        }

        public int[,] GetTerrainById(int mapId) {
            BaseMapModel mapInfo;
            cityMapIdDict.TryGetValue(mapId, out mapInfo);
            if (mapInfo == null) {
                return null;
            }
            if (mapInfo == null || mapInfo.MapTerrains == null) {
                Debug.LogError(mapInfo.RefData.Id + "地形资源不存在");
                return null;
            }
            return mapInfo.MapTerrains;
        }

        public int[,] GetPatrolTerrainsById(int mapId) {
            BaseMapModel mapInfo;
            cityMapIdDict.TryGetValue(mapId, out mapInfo);
            if (mapInfo == null) {
                return null;
            }
            if (mapInfo == null || mapInfo.MapTerrains == null) {
                Debug.LogError(mapInfo.RefData.Id + "地形资源不存在");
                return null;
            }
            // The null test looks at MapTerrains, but the value returned is PatrolTerrains.
            return mapInfo.PatrolTerrains;
        }

        public long[,] GetBuildingTerrainsById(int mapId) {
            BaseMapModel mapInfo;
            cityMapIdDict.TryGetValue(mapId, out mapInfo);
            if (mapInfo == null) {
                return null;
            }
            if (mapInfo == null || mapInfo.MapTerrains == null) {
                Debug.LogError(mapInfo.RefData.Id + "地形资源不存在");
                return null;
            }
            return mapInfo.BuildingTerrains;
        }

        /// <summary>
        /// Counts the models whose state is Unlock; maps still in Fog or any other state are not
        /// counted.
        /// </summary>
        public int GetUnlockTerrainsNum() {
            var i = 0;
            if (cityMapIdDict != null) {
                foreach (var kv in cityMapIdDict) {
                    if (kv.Value.UnLockState == CityMapUnlockState.Unlock) {
                        i++;
                    }
                }
            }
            return i;
        }
        //------------------------坐标转换相关
        /// <summary>
        /// 初始化坐标转换相关信息
        /// </summary>
        private void Init() {
            // Only the camera's x Euler angle is used. It is read once and kept until ClearData
            // resets initEnd, so later camera tilts are not picked up.
            Quaternion q = WCGCameraController.instance.controlCamera.transform.rotation;
            Vector3 euler = q.eulerAngles;
            float a = euler.x * Mathf.Deg2Rad;
            cosA = Mathf.Cos(a);
            sinA = Mathf.Sin(a);
        }
        /// <summary>
        /// 将格子位置转为世界坐标
        /// </summary>
        public Vector3 MapPointToWorldPoint(DLMapPos pos,Vector3 originPos) {
            // The camera values are fetched on the first conversion rather than at construction,
            // when the camera may not exist yet.
            if (!initEnd) {
                initEnd = true;
                Init();
            }
            float originZ = originPos.z;
            float originY = 0;
            // Isometric projection. Example: with tileWidth 2, tileHeight 1 and cell x=1, z=3,
            // px=(3-1)*2*0.5=2 and py=(3+1)*1*0.5=2. At a 30° tilt (cosA≈0.866, sinA=0.5), this
            // gives y≈1.732 and z=1+originPos.z. originPos.x and originPos.y are not used.
            float px = (pos.z - pos.x) * tileWidth * 0.5f;
            float py = (pos.z + pos.x) * tileHeight * 0.5f;
            float x = px;
            float y = py * cosA + originY;
            float z = py * sinA + originZ;
            Vector3 tmpPoint = new Vector3(x, y, z);
            // Logs every conversion it makes.
            Debug.LogFormat("计算出坐标 => ({0}, {1}, {2})", x, y, z);
            return tmpPoint;
        }
        /// <summary>
        /// 将世界坐标转为格子坐标
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public DLMapPos WorldPointToMapPoint(Vector3 position) {
            if (!initEnd) {
                initEnd = true;
                Init();
            }
            // Inverse of MapPointToWorldPoint, using only world x and y; world z and any origin
            // are ignored. Example: x=2, y=1.732 at 30° gives y/cosA=2, so px=(int)(2/1-2/2)=1 and
            // pz=(int)(2/1+2/2)=3, the cell from the forward example.
            float x = position.x;
            // Recovers the grid depth from world y by dividing by cosA; a camera x rotation of 90
            // makes cosA (near) zero and this division gives huge, infinite or NaN values.
            float y = position.y / cosA;
            // The int cast truncates toward zero, so fractions between -1 and 0 become cell 0
            // rather than -1.
            int px = (int)((y / tileHeight) - (x / tileWidth));
            int pz = (int)((y / tileHeight) + (x / tileWidth));
            return new DLMapPos(px, pz);
        }

        /// <summary>
        /// Held until both load steps report done, then called once by ExternalABLoaded.
        /// </summary>
        private Action mExternalABLoadedCallback;
        private ALStepCounter mLoadMainCityExternalABCounter = new ALStepCounter();
        public void ShowMainCityExternal(Action _callback = null) {
            // Loading happens only when there is no valid background download manager or its
            // download is done. Every other path, including each early exit below, calls the
            // callback straight away.
            if (!BackgroundDownloadMgr.IsValid() || BackgroundDownloadMgr.Instance.Done) {
                if (_ATWCGBasicGameStage.curWCGGameStageType != SLGStageType.MAIN) {
                    if (_callback != null)
                        _callback();

                    return;
                }
                if (WCGGUISceneMain.instance.MainCityRoot == null) {
                    if (_callback != null)
                        _callback();

                    return;
                }
                Transform _externalRoot = WCGGUISceneMain.instance.MainCityRoot.transform.Find("MainCityBG/MainCityExternalRoot");
                // Existing children under the root count as already loaded, so no second copy of
                // the map is instantiated.
                if (_externalRoot == null || _externalRoot.childCount > 0) {
                    if (_callback != null)
                        _callback();

                    return;
                }
                mExternalABLoadedCallback = _callback;
                mLoadMainCityExternalABCounter.resetAll();
                // Two steps are expected: the main-city map bundle and the external UI bundle. The
                // counter calls ExternalABLoaded once both have been added.
                mLoadMainCityExternalABCounter.chgTotalStepCount(2);
                mLoadMainCityExternalABCounter.regAllDoneDelegate(ExternalABLoaded);

                // When UI bundles are off nothing is loaded and the stored callback is called at
                // once.
                if (ALSOGlobalSetting.Instance.isUILoadAB) {
                    SLGGameResModule.instance.loadAssetBundle(DmConstant.MainCityMapAssetBundlePath, delegate (bool _isSuc, ALAssetBundleObj _assetObj) {
                        try {
                            if (_isSuc && _assetObj != null) {
                                _assetObj.staticAssetBundle();
                                MainCityMapGameObjectLoadCallBack((GameObject)_assetObj.load(DmConstant.MainCityMapPrefabName));
                            }
                        } finally {
                            // Counting the step in finally means that a failed or throwing load
                            // still completes the counter, so the callback still runs.
                            mLoadMainCityExternalABCounter.addDoneStepCount();
                        }
                    });
                    SLGGameResModule.instance.LoadExternalUIAssetbundle(delegate () {
                        mLoadMainCityExternalABCounter.addDoneStepCount();
                    });
                } else {
                    ExternalABLoaded();
                }
                return;
            }
            if (_callback != null)
                _callback();
        }

        /// <summary>
        /// The callback is cleared after it runs, so an extra completion does not call it twice.
        /// </summary>
        private void ExternalABLoaded() {
            if (mExternalABLoadedCallback != null) {
                mExternalABLoadedCallback();
                mExternalABLoadedCallback = null;
            }
        }

        /// <summary>
        /// Hides the internal background, then parents a new instance of the prefab under the
        /// external root at zero local position and rotation.
        /// </summary>
        private void MainCityMapGameObjectLoadCallBack(GameObject _go) {
            if (_go == null) {
                Debug.LogError("MainCityMapGameObject is null");
                return;
            }
            GameObject _weSceneMainCityMapGameObject = GameObject.Instantiate(_go);
            GameObject _externalBG = WCGGUISceneMain.instance.MainCityRoot.transform.Find("MainCityBG/MainCityInternal").gameObject;
            Transform _externalRoot = WCGGUISceneMain.instance.MainCityRoot.transform.Find("MainCityBG/MainCityExternalRoot");
            _externalBG.SetActive(false);
            ALUGUICommon.setButtonEnable(_externalRoot.gameObject, true);
            _weSceneMainCityMapGameObject.transform.SetParent(_externalRoot);
            _weSceneMainCityMapGameObject.transform.localPosition = Vector3.zero;
            _weSceneMainCityMapGameObject.transform.localEulerAngles = Vector3.zero;
        }
    }

    /// <summary>
    /// Construction subscribes _update to UPDATE messages. Release must be called to unsubscribe,
    /// or the registration keeps pointing at this instance.
    /// </summary>
    public class CityWallModel : Singleton<CityWallModel>
    {
        public CrystalItemModel crystalItemModel;
        public CityWallModel () {
            crystalItemModel = new CrystalItemModel();
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, _update);
        }

        public void Release() {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, _update);
        }
        private void _update(object _objs) {
            if (crystalItemModel != null) {
                // Forwards each UPDATE to the crystal model, passing null rather than the message
                // argument.
                crystalItemModel._update(null);
            }
        }
    }
}
