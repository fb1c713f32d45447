/*
 * Extends the world-map manager with the cell-level work of the map: redrawing the top object at a
 * coordinate, moving the view or the player to a coordinate, driving the drag-to-place menu mode,
 * and reading ground data for a cell. Several ground lookups first redirect a covered cell to its
 * anchor through belongAreaDic, then search the loaded chunk chosen by GetGrandMapIndex. The
 * synchronous forms fall back to null, 0 or a default object when that chunk is absent. The
 * callback forms instead load chunk (index, 0), scan it in a matching LoadCall overload and clear
 * it again. The move mode keeps opPosition, lastOpCoordinate and canMove in step while drags
 * arrive, and server march events are turned into own-team status changes, path objects and
 * SlgMsgSend messages.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;
using System;

namespace SLGGame
{
    public partial class WorldMapMgr : Singleton<WorldMapMgr>
    {
        /// <summary>
        /// Redraws the top object of one cell. vec must be a key of WorldMapResource's curShowDic,
        /// because the first check indexes it without a guard; RefreshTopObj only queues such keys.
        /// </summary>
        public void RefreshTopObjTask(Vector2 vec)
        {
            // Fast path: when the shown type is the same as the last one, no object is rebuilt.
            // Only the local curShowDic is synced, and a player city gets its point info
            // refreshed, since its user data can change while its type stays the same.
            if (lastShowDic.ContainsKey(vec) && lastShowDic[vec] == Singleton<WorldMapResource>.instance.curShowDic[vec])//数据没有改变
            {
                curShowDic[vec] = lastShowDic[vec];
                if (Singleton<WorldMapResource>.instance.curShowDic[vec] == WorldMapMenuResType.PlayerCity && playerCityPointInfoDic.ContainsKey(vec))//玩家城市更新预警
                {
                    playerCityPointInfoDic[vec].SetPointInfo(Singleton<WorldMapResource>.instance.UserDic[vec], vec);
                }
                return;
            }
            // Cells without a top object slot, and the two simulated cells, are left untouched so
            // their special objects are not overwritten by regular data.
            if (!mapTopObjs.ContainsKey(vec))
            {
                return;
            }
            if (Singleton<WorldMapResource>.instance.showSimulateMonster() && vec == Singleton<WorldMapResource>.instance.simulateMonsterVec)//模拟怪物不做更新优化
            {
                return;
            }
            if (Singleton<WorldMapResource>.instance.showSimulateResource() && vec == Singleton<WorldMapResource>.instance.simulateResourceVec)//模拟资源不做更新优化
            {
                return;
            }
            // Each handled type follows the same order: placement, decoration, top object id, then
            // point info. Types other than these three fall through and nothing is redrawn.
            WorldMapMenuResType type = Singleton<WorldMapResource>.instance.curShowDic[vec];
            switch (type)
            {
                case WorldMapMenuResType.Monster:
                    {
                        var _monInfo = Singleton<WorldMapResource>.instance.MonsterDic[vec];
                        WorldMapMgr.instance.RefreshIsPlace(vec, false, 1, WorldMapMenuResType.Monster);
                        WorldMapMgr.instance.RefreshDec(vec, 1, true);
                        // The top object id is derived from the monster's RefId plus 2000 and cast
                        // to short, e.g. RefId 15 gives id 2015.
                        WorldMapMgr.instance.SetTopObj(vec, (short)(_monInfo.RefId + 2000));
                        WorldMapMgr.instance.RefreshMobPoint(vec, false, false);
                        break;
                    }
                case WorldMapMenuResType.Resource:
                    {
                        var _resInfo = Singleton<WorldMapResource>.instance.ResourceDic[vec];
                        // A resource whose RefId has no entry in resIDToObjID cannot be drawn, so
                        // the cell is left as it was.
                        if (!WorldMapMgr.instance.resIDToObjID.ContainsKey(_resInfo.RefId))
                        {
                            return;
                        }
                        WorldMapMgr.instance.RefreshIsPlace(vec, false, 1, WorldMapMenuResType.Resource);
                        WorldMapMgr.instance.RefreshDec(vec, 1, true);
                        WorldMapMgr.instance.SetTopObj(vec, (short)WorldMapMgr.instance.resIDToObjID[_resInfo.RefId]);
                        WorldMapMgr.instance.RefreshResPoint(vec, false, false);
                        break;
                    }
                case WorldMapMenuResType.PlayerCity:
                    {
                        var _userInfo = Singleton<WorldMapResource>.instance.UserDic[vec];
                        // Footprint size and object id for any player city are taken from
                        // myCity.occupy and myCity.id.
                        WorldMapMgr.instance.RefreshIsPlace(vec, false, WorldMapMgr.instance.myCity.occupy, WorldMapMenuResType.PlayerCity);
                        WorldMapMgr.instance.RefreshDec(vec, WorldMapMgr.instance.myCity.occupy, true);
                        WorldMapMgr.instance.SetTopObj(vec, (short)WorldMapMgr.instance.myCity.id);
                        WorldMapMgr.instance.RefreshPlayerCityPoint(vec, false, false);
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs only while the map is both shown and entered. It snapshots every key of the
        /// resource's curShowDic into vecList and defers the redraw to the next frame.
        /// </summary>
        public void RefreshTopObj()
        {
            if (!isShow || !isEnter)
            {
                return;
            }
            // The version flag is flipped on each call. The lambda reads the field when it runs,
            // not when it is queued, so two calls in one frame both pass the latest value.
            refreshTopObjVersion = !refreshTopObjVersion;
            vecList.Clear();
            vecList.AddRange(Singleton<WorldMapResource>.instance.curShowDic.Keys);
            ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(() =>
            {
                RefreshTopObjTask(0, refreshTopObjVersion);
            }));
        }

        /// <summary>
        /// Stops the marching display, then either moves straight to the coordinate or, when the
        /// world map is not the current view and is not yet entered and initialised, stores the
        /// target in the enter* fields and switches scenes first.
        /// </summary>
        public void GoToCoordinate(Vector2 _coordinate, bool _containOp = false, bool _moveDelta = true, bool _showCloud = false, int _occupy = 1)
        {
            StopShowMarching();
            if (_ATWCGBasicUIScene<WCGGUISceneMain>.instance.viewType != SLGUIViewType.WORLDMAP)
            {
                // Already entered and initialised: only the main window needs showing before the
                // move, with no reload.
                if (isEnter && isInit)
                {
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.showWnd();
                    GoToPos(_coordinate, _containOp, _moveDelta, _occupy);
                }
                else
                {
                    // Deferred path. Coordinate, op flag and move-delta flag are kept for later
                    // use, and _showCloud affects only this branch.
                    enterCoorinate = _coordinate;
                    enterContainOp = _containOp;
                    enterMoveDelta = _moveDelta;
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.GoToMainCity(false, _showCloud);
                }
            }
            else
            {
                GoToPos(_coordinate, _containOp, _moveDelta, _occupy);
            }
        }


        public void GoToWorldMap()
        {
            // Jumps to the player's own position with no op and the cloud shown.
            WorldMapMgr.instance.GoToCoordinate(CharacterMgr.instance.Pos, false, true, true);
        }

        /// <summary>
        /// Switches the world-map menu mode. Input, drag timing and camera-follow are reset to
        /// their defaults first, so each case only overrides what differs.
        /// </summary>
        public void ChgMapMenuType(WorldMapMenuType _type)
        {
            worldMapMenuType = _type;
            Singleton<WCGInputListener>.instance.onGround = true;
            WorldMapCameraControl.instance.SetDragCalTime = 0.2f;
            moveCamera = false;
            // An x of -1 marks that no tip is pending. A pending tip is refreshed once and the
            // marker is then reset.
            if (lastTipCoordinate.x != -1f)
            {
                RefreshMapTip(lastTipCoordinate, true);
                lastTipCoordinate.x = -1f;
            }
            switch (_type)
            {
                case WorldMapMenuType.None:
                    isOp = false;
                    // The second argument to GridCanPlace selects the mode: 0 here, -1 for the
                    // menu, and 1 in move mode, where its result becomes canMove.
                    GridCanPlace(lastOpCoordinate, 0);
                    break;
                case WorldMapMenuType.Menu:
                    GridCanPlace(lastOpCoordinate, -1);
                    if (isOp)
                    {
                        Vector2 pos;
                        // Projects opPosition to screen space with the map camera, then to a local
                        // point in the full-screen canvas via the UI camera, so the menu sits over
                        // the selected cell. If the conversion fails, the menu keeps its old
                        // position.
                        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(WCGGame.instance.mainCamera.fullCanvas.transform as RectTransform, camera.WorldToScreenPoint(opPosition), WCGGame.instance.mainCamera.uiCamera, out pos))
                        {
                            GUIWndMain.instance.RefreshWorldMapMenuPosition(new Vector3(pos.x, pos.y, 5f));
                        }
                        RefreshMapTip(lastOpCoordinate, false);
                    }
                    break;
                case WorldMapMenuType.MoveCertain:
                    // In move mode ground input and drag inertia are switched off, and opPosition
                    // is re-anchored to the position computed from lastOpCoordinate, so later
                    // deltas start from the cell itself.
                    Singleton<WCGInputListener>.instance.onGround = false;
                    WorldMapCameraControl.instance.SetDragCalTime = 0f;
                    canMove = GridCanPlace(lastOpCoordinate, 1);
                    opPosition = GetArrayToScreenCoordinates(lastOpCoordinate);
                    break;
            }
        }

        /// <summary>
        /// Lets the camera control limit the moved point and returns only the part of the delta
        /// that survives. For example, opPosition (10,0) with delta (5,0), limited to (12,0), gives
        /// (2,0).
        /// </summary>
        public Vector2 GetFinialDelta(Vector2 _delta)
        {
            return WorldMapCameraControl.instance.CalculateDeltaPos(opPosition + _delta) - opPosition;
        }

        /// <summary>
        /// Passes a drag delta on to the camera only on axes where the moved point is heading
        /// toward a screen edge and lies within 150 px (x) or 120 px (y) of it. For example, with
        /// Screen.width 1920, a screen x of 1800 and delta.x +3: 1800-1920 = -120 &gt; -150, so x
        /// scrolls; at 1700, -220 fails and x stays 0.
        /// </summary>
        public Vector2 GetCameraMoveDelta(Vector2 _delta)
        {
            var retV = Vector2.zero;
            var worldPos = opPosition + _delta;
            worldPos = camera.WorldToScreenPoint(worldPos);
            if (_delta.x < 0f && worldPos.x < 150f || _delta.x > 0f && worldPos.x - Screen.width > -150f)
            {
                retV.x = _delta.x;
            }
            if (_delta.y < 0f && worldPos.y < 120f || _delta.y > 0f && worldPos.y - Screen.height > -120f)
            {
                retV.y = _delta.y;
            }
            // moveCamera reports whether any axis scrolled this time.
            moveCamera = retV != Vector2.zero;
            return retV;
        }

        /// <summary>
        /// Has no effect outside MoveCertain. opPosition follows every delta, but GridCanPlace runs
        /// only when the delta carries the point into a different grid cell.
        /// </summary>
        public void UpdateMoveCertainPos(Vector2 _delta)
        {
            if (worldMapMenuType == WorldMapMenuType.MoveCertain)
            {
                var offPos = opPosition + _delta;
                var curCoordinate = GetArrayCoordinates(offPos, true);
                opPosition = offPos;
                if (curCoordinate != lastOpCoordinate)
                {
                    lastOpCoordinate = curCoordinate;
                    canMove = GridCanPlace(lastOpCoordinate, 1);
                }
            }
        }

        /// <summary>
        /// Takes a pooled path object for this player and team. If the pool gives nothing, no path
        /// is drawn. The object is tracked in marchingPathMonoList and parented under detailMapRoot
        /// before it is activated.
        /// </summary>
        public void CreateMarchingPath(MarchInfo _info)
        {
            if (!isShow || !isEnter)
            {
                return;
            }
            var pathObj = MarchingPathCacheMgr.instance.popItem(_info.uid, _info.teamId);
            if (pathObj != null)
            {
                var pathMono = pathObj.GetComponent<MarchingPathMono>();
                pathMono.InitInfo(_info);
                marchingPathMonoList.Add(pathMono);
                pathObj.transform.parent = detailMapRoot.transform;
                pathObj.SetActive(true);
            }
        }

        public Vector2 GetMyCityCentrePos(bool _isToScreen = false)
        {
            // false returns myCityPos; true returns CharacterMgr's Pos.
            return _isToScreen == false ? myCityPos : CharacterMgr.instance.Pos;
        }

        public Vector2 GetLastOpCoordinate(bool _isToScreen = false)
        {
            // true converts lastOpCoordinate with GetArrayToScreenCoordinates, false returns it
            // unchanged.
            return _isToScreen == false ? lastOpCoordinate : GetArrayToScreenCoordinates(lastOpCoordinate);
        }

        public bool IsDangerArea(Vector2 _coordinate)
        {
            return dangerAreaDic.ContainsKey(_coordinate);
        }

        /// <summary>
        /// The callback may fire at once, when the chunk holding the coordinate is loaded, or later
        /// after chunk (index, 0) loads. A null callback returns before any loading.
        /// </summary>
        public void GetGroundMapRefObj(Vector2 _coordinate, Action<GroundMapRefObj> _call)
        {
            if (_call == null)
            {
                return;
            }
            int index = GetGrandMapIndex(_coordinate);
            var findObj = FindGrandMap(index, _coordinate);
            if (findObj != null)
            {
                _call.Invoke(findObj);
            }
            else
            {
                GrandMapLoadMgr.instance.LoadGrandMap(index, 0, () =>
                {
                    LoadCall(_coordinate, index, 0, _call);
                });
            }
        }

        /// <summary>
        /// Scans the freshly loaded chunk for the point whose posX and posY equal the coordinate.
        /// The callback fires only on a match, then the chunk is cleared and the scan stops. The
        /// two overloads below repeat this scan for other result types.
        /// </summary>
        private void LoadCall(Vector2 _coordinate, int _mainId, int _subId, Action<GroundMapRefObj> _call)
        {
            var grandMap = GrandMapLoadMgr.instance.GetGrandMap(_mainId, _subId);
            var lstGround = grandMap.pointList;
            for (var i = 0; i < lstGround.Count; i++)
            {
                var groundObj = lstGround[i];
                if (groundObj.posX == _coordinate.x && groundObj.posY == _coordinate.y)
                {
                    _call.Invoke(groundObj);
                    GrandMapLoadMgr.instance.ClearGrandMap(_mainId, _subId);
                    break;
                }
            }
        }

        /// <summary>
        /// Synchronous lookup that never triggers a load. A covered cell is redirected to its
        /// anchor in belongAreaDic, and its offset from the anchor is kept in vecDetal. mapObjsRef
        /// is tried before the loaded chunk, and the result is null when neither has the cell or
        /// its topObj is missing from refObjDic.
        /// </summary>
        public GroundMapObjectRef GetGroundMapObjectRef(Vector2 _coordinate)
        {
            var vecDetal = Vector2.zero;
            if (belongAreaDic.ContainsKey(_coordinate))
            {
                vecDetal = _coordinate - belongAreaDic[_coordinate];
                _coordinate = belongAreaDic[_coordinate];
            }
            GroundMapRefObj curRef = null;
            if (mapObjsRef.ContainsKey(_coordinate))
            {
                curRef = mapObjsRef[_coordinate];
            }
            else
            {
                int index = GetGrandMapIndex(_coordinate);
                var findObj = FindGrandMap(index, _coordinate);
                curRef = findObj;
            }
            GroundMapObjectRef retVal = null;
            if (curRef != null && refObjDic.ContainsKey(curRef.topObj))
            {
                retVal = refObjDic[curRef.topObj];
            }
            if (belongAreaDic.ContainsKey(_coordinate) && retVal != null)
            {
                // gridID is computed as occupy * -dx + dy + 1. For example, occupy 2 with offset
                // (-1, 1) gives 2*1 + 1 + 1 = 4.
                retVal.gridID = (int)(retVal.occupy * -vecDetal.x + vecDetal.y + 1);
            }
            return retVal;
        }

        /// <summary>
        /// Callback form. It looks up the coordinate as given, without the belongAreaDic redirect,
        /// and turns the found point's topObj into a ref through the int overload, which can pass
        /// null to the callback.
        /// </summary>
        public void GetGroundMapObjectRef(Vector2 _coordinate, Action<GroundMapObjectRef> _call)
        {
            if (_call == null)
            {
                return;
            }
            int index = GetGrandMapIndex(_coordinate);
            var findObj = FindGrandMap(index, _coordinate);
            if (findObj != null)
            {
                var findObjUnit = GetGroundMapObjectRef(findObj.topObj);
                _call.Invoke(findObjUnit);
            }
            else
            {
                GrandMapLoadMgr.instance.LoadGrandMap(index, 0, () =>
                {
                    LoadCall(_coordinate, index, 0, _call);
                });
            }
        }

        private void LoadCall(Vector2 _coordinate, int _mainId, int _subId, Action<GroundMapObjectRef> _call)
        {
            var grandMap = GrandMapLoadMgr.instance.GetGrandMap(_mainId, _subId);
            var lstGround = grandMap.pointList;
            for (var i = 0; i < lstGround.Count; i++)
            {
                var groundObj = lstGround[i];
                if (groundObj.posX == _coordinate.x && groundObj.posY == _coordinate.y)
                {
                    _call.Invoke(GetGroundMapObjectRef(groundObj.topObj));
                    GrandMapLoadMgr.instance.ClearGrandMap(_mainId, _subId);
                    break;
                }
            }
        }

        /// <summary>
        /// With _belongRes set, _id is read as a resource id and first translated through
        /// resIDToObjID; an unmapped resource id returns null. Otherwise _id is used directly as
        /// the object id.
        /// </summary>
        public GroundMapObjectRef GetGroundMapObjectRef(int _id, bool _belongRes = false)
        {
            if (_belongRes)
            {
                if (!resIDToObjID.ContainsKey(_id))
                {
                    return null;
                }
                _id = resIDToObjID[_id];
            }
            GroundMapObjectRef retVal = null;
            if (refObjDic.ContainsKey(_id))
            {
                retVal = refObjDic[_id];
            }
            return retVal;
        }

        /// <summary>
        /// Never returns null. When the anchor's point is not in a loaded chunk, or its
        /// bottomRefObj has no surface entry, an error is logged and a new default GrandMapSurface
        /// is returned.
        /// </summary>
        public GrandMapSurface GetGroundMapSurface(Vector2 _coordinate)
        {
            if (belongAreaDic.ContainsKey(_coordinate))
            {
                _coordinate = belongAreaDic[_coordinate];
            }
            int index = GetGrandMapIndex(_coordinate);
            var findObj = FindGrandMap(index, _coordinate);
            GrandMapSurface retVal = new GrandMapSurface();
            if (findObj != null && GrandMapSurfaceTable.ContainsKey(findObj.bottomRefObj))
            {
                retVal = GrandMapSurfaceTable.GrandMapSurfacesByKey(findObj.bottomRefObj);
            }
            else
            {
                Debug.LogError("找不到地块数据，应该是所属数据尚未加载，或者坐标" + _coordinate + "有误");
            }
            return retVal;
        }

        /// <summary>
        /// Returns 0 when the anchor's point is not in a loaded chunk, so 0 also stands for
        /// "unknown".
        /// </summary>
        public int GetGroundMapBelong(Vector2 _coordinate)
        {
            if (belongAreaDic.ContainsKey(_coordinate))
            {
                _coordinate = belongAreaDic[_coordinate];
            }
            int index = GetGrandMapIndex(_coordinate);
            var findObj = FindGrandMap(index, _coordinate);
            if (findObj != null)
            {
                return findObj.belong;
            }
            return 0;
        }

        /// <summary>
        /// Same lookup as above, but it loads chunk (index, 0) when needed instead of answering 0.
        /// </summary>
        public void GetGroundMapBelong(Vector2 _coordinate, Action<int> _call)
        {
            if (_call == null)
            {
                return;
            }
            if (belongAreaDic.ContainsKey(_coordinate))
            {
                _coordinate = belongAreaDic[_coordinate];
            }
            int index = GetGrandMapIndex(_coordinate);
            var findObj = FindGrandMap(index, _coordinate);
            if (findObj != null)
            {
                _call.Invoke(findObj.belong);
            }
            else
            {
                GrandMapLoadMgr.instance.LoadGrandMap(index, 0, () =>
                {
                    LoadCall(_coordinate, index, 0, _call);
                });
            }
        }

        private void LoadCall(Vector2 _coordinate, int _mainId, int _subId, Action<int> _call)
        {
            var grandMap = GrandMapLoadMgr.instance.GetGrandMap(_mainId, _subId);
            var lstGround = grandMap.pointList;
            for (var i = 0; i < lstGround.Count; i++)
            {
                var groundObj = lstGround[i];
                if (groundObj.posX == _coordinate.x && groundObj.posY == _coordinate.y)
                {
                    _call.Invoke(groundObj.belong);
                    GrandMapLoadMgr.instance.ClearGrandMap(_mainId, _subId);
                    break;
                }
            }
        }

        /// <summary>
        /// The top object's name wins; otherwise the surface name is used. Either way the value is
        /// treated as a language key and looked up before returning.
        /// </summary>
        public string GetGroundMapName(Vector2 _coordinate)
        {
            string retValue = string.Empty;
            var refObj = GetGroundMapObjectRef(_coordinate);
            if (refObj != null)
            {
                retValue = refObj.name;
            }
            else
            {
                var surface = GetGroundMapSurface(_coordinate);
                retValue = surface.Name;
            }
            return SLGLanguageSqlite.instance.getLanguage(retValue);
        }

        /// <summary>
        /// The handler is registered before the request is sent, so the reply cannot arrive
        /// unhandled. otherPlayerId records which player the reply must match.
        /// </summary>
        public void RequestGetOtherBaseInfo(long _playerID)
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);
            otherPlayerId = _playerID;
            WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_006_GetOtherBaseInfo(_playerID));
        }

        public PlayerBaseInfo ViewOtherBaseInfo { get; private set; }

        /// <summary>
        /// Replies for a different uid are ignored and the handler stays registered. A matching
        /// reply is stored, shown in the player info window, and then unregisters the handler.
        /// </summary>
        public void OnRecvGetOtherBaseInfo(object _obj)
        {
            var retVal = (PlayerBaseInfo)_obj;
            if (otherPlayerId != retVal.uid)
            {
                return;
            }
            ViewOtherBaseInfo = retVal;
            GUIWndPlayerInfoView.instance.showWnd();
            GUIWndPlayerInfoView.instance.InitInfo(ViewOtherBaseInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);
        }

        public void RefreshPointAndFouceTip(bool _setScale)
        {
            RefreshMapTip(_setScale);
            RefreshFocusOn();
        }

        /// <summary>
        /// Point info shields are shown when leaving (_isEnter false) and hidden when entering, for
        /// both player cities and world cities.
        /// </summary>
        public void RefreshMiniMap(bool _isEnter)
        {
            foreach (var info in playerCityPointInfoDic.Values)
            {
                info.RefreshShield(!_isEnter);
            }
            foreach (var info in worldCityPointInfoDic.Values)
            {
                info.RefreshShield(!_isEnter);
            }
        }

        /// <summary>
        /// Accepts a whole number from 0 to 999 inclusive. int.TryParse allows surrounding
        /// whitespace, so " 12" passes, while "", "-5", "1000" and "abc" fail.
        /// </summary>
        public bool ValidateCoordinate(string _value)
        {
            if (string.IsNullOrEmpty(_value))
            {
                return false;
            }
            int intValue;
            var retValue = int.TryParse(_value, out intValue);
            if (retValue)
            {
                if (intValue < 0 || intValue > 999)
                {
                    retValue = false;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Refreshes simulated data synchronously, then starts the rest as a coroutine on the main
        /// mono object.
        /// </summary>
        public void LoadWorldMapResouce()
        {
            Singleton<WorldMapResource>.instance.RefreshSimulate();
            _AALMonoMain.instance.StartCoroutine(LoadMainStageContent());
        }

        private IEnumerator LoadMainStageContent()
        {
            // Waits one frame before initialising.
            yield return null;
            // the info-window pools that WorldMapMgr's clear discards, then the map itself
            PointInfoCacheMgr.instance.Init();
            Init(false);
        }

        /// <summary>
        /// Plays the battle effect only when the server position holds a monster or city ref object
        /// and a mob point info window exists there. The effect is placed at that window's
        /// position, the window's object is passed along, and the spawned effect gets sort order 2.
        /// </summary>
        private void NoticePlayFightSfx(object _obj)
        {
            var severObj = (SlgMsgMarchFightsfx)_obj;
            var refInfo = GetGroundMapObjectRef(severObj.severPos);
            if (refInfo != null && mobPointInfoDic.ContainsKey(severObj.severPos))
            {
                if (refInfo.mapObjectElement == MapObjectElement.Monster || refInfo.mapObjectElement == MapObjectElement.City)
                {
                    Singleton<ManekiMgr>.instance.PlaySfx(mobPointInfoDic[severObj.severPos].wnd.gameObject.transform.position, GeneralTable.Instance.WildMonsterBattleSfx.Value.MainId, GeneralTable.Instance.WildMonsterBattleSfx.Value.SubId, (_sfxObj) =>
                    {
                        _sfxObj.sfxMono.setOrder(2);
                    }, mobPointInfoDic[severObj.severPos].wnd.gameObject);
                }
            }
        }

        /// <summary>
        /// Acts only for the local player's teams. The tip check reads the team's status before
        /// SetMarchingStatus changes it, so a tip shows when a team that was BackCity changes stage
        /// during the MAIN stage and _isTip is set.
        /// </summary>
        private void TeamMyStageTypeChg(long _playerUID, int _teamID, int _stageType, int _stageTime, bool _isTip = false)
        {
            var battleTeamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_teamID);
            if (_playerUID == CharacterMgr.instance.PlayerId)
            {
                if (_isTip && _ATWCGBasicGameStage.curWCGGameStageType == SLGStageType.MAIN && battleTeamInfo.MarchingStatu == MarchingStatus.BackCity)
                {
                    var info = WorldMapResource.instance.GetMarchInfo(_playerUID, _teamID);
                    if (info != null)
                    {
                        // The tip text depends on the march type and shows the team number
                        // one-based, e.g. teamId 0 appears as 1.
                        switch ((MarchTypeEnum)info.marchType)
                        {
                            case MarchTypeEnum.Collection:
                            case MarchTypeEnum.WorldGoldMineCollection:
                                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CollectionTeamReturnedToCity", _teamID + 1));
                                break;
                            case MarchTypeEnum.Monster:
                                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("HuntTeamReturnedToCity", _teamID + 1));
                                break;
                            case MarchTypeEnum.OtherCity:
                                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("AttackTeamReturnedToCity", _teamID + 1));
                                break;
                            default:
                                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("TeamReturnedToCity", _teamID + 1));
                                break;
                        }
                    }
                }

                // The new status is stored, then the own march list is requested, and
                // UPDATE_MARCH_MYSTAGECHG is sent only after that request calls back, so listeners
                // see the refreshed list.
                battleTeamInfo.SetMarchingStatus((MarchingStatus)_stageType);
                Singleton<BattleTeamMgr>.instance.RequestGetMyMarchList(() =>
                {
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, new SlgMsgMarchMyStageChg(_teamID, _stageType, _stageTime));
                });
            }
        }
        /// <summary>
        /// A new march updates the own team without a tip. A collection march raises the collection
        /// flag at its target, marching or returning marches get a path, and other statuses need
        /// nothing more.
        /// </summary>
        public void OnRecvNewMarch(MarchInfo _marchInfo)
        {
            TeamMyStageTypeChg(_marchInfo.uid, _marchInfo.teamId, _marchInfo.stageType, _marchInfo.stageStartTm, false);
            switch ((MarchingStatus)_marchInfo.stageType)
            {
                case MarchingStatus.Collection:
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_COLLECTIONCHG, new SlgMsgFlag(_marchInfo.uid, _marchInfo.targetX, _marchInfo.targetY, true));
                    break;
                case MarchingStatus.Marching:
                case MarchingStatus.BackCity:
                    CreateMarchingPath(_marchInfo);
                    break;

            }
        }

        /// <summary>
        /// Mirrors OnRecvNewMarch for removal: collection clears the flag at the target, and
        /// marching or returning marches send UPDATE_MARCH_DELETE with the info. Other statuses
        /// send nothing.
        /// </summary>
        public void DeleteMarchInfo(MarchInfo _info)
        {
            switch ((MarchingStatus)_info.stageType)
            {
                case MarchingStatus.Collection:
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_COLLECTIONCHG, new SlgMsgFlag(_info.uid, _info.targetX, _info.targetY, false));
                    break;
                case MarchingStatus.Marching:
                case MarchingStatus.BackCity:
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_DELETE, _info);
                    break;
            }
        }
    }
}
