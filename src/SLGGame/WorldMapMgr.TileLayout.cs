/*
 * Keeps a fixed pool of isometric tile objects around the camera centre and recycles them as the
 * view moves, instead of creating new ones. OnUpdate turns the world point under the screen centre
 * into a tile coordinate each frame. When that coordinate changes, RefreshMapData checks whether
 * the centre has entered another data block. If it has, the 3x3 surrounding blocks load as queued
 * tasks and the map is redrawn once all nine steps report done; otherwise tiles move at once.
 * Tiles are rekeyed across several coordinate-keyed dictionaries that must stay in step, and a
 * city reload is requested whenever the centre drifts too far from lastRefreshCoordinate.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using GarvaFen;
using ALResource;
using ALStateController;
using SLGGame.RefData;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// 世界地图逻辑
    /// </summary>
    public partial class WorldMapMgr : Singleton<WorldMapMgr>
    {
        #region 更新结果 

        /// <summary>
        /// 根据镜头中心刷新地图
        /// </summary>
        /// <param name="_objs"></param>
        private void OnUpdate(object _objs)
        {
            // Nothing runs until the map has been shown and the camera move has finished, so tiles
            // are never moved before ShowMap has placed them.
            if (isShow == false || isDoneMoveCamera == false)
                return;
            // Integer division gives the centre pixel; the world point under it is what the tile
            // logic follows, not the real mouse.
            Vector2 _v = new Vector2(Screen.width / 2, Screen.height / 2); //中心点
            Vector3 _mouseWorldPos = camera.ScreenToWorldPoint(_v); //中心点位置

            //刷新处理
            if (needRefresh && isMoving == false)
            {
                // A reload deferred by RefreshMap while isMoving was true is carried out here once
                // movement stops, using the same drift test.
                var _mouseCoordinate =  GetArrayCoordinates(_mouseWorldPos, true);
                var del = lastRefreshCoordinate - _mouseCoordinate;
                // Example: with MapShowWidth 20 and refreshLimit 3, a horizontal drift of more
                // than 7 tiles from the last reload point triggers a new city request.
                if (Mathf.Abs(del.x) > DmConstant.MapShowWidth / 2 - refreshLimit || Mathf.Abs(del.y) > DmConstant.MapShowHeight / 2 - refreshLimit)
                {
                    SendLoadWorldCity(-1, null, true);
                    lastRefreshCoordinate = GetArrayCoordinates(_mouseWorldPos, true);
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshCenterPos(lastCenterCoordinate);
                }
                // Cleared whether or not the drift test passed, so a deferred request is checked
                // only once.
                needRefresh = false;
            }


            //移动背景处理
            if (lastCenterPos == _mouseWorldPos && isReEnter == false)
            {
                // The camera has not moved since the last frame, so the moving background is
                // hidden once and all tile work is skipped; isReEnter forces the work even without
                // movement.
                if (isShowMoveBg == true)
                {
                    isShowMoveBg = false;
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshMoveBg(false);
                }
                return;
            }

            //替换数据
            lastCenterPos = _mouseWorldPos; //记录
            // Recorded position and recomputed tile coordinate decide whether any tile actually
            // has to be swapped.
            Vector2 _mouseCoordinate2 = GetArrayCoordinates(_mouseWorldPos, true);
            // A new centre tile means rows or columns left the view; with the same tile, a pending
            // re-entry only needs a fresh city load.
            if (lastCenterCoordinate != _mouseCoordinate2) //重读新格子了
            {
                RefreshMapData(_mouseCoordinate2);
                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshCenterPos(_mouseCoordinate2);
            }
            else if (isReEnter)
            {
                SendLoadWorldCity(-1, null, true);
                isReEnter = false;
            }
            // Tips are refreshed on every frame where the camera moved or a re-entry was pending.
            RefreshMapTip(true);
        }

        /// <summary>
        /// 通过变化模拟怪物
        /// </summary>
        /// <param name="_obj"></param>
        private void UpdateSimulateMonster(object _obj)
        {
            // Clears the top objects listed in simulateMonsterVec, then requests a city load so
            // the visible tiles are filled again.
            ClearTopObj(WorldMapResource.instance.simulateMonsterVec);
            SendLoadWorldCity(-1, null, true);
        }

        /// <summary>
        /// 通过变化模拟资源
        /// </summary>
        /// <param name="_obj"></param>
        private void UpdateSimulateResource(object _obj)
        {
            // Same as the monster case but for the objects in simulateResourceVec.
            ClearTopObj(WorldMapResource.instance.simulateResourceVec);
            SendLoadWorldCity(-1, null, true);
        }
        #endregion

        #region 数据读取   初始化

        /// <summary>
        /// With _needLoad true only the resource load starts and the method returns; the tile setup
        /// below runs only when called with false.
        /// </summary>
        private void Init(bool _needLoad = true)
        {
            if (_needLoad)
            {
                LoadWorldMapResouce();
                return;
            }
            GuiWndAtlasSprite tmpAtlasSpriteObj = new GuiWndAtlasSprite(null);
            //去一个像素 防止出现断层
            var sprite = tmpAtlasSpriteObj.GetSprite(DmConstant.MapPrefabSptMainId, DmConstant.MapPrefabSptSubId);
            // Half the sprite size is the isometric step, reduced by 0.01 so neighbouring tiles
            // overlap slightly and no seams show. Example: a sprite 2.56 wide gives width 1.27.
            width = sprite.bounds.size.x / 2 - 0.01f;
            height = sprite.bounds.size.y / 2 - 0.01f;

            detailMapRoot = _ATWCGBasicUIScene<WCGGUISceneMain>.instance.MapRoot.transform.Find("DetailMapRoot").gameObject;
            bottomSprite = detailMapRoot.transform.parent.Find("bottomSprite").gameObject;

            // Refresh point and centre both start at the character's position, so the first frame
            // sees no drift and no move.
            lastRefreshCoordinate = lastCenterCoordinate = Singleton<CharacterMgr>.instance.Pos; //初始化展示的位置
            myCity = GetGroundMapObjectRef((int)EnumMapObjectElement.City, false);
            InitMap();
        }

        /// <summary>
        /// Puts the world cities the map already holds back on their tiles, before the new
        /// region data arrives.
        /// </summary>
        private void ShowWorldCityTest()
        {
            // Re-places top objects for each coordinate still in showWorldCityList, so cities stay
            // visible while fresh data is pending.
            for (int i = 0; i < showWorldCityList.Count; i++)
            {
                SetTopObj(showWorldCityList[i]);
            }
        }

        /// <summary>
        /// The pool must exist before RefreshMapData, because ShowMap and RefreshMap read mapObjs
        /// by coordinate.
        /// </summary>
        private void InitMap()
        {
            //展示后续区域
            InitObj(lastRefreshCoordinate);
            RefreshMapData(lastRefreshCoordinate, true); //展示区域
        }

        /// <summary>
        /// 初始化的时候循环创建 物体  之后都不创建，只刷新位置 ，不用创建对象啦
        /// </summary>
        /// <param name="_centerCoordinate"></param>
        private void InitObj(Vector2 _centerCoordinate)
        {
            // Covers -MapShowWidth/2 up to MapShowWidth/2 - 1; for a width of 20 that is columns
            // -10..9 around the centre. RefreshMap's edge arithmetic relies on this same range.
            for (int _i = -DmConstant.MapShowWidth / 2; _i < DmConstant.MapShowWidth / 2; _i++)
            {
                for (int _j = -DmConstant.MapShowHeight / 2; _j < DmConstant.MapShowHeight / 2; _j++)
                {
                    //屏幕坐标  世界坐标  算法一样
                    int _coordinateX = (int)_centerCoordinate.x + _i;
                    int _coordinateY = (int)_centerCoordinate.y + _j;
                    //每一个生成格子 放入绘制队列
                    var _poolSpriteObj = GrandMapSpriteCacheMgr.instance.popItem();
                    _poolSpriteObj.transform.parent = detailMapRoot.transform;
                    _poolSpriteObj.transform.name = _coordinateX + " : " + _coordinateY;
                    // Kept hidden until ShowMap gives it a sprite and position.
                    _poolSpriteObj.SetActive(false);
                    mapObjs[new Vector2(_coordinateX, _coordinateY)] = _poolSpriteObj;

                    // The topSprite child is cached by the same coordinate so top objects can be
                    // found without searching the hierarchy later.
                    var topObj = _poolSpriteObj.transform.Find("topSprite").gameObject;
                    topObj.SetActive(false);
                    mapTopObjs[new Vector2(_coordinateX, _coordinateY)] = topObj;
                }
            }
        }

        /// <summary>
        /// 批量读取当前格子数据 资源和 物体镜像
        /// </summary>
        /// <param name="_centerCoordinate"></param>
        private void ShowMap(Vector2 _centerCoordinate)
        {
            for (int _i = -DmConstant.MapShowWidth / 2; _i < DmConstant.MapShowWidth / 2; _i++)
            {
                for (int _j = -DmConstant.MapShowHeight / 2; _j < DmConstant.MapShowHeight / 2; _j++)
                {
                    int _coordinateX = (int)_centerCoordinate.x + _i;
                    int _coordinateY = (int)_centerCoordinate.y + _j;

                    // Isometric projection: tile (3,1) lands at x = 4·width, y = -2·height; moving
                    // along x goes right and down, along y right and up.
                    Vector3 _pos = new Vector3((_coordinateX + _coordinateY) * width, (_coordinateY - _coordinateX) * height, 0);
                    //数据处理
                    int idx = GetGrandMapIndex(new Vector2(_coordinateX, _coordinateY));
                    // Null is returned off the map or when the tile's block is not loaded; then
                    // the default ground sprite is used and mapObjsRef keeps whatever it held.
                    var refObj = FindGrandMap(idx, new Vector2(_coordinateX, _coordinateY), true);
                    if (refObj != null)
                    {
                        mapObjsRef[new Vector2(_coordinateX, _coordinateY)] = refObj;
                    }
                    int mainId, subId;
                    // A zero bottomRefObj means no surface entry, so the default ground sprite
                    // from DmConstant is drawn.
                    if (refObj == null || refObj.bottomRefObj == 0)
                    {
                        mainId = DmConstant.MapPrefabSptMainId;
                        subId = DmConstant.MapPrefabSptSubId;
                    }
                    else
                    {
                        var _res = GrandMapSurfaceTable.GrandMapSurfacesByKey(refObj.bottomRefObj);
                        var resCommon = _res.SpriteName(0).Value;
                        mainId = resCommon.MainId;
                        subId = resCommon.SubId;

                        // Tiles marked isPlace also record their top object in mapDec.
                        if (refObj.isPlace)
                        {
                            mapDec[new Vector2(_coordinateX, _coordinateY)] = refObj.topObj;
                        }
                    }
                    var thisObj = mapObjs[new Vector2(_coordinateX, _coordinateY)];
                    loadSprite(thisObj, mainId, subId);
                    thisObj.SetActive(true);
                    thisObj.transform.localPosition = _pos;
                    // Every tile is activated and positioned before its top object is set.
                    SetTopObj(new Vector2(_coordinateX, _coordinateY), -1);
                }
            }
            // From here OnUpdate starts working and RefreshMapData uses RefreshMap instead of
            // ShowMap.
            isShow = true;
            //进入 模式相关逻辑添加
            if (isEnter)
            {
                OnEnterEx(true);
            }
        }

        /// <summary>
        /// 获取大地图对应索引
        /// </summary>
        /// <param name="_coordinate"></param>
        /// <returns></returns>
        private int GetGrandMapIndex(Vector2 _coordinate)
        {
            // Block row times MapDataNum plus block column. Example: derX = derY = 100 and
            // MapDataNum 12 give coordinate (250,130) row 1, column 2, index 14. Casts truncate
            // toward zero.
            return (int)(_coordinate.y / derY) * DmConstant.MapDataNum + (int)(_coordinate.x / derX);
        }
        #endregion

        private void LoadedGrandMap(int _arrayIndex, int _mainId, int _subId, Action _loadCall)
        {
            // The loaded block goes into slot _arrayIndex, and the callback's first value becomes
            // the key that FindGrandMap later looks up by block index.
            grandMaps[_arrayIndex] = GrandMapLoadMgr.instance.GetGrandMap(_mainId, _subId);
            grandIndexDic[_mainId] = _arrayIndex;
            if (_loadCall != null)
            {
                _loadCall();
            }
        }

        /// <summary>
        /// 刷新地图数据
        /// </summary>
        private void RefreshMapData(Vector2 _centerCoordinate, bool isFirstTime = false)
        {
            // targetCoordinate always holds the newest request, even when a load is already
            // pending.
            int centerIndex = GetGrandMapIndex(_centerCoordinate);
            targetCoordinate = _centerCoordinate;
            // Same block as before: its data is already loaded, so tiles can be moved right away
            // without loading.
            if (lastIndex == centerIndex)//在同一个区域内，没必要进行刷新，可以直接用目标坐标刷新地图块
            {   
                //正在加载中的话，就不需要刷新啦，由等待的回调去做刷新啦，如果不加限制的话，会在标记的地方反复加载地图块
                if (isLoadingData == false)
                {
                    if (isFirstTime)
                    {
                        ShowMap(_centerCoordinate);
                    }
                    else if (isShow)
                    {
                        RefreshMap(_centerCoordinate);
                    }
                    if (isShowMoveBg && isDoneMoveCamera)
                    {
                        isShowMoveBg = false;
                        SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshMoveBg(false);
                    }
                }
                return;
            }

            // The previous block index is passed to every load task along with the new one.
            int lastIdx = lastIndex;
            lastIndex = centerIndex;
            // Cleared so FindGrandMap returns null for every block until its load has completed
            // again.
            grandIndexDic.Clear();
            List<int> curIndexList = new List<int>();

            var _m_scStepCounter = new ALStepCounter();
            _m_scStepCounter.resetStepInfo();
            // Nine steps, one for each block of the 3x3 neighbourhood; out-of-range blocks count
            // as done at once so the total is still reached.
            _m_scStepCounter.chgTotalStepCount(9);
            // A newer RefreshMapData changes lastIndex, so an older batch finds its centre missing
            // from curIndexList, logs and stops without clearing isLoadingData or redrawing.
            _m_scStepCounter.regAllDoneDelegate(() => 
            {
                // 判断是否为最新的
                if (curIndexList.Contains(lastIndex) == false)
                {
                    Debug.LogError("大地图为旧的啦，请重新请求 lastIndex:" + lastIndex + " index:" + centerIndex + "  0" + grandIndexDic.ContainsKey(0));
                    return;
                }
                isLoadingData = false;
                if (isFirstTime)
                {
                    ShowMap(_centerCoordinate);
                }
                else
                {
                    RefreshMap(_centerCoordinate);
                }
                //展示缓存加载
                ShowWorldCityTest();//用户看缓存
            });

            int mapIdx = 0;
            isLoadingData = true;
            // Example with MapDataNum 12 and centre 14: indices 1,2,3,13,14,15,25,26,27, filled
            // into slots 0..8 in that order.
            for (int _i = -1; _i <= 1; _i++)
            {
                for (int _j = -1; _j <= 1; _j++)
                {
                    int idx = centerIndex + _i * DmConstant.MapDataNum + _j;
                    // Indices outside 0..MapDataNum²-1 are counted as done and still consume a
                    // slot number.
                    if (idx < 0 || idx > DmConstant.MapDataNum * DmConstant.MapDataNum - 1)
                    {
                        _m_scStepCounter.addDoneStepCount();
                        mapIdx++;
                        continue;
                    }
                    curIndexList.Add(idx);
                    // Each task gets its own copy because the lambdas capture the variable, not
                    // its value, and run after the loop has advanced it.
                    int mIdx = mapIdx;//mapIdx是闭包变量，在ALMonoTaskMgr会导致每个里面的mapIdx都采取同一个计数，搞笑嘛，必须拷贝到一个新变量中
                    // For the non-negative indices that reach this line this equals idx.
                    int mGrandIdx = idx / DmConstant.MapDataNum * DmConstant.MapDataNum + idx % DmConstant.MapDataNum;
                    // Loads run as queued tasks; each reaches LoadedGrandMap with its slot and
                    // then advances the counter.
                    ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                    {
                        GrandMapLoadMgr.instance.onLoadMap(isFirstTime, lastIdx, centerIndex, mGrandIdx, mIdx, (int mainId, int subId) =>
                        {
                            LoadedGrandMap(mIdx, mainId, subId, () =>
                            {
                                _m_scStepCounter.addDoneStepCount();
                            });
                        });
                    }));
                    mapIdx++;
                }
            }
        }

        /// <summary>
        /// 刷新地图
        /// </summary>
        /// <param name="_centerCoordinate"></param>
        private void RefreshMap(Vector2 _centerCoordinate)
        {
            // lastCenterCoordinate is updated first so later calls compare with this centre.
            var _lastCoordinate = lastCenterCoordinate;
            lastCenterCoordinate = _centerCoordinate;
            RefreshFocusOn();
            //对比
            int _detalX = (int)(_centerCoordinate.x - _lastCoordinate.x);
            int _detalY = (int)(_centerCoordinate.y - _lastCoordinate.y);

            // Direction sign per axis: -1, 0 or 1.
            int _oneX = _detalX != 0 ? _detalX / Mathf.Abs(_detalX) : 0;
            int _oneY = _detalY != 0 ? _detalY / Mathf.Abs(_detalY) : 0;

            // Correction -1 for non-positive moves offsets the asymmetric range -W/2..W/2-1 built
            // in InitObj.
            int _correctionX = _oneX <= 0 ? -1 : 0; //x 修正
            int _correctionY = _oneY <= 0 ? -1 : 0; //y 修正

            if (_detalX != 0)
            {
                // Example: centre (50,50) to (52,50) with width 20: i = 0 recycles column 40 to
                // 61, i = 1 column 41 to 60. Capped at MapShowWidth so a long jump moves each tile
                // once.
                for (int _i = 0; _i < Mathf.Abs(_detalX) && _i < DmConstant.MapShowWidth; _i++)
                {
                    for (int _j = -DmConstant.MapShowHeight / 2; _j < DmConstant.MapShowHeight / 2; _j++)
                    {
                        int lastCoordinateX = (int)_lastCoordinate.x - _oneX * (DmConstant.MapShowWidth / 2 - _i) + _correctionX;
                        int lastCoordinateY = (int)_lastCoordinate.y + _j;

                        Vector2 _oldTilePos = new Vector2(lastCoordinateX, lastCoordinateY);

                        //刷新另一边y轴方向 残留（下图蓝色区域）  补充上图蓝色区域
                        if (_detalY != 0)
                        {
                            // On diagonal moves a recycled column tile whose row also left the
                            // view is moved to a new row as well. Example (50,50) to (52,52),
                            // height 20: rows 40 and 41 become 61 and 60, row 42 stays.
                            int _refreshRow = _oneY * ((int)_centerCoordinate.y - lastCoordinateY + _correctionY) - DmConstant.MapShowHeight / 2;
                            if (_refreshRow > 0)
                                lastCoordinateY = (int)_lastCoordinate.y + _oneY * (DmConstant.MapShowHeight / 2 + _refreshRow) - 1 - _correctionY; //这里的 - 1 很扯淡，因为现阶段中心格子在菱形上面位置格子的正下方，实际差了一行
                        }

                        int coordinateX = (int)_centerCoordinate.x + _oneX * (DmConstant.MapShowWidth / 2 - _i - 1) + _correctionX;

                        // Each tile keeps its GameObject; only its key, sprite and position
                        // change.
                        ReplaceGameObjectByPosition(_oldTilePos, new Vector2(coordinateX, lastCoordinateY));
                    }

                }
            }

            //x轴移动处理过 新的格子已经有了  不用处理
            if (_detalY != 0)
            {
                // 去除残留点
                for (int _i = 0; _i < Mathf.Abs(_detalY) && _i < DmConstant.MapShowHeight; _i++)
                {
                    // The Y pass walks the whole old row band for each row that left the view.
                    for (int _j = -DmConstant.MapShowWidth / 2; _j < DmConstant.MapShowWidth / 2; _j++)
                    {
                        int lastCoordinateX = (int)_lastCoordinate.x + _j;
                        // Example (50,50) to (50,52): i = 0 takes old row 40 and moves it to 61, i
                        // = 1 takes row 41 to 60.
                        int lastCoordinateY = (int)_lastCoordinate.y - _oneY * (DmConstant.MapShowHeight / 2 - _i) + _correctionY;

                        Vector2 _oldTilePos = new Vector2(lastCoordinateX, lastCoordinateY);
                        //刷新另一边x轴方向 残留（下图蓝色区域）  补充上图蓝色区域   
                        if (_detalX != 0)
                        {
                            //这里将当前角点上的残留信息剔除
                            int _refreshLine = _oneX * ((int)_centerCoordinate.x - lastCoordinateX + _correctionX) - DmConstant.MapShowWidth / 2;
                            // Tiles in columns the X pass already moved would be moved twice; in
                            // the (50,50) to (52,52) example columns 40 and 41 are skipped.
                            if (_refreshLine > 0)
                                continue; //remove repeat
                        }

                        // New row on the far side in the direction of travel, mirroring the column
                        // formula above.
                        int coordinateY = (int)_centerCoordinate.y + _oneY * (DmConstant.MapShowHeight / 2 - _i - 1) + _correctionY;
                        ReplaceGameObjectByPosition(_oldTilePos, new Vector2(lastCoordinateX, coordinateY));
                    }
                }
            }

            // Same drift test as OnUpdate; while the camera is moving the reload is only flagged
            // and OnUpdate performs it later.
            var _refreshDel = lastRefreshCoordinate - _centerCoordinate;
            if (Mathf.Abs(_refreshDel.x) > DmConstant.MapShowWidth / 2 - refreshLimit || Mathf.Abs(_refreshDel.y) > DmConstant.MapShowHeight / 2 - refreshLimit)
            {
                needRefresh = true;
                if (isMoving == false)
                {
                    needRefresh = false;
                    SendLoadWorldCity(-1, null, true);
                    lastRefreshCoordinate = _centerCoordinate;
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshCenterPos(lastCenterCoordinate);
                }
            }
        }

        /// <summary>
        /// 查找指定坐标的上存在的资源点
        /// </summary>
        /// <param name="_grandMapIndex"></param>
        /// <param name="_coordinate"></param>
        /// <param name="_clone"></param>
        /// <returns></returns>
        private GroundMapRefObj FindGrandMap(int _grandMapIndex, Vector2 _coordinate, bool _clone = false)
        {
            // Off the map, or a block with no loaded slot, gives null; callers then draw the
            // default ground.
            if (_coordinate.x < 0 || _coordinate.y < 0 ||
                _coordinate.x >= DmConstant.MapWidth || _coordinate.y >= DmConstant.MapHeight || !grandIndexDic.ContainsKey(_grandMapIndex))
            {
                return null;
            }
            var _mapIndex = grandIndexDic[_grandMapIndex];

            if (grandMaps[_mapIndex] == null)
            {
                return null;
            }
            var _grandMapObjList = grandMaps[_mapIndex].pointList;
            // Subtracting the block's origin gives local coordinates within the block.
            var _oldCoordinate = new Vector2(_coordinate.x - _grandMapIndex % DmConstant.MapDataNum * derX,
                _coordinate.y - _grandMapIndex / DmConstant.MapDataNum * derY);
            // Fast path assumes pointList is laid out column by column with derY entries per
            // column: local (3,5) with derY 100 gives 305. A mismatch falls back to a linear
            // search by position.
            int _guessIndex = (int)(_oldCoordinate.x * derY + _oldCoordinate.y);
            if (_grandMapObjList.Count > _guessIndex && _grandMapObjList[_guessIndex].posX == _coordinate.x && _grandMapObjList[_guessIndex].posY == _coordinate.y)
            {
                if (_clone)
                {
                    return GroundMapRefObj.Clone(_grandMapObjList[_guessIndex]);
                }
                return _grandMapObjList[_guessIndex];
            }
            if (_clone)
            {
                return GroundMapRefObj.Clone(_grandMapObjList.Find((GroundMapRefObj refObj) =>
                 { return refObj.posX == _coordinate.x && refObj.posY == _coordinate.y; }));
            }
            else
            {
                return _grandMapObjList.Find((GroundMapRefObj refObj) =>
                 { return refObj.posX == _coordinate.x && refObj.posY == _coordinate.y; });
            }

        }

        /// <summary>
        /// 刷新图层贴图精灵和位置
        /// </summary>
        /// <param name="oldCoordinate">老坐标</param>
        /// <param name="newCoordinate">新坐标</param>
        private void ReplaceGameObjectByPosition(Vector2 oldCoordinate, Vector2 newCoordinate)
        {
            int _coordinateX = (int)newCoordinate.x;
            int _coordinateY = (int)newCoordinate.y;

            // Same isometric projection as ShowMap.
            Vector3 _pos = new Vector3((_coordinateX + _coordinateY) * width, (_coordinateY - _coordinateX) * height, 0);

            //大地图索引id
            int idx = GetGrandMapIndex(newCoordinate);
            //获取新的数据
            var refObj = FindGrandMap(idx, newCoordinate, true);
            GroundMapObjectRef groundMapRefObj = null;
            // The old tile's object type is read before its entry is removed, so a world city's
            // grid can be cleaned up below.
            if (mapObjsRef.ContainsKey(oldCoordinate))
            {
                groundMapRefObj = GetGroundMapObjectRef(mapObjsRef[oldCoordinate].topObj, false);
                mapObjsRef.Remove(oldCoordinate);
            }
            //刷新数据
            if (refObj != null)
            {
                mapObjsRef[newCoordinate] = refObj;
            }

            //贴图处理

            int mainId, subId;
            //下游服务端默认返回0,导致\GrandMapScripts\GrandMapSurface可能存在 < 0的情况
            if (refObj == null || refObj.bottomRefObj == 0)
            {
                mainId = DmConstant.MapPrefabSptMainId;
                subId = DmConstant.MapPrefabSptSubId;
            }
            else
            {
                var _res = GrandMapSurfaceTable.GrandMapSurfacesByKey(refObj.bottomRefObj);
                var resCommon = _res.SpriteName(0).Value;
                mainId = resCommon.MainId;
                subId = resCommon.SubId;
            }

            //替换对象
            if (!mapObjs.ContainsKey(oldCoordinate))
            {
                Debug.LogError("不存在旧的数据 ： " + oldCoordinate);
                return;
            }
            if (curShowDic.ContainsKey(oldCoordinate))
            {
                curShowDic.Remove(oldCoordinate);
            }
            var _thisObj = mapObjs[oldCoordinate];
            _thisObj.transform.name = _coordinateX + " : " + _coordinateY;
            loadSprite(_thisObj, mainId, subId);
            mapObjs[newCoordinate] = _thisObj;
            mapObjs.Remove(oldCoordinate);

            //替换topSprite
            mapTopObjs[newCoordinate] = mapTopObjs[oldCoordinate];
            mapTopObjs.Remove(oldCoordinate);

            _thisObj.transform.localPosition = _pos;

            // Every coordinate-keyed record of the old tile is dropped or returned to its cache,
            // so nothing is left behind at a coordinate that has left the view.
            if (mapDec.ContainsKey(oldCoordinate))
            {
                mapDec.Remove(oldCoordinate);
            }

            //移除相关面板
            PushBackWnd(oldCoordinate);

            if (commonPrefDic.ContainsKey(oldCoordinate))
            {
                // The prefab goes back to the cache under its object name.
                PrefabCacheMgr.instance.pushBack2DCacheItem(commonPrefDic[oldCoordinate].name, commonPrefDic[oldCoordinate]);
                commonPrefDic.Remove(oldCoordinate);
            }
            if (mobGoDic.ContainsKey(oldCoordinate))
            {
                mobGoDic.Remove(oldCoordinate);
            }
            if (showWorldCityList.Contains(oldCoordinate))
            {
                showWorldCityList.Remove(oldCoordinate);
            }
            //移除城市网格
            if (groundMapRefObj != null && groundMapRefObj.mapObjectElement == MapObjectElement.WorldCity)
            {
                // _coordinateX and _coordinateY are reused as loop counters, which is possible
                // because the position was already computed. A city covers occupy × occupy cells;
                // with occupy 2 the offsets (0,0), (0,1), (-1,0) and (-1,1) from the old
                // coordinate are freed.
                for (_coordinateX = 0; _coordinateX < groundMapRefObj.occupy; _coordinateX++)
                {
                    for (_coordinateY = 0; _coordinateY < groundMapRefObj.occupy; _coordinateY++)
                    {
                        var _coor = oldCoordinate + new Vector2(-_coordinateX, _coordinateY);
                        if (worldCityGridPrefDic.ContainsKey(_coor))
                        {
                            WorldMapGridCacheMgr.instance.pushBack2DCacheItem(worldCityGridPrefDic[_coor]);
                            worldCityGridPrefDic.Remove(_coor);
                        }
                    }
                }
            }
            // The new coordinate's top object is set only after all old state is cleared.
            SetTopObj(newCoordinate, -1);
        }

        /// <summary>
        /// 释放面板缓冲池
        /// </summary>
        /// <param name="_coordinate"></param>
        private void PushBackWnd(Vector2 _coordinate)
        {
            // One coordinate can hold panels in several of these dictionaries, so each is checked
            // on its own and every panel found goes back to the PointInfoCacheMgr pool.
            if (resPointInfoDic.ContainsKey(_coordinate))
            {
                PointInfoCacheMgr.instance.pushGUIWndPointInfo(resPointInfoDic[_coordinate]);
                resPointInfoDic.Remove(_coordinate);
            }
            if (mobPointInfoDic.ContainsKey(_coordinate))
            {
                PointInfoCacheMgr.instance.pushGUIWndPointInfo(mobPointInfoDic[_coordinate]);
                mobPointInfoDic.Remove(_coordinate);
            }
            if (playerCityPointInfoDic.ContainsKey(_coordinate))
            {
                PointInfoCacheMgr.instance.pushGUIWndPointInfo(playerCityPointInfoDic[_coordinate]);
                playerCityPointInfoDic.Remove(_coordinate);
            }
            if (worldCityPointInfoDic.ContainsKey(_coordinate))
            {
                PointInfoCacheMgr.instance.pushGUIWndPointInfo(worldCityPointInfoDic[_coordinate]);
                worldCityPointInfoDic.Remove(_coordinate);
            }
        }
    }
}
