/*
 * Tears down and rebuilds the world map's grid state, converts between world positions and
 * diamond-grid array coordinates, turns clicks into menu or march-detail actions, and redraws top
 * objects (monsters, resources, player cities) a few cells per frame. The dictionaries keyed by
 * grid coordinate are shared state: clearCache empties the pooled-object ones, and OnDiscard
 * resets the rest once the map has been initialised. SetClickPos must run before OnClick, because
 * OnClick reads the clickPos and isCertainType it leaves behind. RefreshLastTopObj moves
 * curShowDic into lastShowDic and clears cells that are no longer listed. RefreshTopObjTask then
 * rebuilds curShowDic and reuses any cell whose type has not changed.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using SLGModuleResource;
using GarvaFen;
using SLGGame.RefData;


namespace SLGGame
{
    public partial class WorldMapMgr: Singleton<WorldMapMgr>
    {
        //清理缓存
        private void clearCache()
        {
            //清理2DCache;
            foreach (KeyValuePair<Vector2, GameObject> kv in mapObjs)
            {
                // Each map sprite object goes back to the 2D cache before the cache is discarded,
                // so the cache holds these items when discard runs.
                GrandMapSpriteCacheMgr.instance.pushBack2DCacheItem(kv.Value);
            }

            GrandMapSpriteCacheMgr.instance.discard();

            //清理行军路径的缓存;
            MarchingPathCacheMgr.instance.discard();


            //资源点、怪物点缓存清理;
            foreach (KeyValuePair<Vector2,GUIWndResourcePointInfo> kv in resPointInfoDic)
            {
                // Windows go back to the shared point-info pool. Each dictionary is cleared only
                // after its loop, because a Dictionary cannot be modified while it is being
                // enumerated.
                PointInfoCacheMgr.instance.pushGUIWndPointInfo(kv.Value);
            }
            resPointInfoDic.Clear();

            foreach (KeyValuePair<Vector2, GUIWndMobPointInfo> kv in mobPointInfoDic)
            {
                PointInfoCacheMgr.instance.pushGUIWndPointInfo(kv.Value);
			}
			mobPointInfoDic.Clear();

            //购入玩家信息池；
            foreach (KeyValuePair<Vector2, GUIWndPlayerCityPointInfo> kv in playerCityPointInfoDic)
            {
                // The shield display is switched off before pooling, so the window enters the pool
                // with its shield hidden.
                kv.Value.RefreshShield(false);
                PointInfoCacheMgr.instance.pushGUIWndPointInfo(kv.Value);
            }
            playerCityPointInfoDic.Clear();

            //世界城市池；
            foreach (KeyValuePair<Vector2, GUIWndWorldCityPointInfo> kv in worldCityPointInfoDic)
            {
                kv.Value.RefreshShield(false);
                PointInfoCacheMgr.instance.pushGUIWndPointInfo(kv.Value);
            }
            worldCityPointInfoDic.Clear();

            // The point-info pool is discarded only after all four window dictionaries have
            // returned their windows to it.
            PointInfoCacheMgr.instance.discard();

            //公用部分对象;
            foreach (KeyValuePair<Vector2, GameObject> kv in commonPrefDic)
            {
                // Prefab cache entries are keyed by the GameObject's name, so the name must still
                // match the prefab it was created from.
                PrefabCacheMgr.instance.pushBack2DCacheItem(kv.Value.name, kv.Value);
            }
            commonPrefDic.Clear();

            // Monster objects are only forgotten here; none of them is returned to a cache.
            mobGoDic.Clear();

            //世界区域缓存数据释放;
            foreach (KeyValuePair<Vector2, GUIWndWorldMapGrid> kv in worldCityGridPrefDic)
            {
                // Grid entries are null-checked before discard, so a null value in the dictionary
                // is skipped rather than dereferenced.
                if (kv.Value != null)
                {
                    kv.Value.discard();
                }
            }
            worldCityGridPrefDic.Clear();

            //释放城市标志的物体;
            foreach (KeyValuePair<Vector3, ManekiObj> kv in moveCityDic)
            {
                if (kv.Value != null)
                {
                    // moveCityDic is keyed by Vector3, unlike the Vector2-keyed dictionaries. It
                    // is cleared further down, after the focus refresh, rather than right after
                    // this loop.
                    kv.Value.forceDiscard();
                }
            }

            //资料单例释放;
            WorldMapResource.instance.Discard();

            //大地图预加载管理清理;
            GrandMapLoadMgr.instance.ClearCache();

            GUIWndMain.instance.RefreshFocusOn(0, 0, true);

            showWorldCityList.Clear();
            moveCityDic.Clear();

            WorldMapGridCacheMgr.instance.discard();
        }

        public void OnDiscard()
        {
            // The message that removes leftover march lines is sent and the caches are cleared
            // even when the map was never initialised. Only the steps below depend on isInit.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_DELETEALL, null);//释放时，把世界地图遗留的行军线移除
            clearCache();
			

            // An uninitialised map has registered nothing and built nothing, so handler removal
            // and the state reset are skipped.
            if (!isInit)
            {
                return;
            }

            WorldMapCameraControl.instance.Clear();


            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, OnUpdate);
            SlgMsgSend.UnregisterMsg(SlgMsgType.RECONNECTED, OnReconnect);

            SlgMsgSend.UnregisterMsg(SlgMsgType.DONE_MOVE_WORLDMAPCAMERA, DoneCamera);

            SlgMsgSend.UnregisterMsg(SlgMsgType.DONE_SIMULATE_MONSTER, UpdateSimulateMonster);
            SlgMsgSend.UnregisterMsg(SlgMsgType.DONE_SIMULATE_RESOURCE, UpdateSimulateResource);

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_CITYPOS, RefreshCityPos);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_CITYINFO, UpdateWorldCityInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_GRIDINFO, UpdateGridInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_WALLDURABLE, UpdateCityDurable);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_STATE, UpdateWorldCityState);
 

			// Walking from the end keeps the indices still to be visited valid if DeleteMarchInfo
			// removes the entry from MarchInfoList.
			for (int i = WorldMapResource.instance.MarchInfoList.Count - 1; i >= 0; i--)
            {
                WorldMapResource.instance.DeleteMarchInfo(WorldMapResource.instance.MarchInfoList[i]);
            }
			// Any open march-detail view is closed after the march data is gone.
			StopShowMarching();

            // Every child object under the detail map root is released.
            foreach (Transform tempTransform in detailMapRoot.transform)
            {
                ALCommon.releaseGameObj(tempTransform.gameObject);
            }

            foreach (KeyValuePair<GameObject, GuiWndAtlasSprite> kv in mapSprites)
            {
                kv.Value.discard();
            }

            // (-1,-1) lies outside the 0..MapWidth/MapHeight range accepted in SetClickPos, so it
            // cannot equal a real cell.
            enterCoorinate = new Vector2(-1, -1);

            worldMapMenuType = WorldMapMenuType.None;
            GUIWndMain.instance.SetWorldMapMenuType(WorldMapMenuType.None, lastCenterCoordinate, WorldMapMenuResType.None);
            lastShowDic.Clear();
            curShowDic.Clear();

            mapObjs.Clear();
            mapTopObjs.Clear();
            subBottom.Clear();
            mapSprites.Clear();

            // Clearing isInit makes a second OnDiscard stop after clearCache.
            isInit = false;
            isShow = false;
            lastIndex = -1;

            // -1 is the same kind of out-of-range value used for enterCoorinate above.
            lastTipCoordinate.x = -1;
            isShowOp = false;
        }

        //------------------------------------------------------------------
        public void InitRefObjDic()
        {
            // Only refObjDic and resIDToObjID are recreated. belongAreaDic and dangerAreaDic are
            // written into as they are. Ids are offset by table: map objects keep their own id,
            // cities get id+1000 and monsters get id+2000, and SetTopObj calls in
            // RefreshTopObjTask use those same offsets.
            refObjDic = new Dictionary<int, GroundMapObjectRef>();
            resIDToObjID = new Dictionary<int, int>();
            //遍历所有记录;
            for (int i = 0; i < GrandMapObjectTable.Count; ++i)
            {
                // 取单条记录;
                GrandMapObject tempRefGrandMapObject = GrandMapObjectTable.GrandMapObjects(i);
                GroundMapObjectRef tempData = new GroundMapObjectRef();
                tempData.id = tempRefGrandMapObject.Id;
                tempData.sptMainId = (tempRefGrandMapObject.SpriteName(0)).Value.MainId;
                tempData.sptSubId = (tempRefGrandMapObject.SpriteName(0)).Value.SubId;
                tempData.name = tempRefGrandMapObject.Name;
                tempData.occupy = tempRefGrandMapObject.Occupy;
                tempData.isPlace =tempRefGrandMapObject.IsPlace;
                // The element is converted by name through ToString and Enum.Parse, so the table's
                // enum and MapObjectElement must share member names. A name missing from
                // MapObjectElement makes Enum.Parse throw ArgumentException.
                tempData.mapObjectElement =(MapObjectElement) Enum.Parse(typeof(MapObjectElement), tempRefGrandMapObject.MapObjectElement.ToString());
                tempData.offset_X = tempRefGrandMapObject.OffsetX;
                tempData.offset_Y = tempRefGrandMapObject.OffsetY;
                tempData.mapElement = tempRefGrandMapObject.MapElement;
                tempData.level = tempRefGrandMapObject.Level;
                tempData.relateId = tempRefGrandMapObject.RelateId;

                refObjDic[tempData.id] = tempData;

                WorldMapMenuResType tempType = BelongType(tempData.mapObjectElement);

                if (tempType == WorldMapMenuResType.Resource)
                {
                    // Resource objects are indexed by relateId so a resource's RefId can be mapped
                    // to its map-object id. A later row with the same relateId overwrites an
                    // earlier one.
                    resIDToObjID[tempData.relateId] = tempData.id;
                }
                if (tempType == WorldMapMenuResType.Resource || tempType == WorldMapMenuResType.PlayerCity)
                {
                    // For resources and player cities, the sprite ids from SpriteName(0) are
                    // replaced with those from Sprite(0). refObjDic holds the same instance as
                    // tempData, so this edits the record just stored.
                    refObjDic[tempData.id].sptMainId = (tempRefGrandMapObject.Sprite(0)).Value.MainId;
                    refObjDic[tempData.id].sptSubId = (tempRefGrandMapObject.Sprite(0)).Value.SubId;
                }
            }

            //世界城市信息;
            for (int i = 0; i < GrandMapCityTable.Count; ++i)
            {
                // 取单条记录;
                GrandMapCity tempRefGrandMapCity = GrandMapCityTable.GrandMapCitys(i);
                GroundMapObjectRef tempData = new GroundMapObjectRef();
                // The +1000 offset keeps city ids apart from map-object ids in refObjDic.
                tempData.id = tempRefGrandMapCity.Id + 1000;
                tempData.sptMainId = (tempRefGrandMapCity.SpriteName(0)).Value.MainId;
                tempData.sptSubId = (tempRefGrandMapCity.SpriteName(0)).Value.SubId;
                tempData.name = tempRefGrandMapCity.Name;
                tempData.occupy = tempRefGrandMapCity.Occupy;
                tempData.isPlace = false;
                tempData.mapObjectElement = MapObjectElement.WorldCity;
                tempData.offset_X = tempRefGrandMapCity.OffsetX;
                tempData.offset_Y = tempRefGrandMapCity.OffsetY;
                tempData.mapElement = EnumMapElement.None;
                tempData.level = tempRefGrandMapCity.DefaultLevel;
                tempData.relateId = tempRefGrandMapCity.Id;

                refObjDic[tempData.id] = tempData;

                //设置可用区域;
                Vector2 vec = new Vector2(tempRefGrandMapCity.PosX, tempRefGrandMapCity.PosY);

                // Marks an occupy-by-occupy square whose cells all point back to the city's anchor
                // cell. For example, occupy 2 at (10,20) marks (10,20), (10,21), (9,20) and
                // (9,21), all pointing to (10,20).
                for (int j = 0; j < tempData.occupy; ++j)
                {
                    for (int k = 0; k < tempData.occupy; ++k)
                    {
                        Vector2 setVec = new Vector2(-j, k) + vec;
                        belongAreaDic[setVec] = vec;
                    }
                }

                // The danger square starts at anchor + (-occupy-3, -4) and has side
                // MapDangerRange+occupy. For occupy 2 at (10,20) it starts at (5,16).
                Vector2 startVec = vec + new Vector2(-tempData.occupy - 3, -4);
                for (int j = 0; j < DmConstant.MapDangerRange + tempData.occupy; ++j)
                {
                    for (int k = 0; k < DmConstant.MapDangerRange + tempData.occupy; ++k)
                    {
                        dangerAreaDic[startVec + new Vector2(j, k)] = 0;
                    }
                }

                //设置城市处理列表;
                WorldMapCityMgr.instance.SetData(tempRefGrandMapCity);
            }

            for (int i = 0; i < GrandMapMonsterTable.Count; ++i)
            {
                // 取单条记录;
                GrandMapMonster tempRefGrandMapMonster = GrandMapMonsterTable.GrandMapMonsters(i);
                GroundMapObjectRef tempData = new GroundMapObjectRef();
                // The +2000 offset matches the (RefId + 2000) used when a monster's top object is
                // set.
                tempData.id = tempRefGrandMapMonster.Id + 2000;
                tempData.sptMainId = (tempRefGrandMapMonster.Sprite(0)).Value.MainId;
                tempData.sptSubId = (tempRefGrandMapMonster.Sprite(0)).Value.SubId;
                tempData.name = tempRefGrandMapMonster.NameKey;
                // Monsters always take a single cell, matching the occupy of 1 passed to
                // RefreshIsPlace in RefreshTopObjTask.
                tempData.occupy = 1;
                tempData.isPlace = false;
                tempData.mapObjectElement = MapObjectElement.Monster;
                tempData.offset_X = 0;
                tempData.offset_Y = 0;
                tempData.mapElement = EnumMapElement.None;
                tempData.level = tempRefGrandMapMonster.Level;
                tempData.relateId = tempRefGrandMapMonster.Id;

                refObjDic[tempData.id] = tempData;
            }
        }
        //--------------------------------------
        //坐标系计算
        //--------------------------------------
        public Vector2 GetArrayCoordinates(Vector2 _pos, bool _isWorldPoint = false)
        {
            // Maps a point to the diamond-grid cell that contains it. The steps are: find the
            // width-by-height rectangle containing the point, pick the side of that rectangle's
            // diagonal the point lies on, snap to the matching lattice corner, and invert the
            // formula used in GetArrayToScreenCoordinates.
            Vector2 tempVec = Vector2.zero;

            if (_isWorldPoint)
            {
                tempVec = _pos;
            }
            else
            {
                tempVec = camera.ScreenToWorldPoint(_pos);
            }

            // Nudging away from zero makes points on cell edges consistent. Without it, x = -width
            // gives (int)(-1)*width - width = -2*width, one cell left of its floor. With the nudge
            // the point sits just past that edge, where -2*width is its true floor.
            float correct = 0.000001f;
            if (tempVec.x < 0)
            {
                tempVec.x = tempVec.x - correct;
            }
            else
            {
                tempVec.x = tempVec.x + correct;
            }

            if (tempVec.y < 0)
            {
                tempVec.y = tempVec.y - correct;
            }
            else
            {
                tempVec.y = tempVec.y + correct;
            }

            //距离格子左上角距离
            float startLen_x = (int)(tempVec.x / width) * width;
            // Casting to int truncates toward zero, so negative values need one extra step back to
            // reach the floor.
            if (tempVec.x < 0)
            {
                startLen_x -= width;
            }
            float startLen_y = (int)(tempVec.y / height) * height;
            if (tempVec.y < 0)
            {
                startLen_y -= height;
            }

            // The parity of the rectangle's corner indices decides which diagonal splits it. Abs
            // makes negative multiples give the same parity as positive ones. When the parity is
            // even, the lower-left and upper-right corners are lattice points; when it is odd, the
            // upper-left and lower-right are.
            if ((int)((Mathf.Round(Mathf.Abs(startLen_x) / width)) % 2 + (Mathf.Round(Mathf.Abs(startLen_y) / height)) % 2) % 2 == 0)
            {
                //偶数列;
                float lastXLen = (startLen_x + width) - tempVec.x;
                // yZero is the height of the diagonal running from the upper-left to the
                // lower-right corner at the point's x. A point above it belongs to the upper-right
                // corner.
                float yZero = ((lastXLen * height) / width) + startLen_y;
                if (yZero < tempVec.y)
                {
                    startLen_x += width;
                    startLen_y += height;
                }
            }
            else
            {
                //单数列;

                //X距离 = 点击X坐标 - 起始X坐标
                float lastXLen = tempVec.x - startLen_x;

                //Y绝对坐标 = X距离换算成(Y坐标的额外长度) + 起始Y坐标
                float yZero = ((lastXLen * height) / width) + startLen_y;

                //判定点击的是左下方还是右上方。
                if (yZero < tempVec.y)
                {
                    // The odd case uses the opposite diagonal: above it selects the upper-left
                    // corner, below it the lower-right. Either move leaves the corner-index sum
                    // even.
                    startLen_y += height;
                }
                else
                {
                    startLen_x += width;
                }
            }
            // The sum of the corner indices is even in both branches, so the halving is exact. For
            // example, with width 2 and height 1, the point (3, 0.2) takes the odd branch: yZero
            // is 0.5, so the corner becomes (4,0), giving x = (2-0)/2 = 1 and y = 0+1 = 1.
            int x = (int)((Mathf.Round(startLen_x / width) - Mathf.Round(startLen_y / height)) / 2);
            int y = (int)(Mathf.Round(startLen_y / height) + x);
            return new Vector2(x, y);
        }

        public Vector2 GetArrayToScreenCoordinates(Vector2 _vec)
        {
            // This is the inverse of the mapping above and returns world units, not screen pixels.
            // For example, (1,1) gives (2*width, 0), and (1,0) gives (width, -height).
            float _x = (_vec.x + _vec.y) * width;
            float _y = (_vec.y - _vec.x) * height;
            return new Vector2(_x, _y);
        }

        /***
         * 设置点击的点
         * */
        public void SetClickPos(Vector2 _pos)
        {
            // The position is treated as a world point, so it is never passed through the camera.
            clickPos = GetArrayCoordinates(_pos, true);

            isCertainType = false;
            // isCertainType is set only for an in-map click while MoveCertain is active, and it
            // then makes OnClick skip selection.
            if (clickPos.x >= 0 && clickPos.y >= 0 && clickPos.x < DmConstant.MapWidth && clickPos.y < DmConstant.MapHeight && worldMapMenuType == WorldMapMenuType.MoveCertain)
            {
                Vector2 sub = lastOpCoordinate - clickPos;
                isCertainType = true;
                // The menu stays open only when the click is within the 2x2 block whose x is
                // op.x-1..op.x and whose y is op.y..op.y+1. isCertainType stays true even when the
                // menu closes.
                if (sub.x < 0 || sub.x > 1 || sub.y < -1 || sub.y > 0)
                {
                    GUIWndMain.instance.SetWorldMapMenuType(WorldMapMenuType.None, lastCenterCoordinate, WorldMapMenuResType.None);
                }
            }
        }
        public void OnClick()
        {
            bool isCity = false;
            // With the City advance-select setting, a click inside a city's area is handled as a
            // map click even when the camera reports another click type.
            if (Singleton<SettingMgr>.instance.advanceSelect == AdvanceSelect.City && belongAreaDic.ContainsKey(clickPos))
            {
                GroundMapObjectRef curGroundRef = GetGroundMapObjectRef(clickPos);
                if (curGroundRef != null)
                {
                    isCity = true;
                }
            }
            if (WorldMapCameraControl.instance.OnMapClickType == MapClickType.None || isCity)
            {
                if (!isCertainType && clickPos.x >= 0 && clickPos.y >= 0 && clickPos.x < DmConstant.MapWidth && clickPos.y < DmConstant.MapHeight)
                {
                    // Clicking the same cell again does nothing while a menu is already open for
                    // it.
                    if (lastOpCoordinate != clickPos || !isOp)
                    {
                        Vector2 setVec = clickPos;

                        lastOpCoordinate = clickPos;

                        //用最开始选定的点,计算是否占用土地了;
                        if (belongAreaDic.ContainsKey(clickPos))
                        {
                            // setVec becomes the anchor of the occupied area, so the menu type is
                            // taken from the owning object rather than from the clicked cell.
                            setVec = belongAreaDic[clickPos];
                            //占用玩家土地;
                            if (WorldMapResource.instance.UserDic.ContainsKey(setVec))
                            {
                                lastOpCoordinate = setVec;
                            }
                            else
                            {
                                GroundMapObjectRef groundMapObjectRef = GetGroundMapObjectRef(setVec);
                                if (groundMapObjectRef != null)
                                {
                                    // For world cities, lastOpCoordinate stays on the clicked cell
                                    // while setVec still points at the anchor. Other placed
                                    // objects move it to the anchor.
                                    if (groundMapObjectRef.mapObjectElement != MapObjectElement.WorldCity)
                                    {
                                        lastOpCoordinate = belongAreaDic[clickPos];
                                    }
                                }
                            }
                        }

                        WorldMapMenuResType tempType = GetMenuType(setVec);

                        // The menu closes when an open menu is clicked on empty space or when the
                        // cell has no menu type. Otherwise the menu opens for lastOpCoordinate.
                        if ((worldMapMenuType == WorldMapMenuType.Menu && tempType == WorldMapMenuResType.Space) || tempType == WorldMapMenuResType.None)
                        {
                            GUIWndMain.instance.SetWorldMapMenuType(WorldMapMenuType.None, Vector2.zero, WorldMapMenuResType.None);
                        }
                        else
                        {
                            isOp = true;
                            worldMapMenuType = WorldMapMenuType.Menu;
                            GUIWndMain.instance.SetWorldMapMenuType(WorldMapMenuType.Menu, lastOpCoordinate, tempType);
                        }
                    }
                }

                // A handled map click also ends any march-detail view.
                if (ViewMarching)
                {
                    StopShowMarching();
                }
            }
            else
            {
                // A click that is not a map click toggles the march-detail view.
                ClickViewMarching();
            }
        }

        //点击行军路线
        public void ClickViewMarching()
        {
            if (!ViewMarching)
            {
                StarShowMarching();
            }
            else
            {
                StopShowMarching();
            }
        }

        //设置选中的行军状态对象，并且浏览点击行军详情..
        public void SetSelectMarchingAndStart(MarchingAirShipMono _info)
        {
            // The selection must be set before starting, because StarShowMarching does nothing
            // without it.
            SelectMarchingShowMono = _info;
            StarShowMarching();
        }

        //行程详情..
        public void StarShowMarching()
        {
            if (SelectMarchingShowMono != null)
            {
                MarchingPathMono marchingPathMono = SelectMarchingShowMono.GetMarchingPathMono();
                //展示行军信息界面..

                if (marchingPathMono.MarchPathInfo.uid == CharacterMgr.instance.PlayerId)
                {
                    ViewMarching = true;
                    GUIWndMarchInformation.instance.OpenWnd(marchingPathMono.MarchPathInfo, CharacterMgr.instance.PlayerName, CharacterMgr.instance.HeadId, CharacterMgr.instance.GuildCode, CharacterMgr.instance.Power);
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_SHOWSTART, null);
                }
                else
                {
                    GetOtherBaseInfo(marchingPathMono.MarchPathInfo.uid, GetOtherBaseInfoCallBack);
                }
            }
        }

        private void GetOtherBaseInfoCallBack(PlayerBaseInfo _playerinfo)
        {
            // The selection is checked again because StopShowMarching may have cleared it before
            // the reply came. The window opens for whichever march is selected at that moment.
            if (SelectMarchingShowMono != null)
            {
                MarchingPathMono marchingPathMono = SelectMarchingShowMono.GetMarchingPathMono();
                ViewMarching = true;
                GUIWndMarchInformation.instance.OpenWnd(marchingPathMono.MarchPathInfo, _playerinfo.name, _playerinfo.icon, _playerinfo.guildCode, _playerinfo.power);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_SHOWSTART, null);
            }
        }

        /***清理展示行军对象信息*/
        public void CleanShowMarching()
        {
            ViewMarching = false;
            SelectMarchingShowMono = null;
        }

        //停止行程详情..
        public void StopShowMarching()
        {
            CleanShowMarching();

            // The window is hidden only if it is showing, so calling this with no view open only
            // resets the fields.
            if (GUIWndMarchInformation.instance.isShow)
            {
                GUIWndMarchInformation.instance.hideWnd(null);
            }
        }

        //刷新怪物血量
        public void RefreshMonsterHP(Vector2 _coordinate,MonsterInfo _info)
        {
            GUIWndMobPointInfo tempWnd = null;
            // Coordinates without a monster window are ignored.
            if (mobPointInfoDic.TryGetValue(_coordinate, out tempWnd))
            {
                tempWnd.RefreshMonsterHP(_info);
            }
        }

        //----------------
        //*删除掉遗留下来的东西，并且把锁死的范围解开
        public void ClearTopObj(Vector2 _coordinate)
        {
            if (mapObjsRef.ContainsKey(_coordinate))
            {
                // Only player cities, monsters and resources are cleared. For those, the occupied
                // area is unlocked, the window and shared prefab go back to their pools, and the
                // coordinate is dropped from both show dictionaries.
                GroundMapObjectRef tempRef = GetGroundMapObjectRef(mapObjsRef[_coordinate].topObj, false);
                if (tempRef != null)
                {
                    WorldMapMenuResType _type = BelongType(tempRef.mapObjectElement);
                    if (_type == WorldMapMenuResType.PlayerCity || _type == WorldMapMenuResType.Monster || _type == WorldMapMenuResType.Resource)
                    {
                        RefreshIsPlace(_coordinate, true, tempRef.occupy, _type);
                        RefreshDec(_coordinate, tempRef.occupy, false);
                        PushBackWnd(_coordinate);

                        if (commonPrefDic.ContainsKey(_coordinate))
                        {
                            PrefabCacheMgr.instance.pushBack2DCacheItem(commonPrefDic[_coordinate].name, commonPrefDic[_coordinate]);
                            commonPrefDic.Remove(_coordinate);
                        }
                        // If the cleared cell is the selected one, its menu is closed so it does
                        // not point at a removed object.
                        if (lastOpCoordinate == _coordinate)
                        {
                            GUIWndMain.instance.SetWorldMapMenuType(WorldMapMenuType.None, Vector2.zero, WorldMapMenuResType.None);
                        }
                        if (lastShowDic.ContainsKey(_coordinate))
                        {
                            lastShowDic.Remove(_coordinate);
                        }
                        if (curShowDic.ContainsKey(_coordinate))
                        {
                            curShowDic.Remove(_coordinate);
                        }
                    }
                }
            }
        }

        public void RefreshLastTopObj()
        {
            if (!isShow || !isEnter)
            {
                return;
            }
            // The copy keeps vector2Comparer so lookups behave the same as in curShowDic.
            // RefreshTopObjTask then rebuilds curShowDic from empty.
            lastShowDic = new Dictionary<Vector2, WorldMapMenuResType>(curShowDic, vector2Comparer);
            curShowDic.Clear();
            isShowOp = isOp;

            // Keys are copied first because ClearTopObj removes entries from lastShowDic during
            // the loop.
            List<Vector2> _keyList = new List<Vector2>(lastShowDic.Keys);
            for (int i = 0; i < _keyList.Count; ++i)
            {
                if (!WorldMapResource.instance.curShowDic.ContainsKey(_keyList[i]))
                {
                    ClearTopObj(_keyList[i]);
                    continue;
                }
                // Cells holding the simulated monster or resource are always cleared, so they are
                // redrawn rather than reused.
                if (WorldMapResource.instance.simulateMonsterVec == _keyList[i])
                {
                    ClearTopObj(_keyList[i]);
                    continue;
                }
                if (WorldMapResource.instance.simulateResourceVec == _keyList[i])
                {
                    ClearTopObj(_keyList[i]);
                    continue;
                }
            }
        }

        private void RefreshTopObjTask(int index, bool _version)
        {
            // A task carrying an old version value stops its chain, so flipping
            // refreshTopObjVersion abandons a refresh that is still running.
            if (_version != refreshTopObjVersion)
            {
                return;
            }

            //优先刷新驻兵特例
            if (WorldMapResource.instance.showSimulateMonster() && isEnter)
            {
                // The simulated monster is drawn first, and the curShowDic check keeps it from
                // being drawn again in the same refresh.
                if (mapTopObjs.ContainsKey(WorldMapResource.instance.simulateMonsterVec) &&
                    !curShowDic.ContainsKey(WorldMapResource.instance.simulateMonsterVec))
                {
                    MonsterInfo monsterInfo = WorldMapResource.instance.simulateMonster;
                    RefreshIsPlace(WorldMapResource.instance.simulateMonsterVec, false, 1, WorldMapMenuResType.Monster);
                    RefreshDec(WorldMapResource.instance.simulateMonsterVec, 1, true);
                    SetTopObj(WorldMapResource.instance.simulateMonsterVec, (short)(monsterInfo.RefId + 2000));
                    RefreshMobPoint(WorldMapResource.instance.simulateMonsterVec, false, false);

                    curShowDic[WorldMapResource.instance.simulateMonsterVec] = WorldMapMenuResType.Monster;
                }
            }

            //优先刷新部队特例
            if (WorldMapResource.instance.showSimulateResource() && isEnter)
            {
                if (mapTopObjs.ContainsKey(WorldMapResource.instance.simulateResourceVec) &&
                    !curShowDic.ContainsKey(WorldMapResource.instance.simulateResourceVec))
                {
                    ResourceInfo resourceInfo = WorldMapResource.instance.simulateResource;
                    // A simulated resource whose RefId has no map object is skipped.
                    if (resIDToObjID.ContainsKey(resourceInfo.RefId))
                    {
                        RefreshIsPlace(WorldMapResource.instance.simulateResourceVec, false, 1, WorldMapMenuResType.Resource);
                        RefreshDec(WorldMapResource.instance.simulateResourceVec, 1, true);
                        SetTopObj(WorldMapResource.instance.simulateResourceVec, (short)resIDToObjID[resourceInfo.RefId]);
                        RefreshResPoint(WorldMapResource.instance.simulateResourceVec, false, false);

                        curShowDic[WorldMapResource.instance.simulateResourceVec] = WorldMapMenuResType.Resource;
                    }
                }
            }

            //刷新上层对象;
            int i = index;
            int loopTimes = 0;
            // At most six cells are handled per call, and skipped cells count too, because the
            // header increments on continue.
            for (; i < vecList.Count && loopTimes < 6; ++i, ++loopTimes)
            {

                // break leaves i on this cell, so the continuation scheduled below resumes from
                // it.
                if (!isEnter || !WorldMapResource.instance.curShowDic.ContainsKey(vecList[i]))
                {
                    break;
                }

                Vector2 vec = vecList[i];


                if (WorldMapResource.instance.showSimulateMonster() && vec == WorldMapResource.instance.simulateMonsterVec)
                {
                    continue;
                }

                if (WorldMapResource.instance.showSimulateResource() && vec == WorldMapResource.instance.simulateResourceVec)
                {
                    continue;
                }


                // A cell whose type matches the last refresh keeps its object. A player city only
                // has its window refreshed with the current user data.
                if (lastShowDic.ContainsKey(vec) && lastShowDic[vec] == WorldMapResource.instance.curShowDic[vec])
                {
                    curShowDic[vec] = lastShowDic[vec];
                    if (WorldMapResource.instance.curShowDic[vec] == WorldMapMenuResType.PlayerCity)
                    {
                        //更新玩家的头像;
                        if (playerCityPointInfoDic.ContainsKey(vec))
                        {
                            playerCityPointInfoDic[vec].SetPointInfo(WorldMapResource.instance.UserDic[vec], vec);
                        }
                    }
                    continue;
                }

                if (!mapTopObjs.ContainsKey(vec))
                {
                    continue;
                }
                switch (WorldMapResource.instance.curShowDic[vec])
                {
                    case WorldMapMenuResType.Monster:
                        {
                            var monsterInfo = WorldMapResource.instance.MonsterDic[vec];
                            RefreshIsPlace(vec, false, 1, WorldMapMenuResType.Monster);
                            RefreshDec(vec, 1, true);
                            SetTopObj(vec, (short)(monsterInfo.RefId + 2000));
                            RefreshMobPoint(vec, false, false);
                        };
                        break;
                    case WorldMapMenuResType.Resource:
                        {
                            var resourceInfo = WorldMapResource.instance.ResourceDic[vec];
                            if (!resIDToObjID.ContainsKey(resourceInfo.RefId))
                            {
                                // This continue belongs to the for loop, so the cell is not
                                // recorded in curShowDic.
                                continue;
                            }
                            RefreshIsPlace(vec, false, 1, WorldMapMenuResType.Resource);
                            RefreshDec(vec, 1, true);
                            SetTopObj(vec, (short)resIDToObjID[resourceInfo.RefId]);
                            RefreshResPoint(vec, false, false);
                        };
                        break;
                    case WorldMapMenuResType.PlayerCity:
                        {
                            var userInfo = WorldMapResource.instance.UserDic[vec];
                            // Every player city is drawn with myCity's occupy and id, whichever
                            // player owns it.
                            RefreshIsPlace(vec, false, myCity.occupy, WorldMapMenuResType.PlayerCity);
                            RefreshDec(vec, myCity.occupy, true);
                            SetTopObj(vec, (short)myCity.id);
                            RefreshPlayerCityPoint(vec, false, false);
                        };
                        break;
                }
                curShowDic[vec] = WorldMapResource.instance.curShowDic[vec];
            }

            //帧循环迭代计算;
            if (_version == refreshTopObjVersion && i < vecList.Count)
            {
                GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(
                    new GarvaFen.ALCommonActionMonoTask(() =>
                    {
                        RefreshTopObjTask(i, _version);
                    })
                );
            }
        }
    }
}
