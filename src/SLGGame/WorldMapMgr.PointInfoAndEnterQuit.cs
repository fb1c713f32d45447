/*
 * Projects map objects' floating info windows onto the UI canvas, and switches the world map view
 * on and off. The per-kind refresh methods read a coordinate's top object to lift the anchor by
 * its occupied size, convert the world point to canvas space through the map camera and UI camera,
 * then place, scale, show or cull each window. The player city pass queues stale entries in
 * unusePointList and removes them only after its loop. OnEnter and OnEnterEx swap in the world map
 * camera and input, move to a target coordinate and register message handlers; OnQuit unregisters
 * most of them, restores the city-build camera and input, and returns or hides the cached windows
 * and prefabs.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DMCmd;
using GarvaFen;
using DG.Tweening;

namespace SLGGame
{
    public partial class WorldMapMgr : Singleton<WorldMapMgr>
    {
        /// <summary>
        /// Places one resource window above its tile. With _multi set, a window whose resource is
        /// gone is only queued in unusePointList, so a caller looping over resPointInfoDic can
        /// remove it after the loop ends.
        /// </summary>
        private void RefreshResPoint(Vector2 _coordinate, bool _setScale = false, bool _multi = false)
        {
            if (!resPointInfoDic.ContainsKey(_coordinate) || !isEnter)
            {
                return;
            }

            // The window stays only if the tile has a real resource, or is the simulated resource
            // currently being shown; otherwise it goes back to PointInfoCacheMgr.
            if (!Singleton<WorldMapResource>.instance.ResourceDic.ContainsKey(_coordinate))
            {
                if (!Singleton<WorldMapResource>.instance.showSimulateResource() || _coordinate != Singleton<WorldMapResource>.instance.simulateResourceVec)
                {
                    if (_multi)
                    {
                        unusePointList.Add(_coordinate);
                    }
                    else
                    {
                        Singleton<PointInfoCacheMgr>.instance.pushGUIWndPointInfo(resPointInfoDic[_coordinate]);
                        resPointInfoDic.Remove(_coordinate);
                    }
                    return;
                }
            }

            // Defaults to a one-tile object; a larger top object raises the anchor by (occupy - 1)
            // * height.
            int occupy = 1;

            if (mapObjsRef.ContainsKey(_coordinate))
            {
                GroundMapObjectRef objRef = GetGroundMapObjectRef(mapObjsRef[_coordinate].topObj);
                if (objRef != null)
                {
                    occupy = objRef.occupy;
                }
            }

            // With occupy 2 the anchor sits height + 0.3 above the tile's own position; with
            // occupy 1 it sits 0.3 above.
            Vector2 _targetPos = GetArrayToScreenCoordinates(_coordinate) + new Vector2(0.0f, (occupy - 1) * height + 0.3f);

            Vector2 _uiPos;
            // World point to screen point through the map camera, then screen point to fullCanvas
            // local space through the UI camera; if this conversion fails the window is left as it
            // was.
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(Singleton<WCGGame>.instance.mainCamera.fullCanvas.transform as RectTransform, this.camera.WorldToScreenPoint(_targetPos), Singleton<WCGGame>.instance.mainCamera.uiCamera, out _uiPos))
            {
                _uiPos = new Vector3(_uiPos.x, _uiPos.y, 4);
                // Windows outside ±canvasResolution on either axis are hidden instead of moved, so
                // only on-canvas windows get placed and shown.
                if (_uiPos.x < -canvasResolution.x || _uiPos.x > canvasResolution.x || _uiPos.y < -canvasResolution.y || _uiPos.y > canvasResolution.y)
                {
                    resPointInfoDic[_coordinate].hideWnd();
                }
                else
                {
                    ALUGUICommon.setUIPos(resPointInfoDic[_coordinate].wnd.gameObject, _uiPos);
                    resPointInfoDic[_coordinate].showWnd();

                    // inverseProportion comes from the camera controller, so on-screen window size
                    // holds steady as the view zooms.
                    if (_setScale)
                    {
                        ALUGUICommon.setUIObjScale(resPointInfoDic[_coordinate].wnd, WCGCameraController.instance.inverseProportion);
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes every player city window in one pass. Windows whose city has left UserDic are
        /// collected in unusePointList and removed after the foreach, because removing from
        /// playerCityPointInfoDic while enumerating it would throw.
        /// </summary>
        private void RefreshPlayerCityPointInfo(bool _setScale)
        {
            try
            {
                unusePointList.Clear();
                foreach (KeyValuePair<Vector2, GUIWndPlayerCityPointInfo> pair in playerCityPointInfoDic)
                {
                    RefreshPlayerCityPoint(pair.Key, _setScale, true);
                }
                foreach (Vector2 v2 in unusePointList)
                {
                    Singleton<PointInfoCacheMgr>.instance.pushGUIWndPointInfo(playerCityPointInfoDic[v2]);
                    playerCityPointInfoDic.Remove(v2);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same flow as RefreshResPoint but checks UserDic. Off-canvas cities are not hidden as
        /// windows; their point and shield parts are switched off through RefreshPoint and
        /// RefreshShield.
        /// </summary>
        private void RefreshPlayerCityPoint(Vector2 _coordinate, bool _setScale = false, bool _multi = false)
        {
            if (!playerCityPointInfoDic.ContainsKey(_coordinate) || !isEnter)
            {
                return;
            }

            // A city missing from UserDic has its window recycled at once, or queued when _multi
            // is set.
            if (!Singleton<WorldMapResource>.instance.UserDic.ContainsKey(_coordinate))
            {
                if (_multi)
                {
                    unusePointList.Add(_coordinate);
                }
                else
                {
                    Singleton<PointInfoCacheMgr>.instance.pushGUIWndPointInfo(playerCityPointInfoDic[_coordinate]);
                    playerCityPointInfoDic.Remove(_coordinate);
                }
                return;
            }

            int occupy = 1;

            if (mapObjsRef.ContainsKey(_coordinate))
            {
                GroundMapObjectRef objRef = GetGroundMapObjectRef(mapObjsRef[_coordinate].topObj);
                if (objRef != null)
                {
                    occupy = objRef.occupy;
                }
            }

            Vector2 _targetPos = GetArrayToScreenCoordinates(_coordinate) + new Vector2(0, (occupy - 1) * height + 0.3f);

            Vector2 _uiPos;
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(Singleton<WCGGame>.instance.mainCamera.fullCanvas.transform as RectTransform, this.camera.WorldToScreenPoint(_targetPos), Singleton<WCGGame>.instance.mainCamera.uiCamera, out _uiPos))
            {
                _uiPos = new Vector3(_uiPos.x, _uiPos.y, 4);
                // isEnter is tested again here alongside the canvas bounds check.
                if (_uiPos.x < -canvasResolution.x || _uiPos.x > canvasResolution.x || _uiPos.y < -canvasResolution.y || _uiPos.y > canvasResolution.y || !isEnter)
                {
                    playerCityPointInfoDic[_coordinate].RefreshPoint(false);
                    playerCityPointInfoDic[_coordinate].RefreshShield(false);
                }
                else
                {
                    ALUGUICommon.setUIPos(playerCityPointInfoDic[_coordinate].wnd.gameObject, _uiPos);
                    if (_setScale)
                    {
                        ALUGUICommon.setUIObjScale(playerCityPointInfoDic[_coordinate].wnd, WCGCameraController.instance.inverseProportion);
                        playerCityPointInfoDic[_coordinate].RefreshScale(WCGCameraController.instance.inverseProportion);
                    }

                    // A moving-city effect at this coordinate decides whether the city's point and
                    // shield show.
                    if (moveCityDic != null && moveCityDic.ContainsKey(_coordinate) && moveCityDic[_coordinate] != null)
                    {
                        // Once the effect object is gone, the entry is dropped and the normal
                        // point and shield come back.
                        if (moveCityDic[_coordinate].sfxMono == null)
                        {
                            moveCityDic.Remove(_coordinate);
                            playerCityPointInfoDic[_coordinate].RefreshPoint(true);
                            playerCityPointInfoDic[_coordinate].RefreshShield(true);
                        }
                        else
                        {
                            // The effect is placed at the tile's own position, with no occupy
                            // lift, unlike the info window.
                            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(Singleton<WCGGame>.instance.mainCamera.fullCanvas.transform as RectTransform, this.camera.WorldToScreenPoint(GetArrayToScreenCoordinates(_coordinate)), Singleton<WCGGame>.instance.mainCamera.uiCamera, out _uiPos))
                            {
                                ALUGUICommon.setUIPos(moveCityDic[_coordinate].sfxMono.gameObject, _uiPos);
                            }

                            // While the effect reports showSfx, the point and shield are hidden.
                            playerCityPointInfoDic[_coordinate].RefreshPoint(!moveCityDic[_coordinate].showSfx);
                            playerCityPointInfoDic[_coordinate].RefreshShield(!moveCityDic[_coordinate].showSfx);
                        }
                    }
                    else
                    {
                        playerCityPointInfoDic[_coordinate].RefreshPoint(true);
                        playerCityPointInfoDic[_coordinate].RefreshShield(true);
                    }
                }
            }

            // belongAreaDic maps a tile to the coordinate that owns it. If the last operated tile
            // belongs to this city and a menu is open, the point is hidden. This check runs even
            // when the city was culled or the projection failed.
            if (belongAreaDic.ContainsKey(lastOpCoordinate) && _coordinate == belongAreaDic[lastOpCoordinate] && worldMapMenuType != WorldMapMenuType.None)
            {
                playerCityPointInfoDic[_coordinate].RefreshPoint(false);
                return;
            }
        }

        /// <summary>
        /// Unlike the player city pass, nothing is removed here; every world city window is
        /// repositioned.
        /// </summary>
        private void RefreshWorldCityPointInfo(bool _setScale)
        {
            foreach (KeyValuePair<Vector2, GUIWndWorldCityPointInfo> pair in worldCityPointInfoDic)
            {
                RefreshWorldMapPoint(pair.Key, _setScale);
            }
        }

        /// <summary>
        /// Positions two parts of a world city window separately: the base info panel and the
        /// battle marker. The window itself is always shown; each part is enabled or disabled on
        /// its own.
        /// </summary>
        private void RefreshWorldMapPoint(Vector2 _coordinate, bool _setScale = false)
        {
            if (!worldCityPointInfoDic.ContainsKey(_coordinate) || !isEnter)
            {
                return;
            }

            worldCityPointInfoDic[_coordinate].showWnd();
            // Base info is hidden while a menu is open for a tile that belongs to this city.
            if (belongAreaDic.ContainsKey(lastOpCoordinate) && _coordinate == belongAreaDic[lastOpCoordinate] && worldMapMenuType != WorldMapMenuType.None)
            {
                worldCityPointInfoDic[_coordinate].SetBaseInfo(false);
            }
            else
            {
                worldCityPointInfoDic[_coordinate].SetBaseInfo(true);
            }

            int occupy = 1;

            if (mapObjsRef.ContainsKey(_coordinate))
            {
                GroundMapObjectRef objRef = GetGroundMapObjectRef(mapObjsRef[_coordinate].topObj);
                if (objRef != null)
                {
                    occupy = objRef.occupy;
                }
            }

            Vector2 _targetPos;
            Vector2 _uiPos;
            _targetPos = GetArrayToScreenCoordinates(_coordinate);

            Vector2 posInfo = _targetPos + new Vector2(0.0f, (occupy - 1) * height + 0.3f);
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(Singleton<WCGGame>.instance.mainCamera.fullCanvas.transform as RectTransform, this.camera.WorldToScreenPoint(posInfo), Singleton<WCGGame>.instance.mainCamera.uiCamera, out _uiPos))
            {
                _uiPos = new Vector3(_uiPos.x, _uiPos.y, 4);
                // Base info uses a wider cull bound than other windows: with canvasResolution.x of
                // 640 it stays placed out to ±1088, so a city partly off screen keeps its panel.
                if (_uiPos.x < -1.7 * canvasResolution.x || _uiPos.x > 1.7 * canvasResolution.x || _uiPos.y < -1.7 * canvasResolution.y || _uiPos.y > 1.7 * canvasResolution.y)
                {
                    GarvaFen.ALUGUICommon.setGameObjDisable(worldCityPointInfoDic[_coordinate].wnd.goBaseInfo);
                    worldCityPointInfoDic[_coordinate].RefreshShield(false);
                }
                else
                {
                    GarvaFen.ALUGUICommon.setUIPos(worldCityPointInfoDic[_coordinate].wnd.goBaseInfo, _uiPos);
                    GarvaFen.ALUGUICommon.setGameObjEnable(worldCityPointInfoDic[_coordinate].wnd.goBaseInfo);

                    if (_setScale)
                    {
                        GarvaFen.ALUGUICommon.setUIObjScale(worldCityPointInfoDic[_coordinate].wnd.goBaseInfo, WCGCameraController.instance.inverseProportion);
                        worldCityPointInfoDic[_coordinate].RefreshScale(WCGCameraController.instance.inverseProportion);
                    }

                    worldCityPointInfoDic[_coordinate].RefreshShield(true);
                }
            }

            // 显示战争标志
            _uiPos = GetArrayToScreenCoordinates(_coordinate);
            // The marker sits higher than the info panel: (occupy * 2 - 1) * height, so occupy 1
            // gives height and occupy 2 gives 3 * height. _uiPos and _targetPos swap roles here;
            // _targetPos now holds the canvas result.
            Vector2 posWar = _uiPos + new Vector2(0.0f, (occupy * 2 - 1) * height);
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(Singleton<WCGGame>.instance.mainCamera.fullCanvas.transform as RectTransform, this.camera.WorldToScreenPoint(posWar), Singleton<WCGGame>.instance.mainCamera.uiCamera, out _targetPos))
            {
                _targetPos = new Vector3(_targetPos.x, _targetPos.y, 4);
                // The battle marker uses the plain ±canvasResolution bound, not the wider one used
                // for base info.
                if (_targetPos.x < -canvasResolution.x || _targetPos.x > canvasResolution.x || _targetPos.y < -canvasResolution.y || _targetPos.y > canvasResolution.y)
                {
                    GarvaFen.ALUGUICommon.setGameObjDisable(worldCityPointInfoDic[_coordinate].wnd.goBattle);
                }
                else
                {
                    GarvaFen.ALUGUICommon.setUIPos(worldCityPointInfoDic[_coordinate].wnd.goBattle, _targetPos);
                    worldCityPointInfoDic[_coordinate].ShowGoWar();
                    if (_setScale)
                    {
                        GarvaFen.ALUGUICommon.setUIObjScale(worldCityPointInfoDic[_coordinate].wnd.goBattle, WCGCameraController.instance.inverseProportion);
                    }
                }
            }
        }

        /// <summary>
        /// Grid windows are placed with the world position from GetArrayToScreenCoordinates, not a
        /// canvas point.
        /// </summary>
        private void RefreshWorldMapGridInfo(bool _setScale = false)
        {
            foreach (KeyValuePair<Vector2, GUIWndWorldMapGrid> pair in worldCityGridPrefDic)
            {
                GUIWndWorldMapGrid grid = worldCityGridPrefDic[pair.Key];
                // The loop stops at the first null grid or once the map is exited, so later grids
                // in the dictionary are left untouched for this pass.
                if (!isEnter || grid == null) break;
                grid.showWnd();
                if (_setScale)
                {
                    ALUGUICommon.setUIObjScale(grid.wnd, WCGCameraController.instance.inverseProportion);
                }
                Vector2 vec = GetArrayToScreenCoordinates(pair.Key);
                grid.SetPosition(vec);
            }
        }

        /// <summary>
        /// Walks the occupy × occupy square that starts at _coordinate and runs toward lower x and
        /// higher y. For occupy 2 at (10,5) it touches (10,5), (10,6), (9,5) and (9,6).
        /// </summary>
        private void RefreshDec(Vector2 _coordinate, int _occupy, bool _show)
        {
            for (int i = 0; i < _occupy; i++)
            {
                for (int j = 0; j < _occupy; j++)
                {
                    Vector2 vec = new Vector2(_coordinate.x - i, _coordinate.y + j);
                    // When hiding, a tile with a stored decoration in mapDec gets that decoration
                    // back as its top object; every other tile, and every tile when showing, is
                    // cleared to 0.
                    if (!_show && mapDec.ContainsKey(vec))
                    {
                        this.SetTopObj(vec, mapDec[vec]);
                    }
                    else
                    {
                        this.SetTopObj(vec, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Centers the camera on a coordinate, lifted by (occupy - 1) * height. With _moveDelta the
        /// occupy comes from the ground map's top object; otherwise the _occupy argument is used as
        /// given.
        /// </summary>
        private void GoToPos(Vector2 _coordinate, bool _containOp = false, bool _moveDelta = true, int _occupy = 1)
        {
            int occupy = _occupy;
            if (_moveDelta)
            {
                int index = GetGrandMapIndex(_coordinate);
                GroundMapRefObj map = FindGrandMap(index, _coordinate);
                if (map != null)
                {
                    GroundMapObjectRef objRef = GetGroundMapObjectRef(map.topObj);
                    if (objRef != null)
                    {
                        occupy = objRef.occupy;
                    }
                }
            }

            Vector2 pos = GetArrayToScreenCoordinates(_coordinate);
            // isDoneMoveCamera is reset here; DoneCamera is registered for
            // DONE_MOVE_WORLDMAPCAMERA in OnEnterEx.
            isDoneMoveCamera = false;
            isShowMoveBg = true;
            Singleton<WorldMapCameraControl>.instance.setPos(new Vector3(pos.x, pos.y + (occupy - 1) * height));
            // Moving to the player's own city during a city move suppresses the move background.
            if (_coordinate == Singleton<CharacterMgr>.instance.Pos && isMoveCity)
            {
                isShowMoveBg = false;
                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshMoveBg(false);
            }

            if (_containOp)
            {
                // With _containOp, opening the tile menu is deferred to the next frame, and the
                // menu itself to the frame after.
                ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(() =>
                {
                    // This bounds test reads clickPos as it was before it is set to _coordinate on
                    // the next line.
                    if (clickPos.x >= 0 && clickPos.y >= 0 && clickPos.x < DmConstant.MapWidth && clickPos.y < DmConstant.MapHeight)
                    {
                        clickPos = _coordinate;
                        // The menu is reopened only if the target changed or no menu is currently
                        // open.
                        if (lastOpCoordinate != clickPos || !isOp)
                        {
                            Vector2 objRefCoordinate = clickPos;
                            lastOpCoordinate = clickPos;
                            // A tile owned by a player city, or by a non-WorldCity object, makes
                            // that owner the operated coordinate; a tile owned by a world city
                            // keeps the clicked coordinate as lastOpCoordinate.
                            if (belongAreaDic.ContainsKey(clickPos))
                            {
                                objRefCoordinate = belongAreaDic[clickPos];
                                if (Singleton<WorldMapResource>.instance.UserDic.ContainsKey(objRefCoordinate))
                                {
                                    lastOpCoordinate = objRefCoordinate;
                                }
                                else
                                {
                                    GroundMapObjectRef objRef = GetGroundMapObjectRef(objRefCoordinate);
                                    if (objRef != null && objRef.mapObjectElement != MapObjectElement.WorldCity)
                                    {
                                        lastOpCoordinate = belongAreaDic[clickPos];
                                    }
                                }
                            }

                            ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(() =>
                            {
                                isOp = true;
                                worldMapMenuType = WorldMapMenuType.Menu;
                                // The menu type is chosen from objRefCoordinate, the owner when
                                // there is one, even if lastOpCoordinate stayed on the clicked
                                // tile.
                                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.Menu, lastOpCoordinate, GetMenuType(objRefCoordinate));
                            }));
                        }
                    }
                }));
            }
            else
            {
                // Without _containOp, any open world map menu is closed.
                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None, Vector2.zero, WorldMapMenuResType.None);
            }
        }

        /// <summary>
        /// Returns the map's four corner positions, in order (0,0), (MapWidth-1,0),
        /// (MapWidth-1,MapHeight-1), (0,MapHeight-1), which is the list OnEnterEx passes to
        /// setCameraMapInfo.
        /// </summary>
        public List<Vector2> GetFourPoint()
        {
            // width and height are filled lazily from the map tile sprite: each is half the
            // sprite's bounds size minus 0.01.
            if (width == 0 || height == 0)
            {
                GuiWndAtlasSprite atlas = new GuiWndAtlasSprite(null);
                Sprite spt = atlas.GetSprite(DmConstant.MapPrefabSptMainId, DmConstant.MapPrefabSptSubId);
                width = spt.bounds.size.x / 2 - 0.01f;
                height = spt.bounds.size.y / 2 - 0.01f;
            }

            Vector2 left = GetArrayToScreenCoordinates(new Vector2(0, 0));
            Vector2 top = GetArrayToScreenCoordinates(new Vector2(DmConstant.MapWidth - 1, 0));
            Vector2 bottom = GetArrayToScreenCoordinates(new Vector2(0, DmConstant.MapHeight - 1));
            Vector2 right = GetArrayToScreenCoordinates(new Vector2(DmConstant.MapWidth - 1, DmConstant.MapHeight - 1));

            List<Vector2> lt = new List<Vector2>();
            lt.Add(left);
            lt.Add(top);
            lt.Add(right);
            lt.Add(bottom);
            return lt;
        }

        /// <summary>
        /// Runs Init only once; isInit blocks repeats, and OnEnter also checks and sets it.
        /// </summary>
        public void OnInit()
        {
            if (!isInit)
            {
                isInit = true;
                Init(true);
            }
        }

        public void OnEnter()
        {
            // Entering again while already entered and initialized does nothing.
            if (isEnter && isInit)
            {
                return;
            }

            // On a fresh entry the cloud transition starts if the map is not ready to show yet; if
            // it is ready, any cloud is stopped and showCloud is cleared.
            if (!isEnter && showCloud)
            {
                if (!isShow)
                {
                    TransitionUtil.PlayerCloudSfx(true);
                }
                else
                {
                    TransitionUtil.PlayerCloudSfx(false);
                    showCloud = false;
                }
            }

            isEnter = true;

            // If the map is not shown yet, the first entry runs Init with the move background up;
            // if it is shown, the world map view is set up at once through OnEnterEx. When not
            // shown but already initialized, only isEnter changes.
            if (!isShow)
            {
                if (!isInit)
                {
                    isInit = true;
                    isShowMoveBg = true;
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshMoveBg(true);
                    Init(true);
                }
            }
            else
            {
                OnEnterEx();
            }
        }

        /// <summary>
        /// Switches camera, input and message handlers to the world map and moves to the entry
        /// coordinate. The input listener is cleared before the camera swap and a
        /// WorldMapInputListener is set only after the camera is configured.
        /// </summary>
        public void OnEnterEx(bool _isInit = false)
        {
            // enterCoorinate with negative x means no target is pending, so the player's city is
            // used and the enter flags return to no menu and a size-aware move. A pending target
            // is used once and reset to (-1,-1), keeping the flags its setter left.
            if (enterCoorinate.x < 0)
            {
                lastRefreshCoordinate = Singleton<CharacterMgr>.instance.Pos;
                enterContainOp = false;
                enterMoveDelta = true;
            }
            else
            {
                lastRefreshCoordinate = enterCoorinate;
                enterCoorinate = new Vector2(-1, -1);
            }

            isReEnter = true;

            // The corner list is computed once and reused on later entries.
            if (fourPoint == null)
            {
                fourPoint = GetFourPoint();
            }

            Singleton<WCGInputListener>.instance.currentInput = null;
            Singleton<CityBuildCameraControl>.instance.Clear();
            Singleton<WorldMapCameraControl>.instance.Init(3f, 10f);
            WCGCameraController.instance.setCamera(SLGGameCommonInfo.instance.obj.worldMapCameraSettingInfo);
            Singleton<WorldMapCameraControl>.instance.setCameraMapInfo(SLGGameCommonInfo.instance.obj.worldMapCameraSettingInfo.cameraFocusPosition, fourPoint);

            WCGCameraController.instance.setView(9f, 3f, 10f);
            Singleton<WCGInputListener>.instance.currentInput = new WorldMapInputListener();
            isDoneMoveCamera = isShowMoveBg = false;
            // myCityPos caches the player's city in world coordinates.
            myCityPos = GetArrayToScreenCoordinates(Singleton<CharacterMgr>.instance.Pos);

            GoToCoordinate(lastRefreshCoordinate, enterContainOp, enterMoveDelta);

            if (showWorldCityList == null)
            {
                showWorldCityList = new List<Vector2>();
            }
            // Each world city kept in showWorldCityList gets its top object set again.
            for (int i = 0; i < showWorldCityList.Count; i++)
            {
                SetTopObj(showWorldCityList[i]);
            }

            // These handlers stay registered until OnQuit unregisters them, so entering twice
            // without quitting would register them again; the early return in OnEnter stops that
            // for OnEnter callers.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, OnUpdateTimerInSecond);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, OnUpdate);
            SlgMsgSend.RegisterMsg(SlgMsgType.RECONNECTED, OnReconnect);
            SlgMsgSend.RegisterMsg(SlgMsgType.DONE_MOVE_WORLDMAPCAMERA, DoneCamera);
            SlgMsgSend.RegisterMsg(SlgMsgType.DONE_SIMULATE_MONSTER, UpdateSimulateMonster);
            SlgMsgSend.RegisterMsg(SlgMsgType.DONE_SIMULATE_RESOURCE, UpdateSimulateResource);

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_CITYPOS, RefreshCityPos);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_CITYINFO, UpdateWorldCityInfo);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_GRIDINFO, UpdateGridInfo);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_WALLDURABLE, UpdateCityDurable);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_STATE, UpdateWorldCityState);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_FIGHTSFX, NoticePlayFightSfx);
            // Every existing resource, player city and world city window is restarted through
            // StartInfo.
            foreach (KeyValuePair<Vector2, GUIWndResourcePointInfo> pair in resPointInfoDic)
            {
                pair.Value.StartInfo();
            }
            foreach (KeyValuePair<Vector2, GUIWndPlayerCityPointInfo> pair in playerCityPointInfoDic)
            {
                pair.Value.StartInfo();
            }
            foreach (KeyValuePair<Vector2, GUIWndWorldCityPointInfo> pair in worldCityPointInfoDic)
            {
                pair.Value.StartInfo();
            }
            // enterCallback runs at most once per assignment, as it is cleared after the call.
            if (enterCallback != null)
            {
                enterCallback();
                enterCallback = null;
            }


            // Any cloud still showing is stopped one frame after entry.
            ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(() =>
            {
                if (showCloud)
                {
                    TransitionUtil.PlayerCloudSfx(false);
                    showCloud = false;
                }
            }));
        }

        /// <summary>
        /// Leaves the world map: restores the city-build camera and input, unregisters handlers and
        /// releases or hides map objects. Calling it while not entered does nothing.
        /// </summary>
        public void OnQuit()
        {
            if (!isEnter)
            {
                return;
            }
            isEnter = false;
            isLoadingData = false;
            if (showCloud)
            {
                TransitionUtil.PlayerCloudSfx(false);
                showCloud = false;
            }
            protoReturnAction = null;
            Singleton<WCGInputListener>.instance.currentInput = null;
            Singleton<WorldMapCameraControl>.instance.Clear();
            Singleton<CityBuildCameraControl>.instance.Init(6, 10);
            WCGCameraController.instance.setCamera(SLGGameCommonInfo.instance.obj.mainCameraSettingInfo);
            Singleton<CityBuildCameraControl>.instance.setCameraMapInfo(SLGGameCommonInfo.instance.obj.mainCameraSettingInfo.cameraFocusPosition);
            Singleton<WCGInputListener>.instance.currentInput = new CityBuildInputListener();
            // Walks from the end so entries can leave MarchInfoList during the loop without others
            // being skipped.
            for (int i = Singleton<WorldMapResource>.instance.MarchInfoList.Count - 1; i >= 0; i--)
            {
                Singleton<WorldMapResource>.instance.DeleteMarchInfo(Singleton<WorldMapResource>.instance.MarchInfoList[i]);
            }


            StopShowMarching();
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnUpdateTimerInSecond);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, OnUpdate);
            SlgMsgSend.UnregisterMsg(SlgMsgType.RECONNECTED, OnReconnect);

            SlgMsgSend.UnregisterMsg(SlgMsgType.DONE_MOVE_WORLDMAPCAMERA, DoneCamera);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_CITYPOS, RefreshCityPos);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_CITYINFO, UpdateWorldCityInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_GRIDINFO, UpdateGridInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_WALLDURABLE, UpdateCityDurable);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_STATE, UpdateWorldCityState);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_FIGHTSFX, NoticePlayFightSfx);
            // curShowDic is copied before being cleared so its keys can still drive ClearTopObj
            // below; the copy itself is cleared at the end.
            lastShowDic = new Dictionary<Vector2, WorldMapMenuResType>(curShowDic, vector2Comparer);
            curShowDic.Clear();
            List<Vector2> tmpTopObjList = new List<Vector2>(lastShowDic.Keys);
            for (int i = 0; i < tmpTopObjList.Count; i++)
            {
                this.ClearTopObj(tmpTopObjList[i]);
            }

            // Resource and world city windows are reset and hidden, mob windows only hidden, and
            // player city windows only reset with their points turned off; all stay in their
            // dictionaries for the next entry.
            foreach (KeyValuePair<Vector2, GUIWndResourcePointInfo> pair in resPointInfoDic)
            {
                pair.Value.ResetInfo();
                pair.Value.hideWnd();
            }
            foreach (KeyValuePair<Vector2, GUIWndMobPointInfo> pair in mobPointInfoDic)
            {
                pair.Value.hideWnd();
            }
            foreach (KeyValuePair<Vector2, GUIWndPlayerCityPointInfo> pair in playerCityPointInfoDic)
            {
                pair.Value.ResetInfo();
                pair.Value.RefreshPoint(false);
            }
            foreach (KeyValuePair<Vector2, GUIWndWorldCityPointInfo> pair in worldCityPointInfoDic)
            {
                pair.Value.ResetInfo();
                pair.Value.hideWnd();
            }
            foreach (KeyValuePair<Vector2, GUIWndWorldMapGrid> pair in worldCityGridPrefDic)
            {
                if (pair.Value != null)
                {
                    pair.Value.hideWnd();
                }
            }
            // Common prefabs go back to PrefabCacheMgr under their GameObject name, then the
            // dictionary is emptied below.
            foreach (KeyValuePair<Vector2, GameObject> pair in commonPrefDic)
            {
                PrefabCacheMgr.instance.pushBack2DCacheItem(pair.Value.name, pair.Value);
            }
            // Moving-city effects are force-discarded before moveCityDic is cleared.
            foreach (KeyValuePair<Vector3, ManekiObj> pair in moveCityDic)
            {
                if (pair.Value != null)
                {
                    pair.Value.forceDiscard();
                }
            }
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_DELETEALL, null);
            commonPrefDic.Clear();
            mobGoDic.Clear();
            lastShowDic.Clear();
            curShowDic.Clear();
            moveCityDic.Clear();
            // Sentinels are reset: a negative x marks "none", which OnEnterEx reads to fall back
            // to the player's city.
            lastTipCoordinate.x = -1;
            enterCoorinate = new Vector2(-1, -1);
            worldMapMenuType = WorldMapMenuType.None;
            isShowOp = false;
            // The world map menu is closed and the main window's focus is reset.
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None, lastCenterCoordinate, WorldMapMenuResType.None);
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshFocusOn(0f, 0f);
        }
    }
}
