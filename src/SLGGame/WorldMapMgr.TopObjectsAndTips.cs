/*
 * Keeps the world map's top-layer objects and their floating tips in step with the tile data in
 * mapObjsRef. SetTopObj decides which map object a tile shows: it takes the id passed in, or
 * derives one from WorldMapResource's current or simulated entries, or uses a decoration pattern
 * outside the map. It then either loads a plain sprite onto the tile's GameObject or pulls a
 * pooled prefab and a pooled tip window for resources, monsters, player cities and world cities.
 * GridCanPlace lays out the highlight tiles under a selection and reports whether a footprint can
 * be placed, while RefreshIsPlace marks footprints as taken and records each covered tile's anchor
 * in belongAreaDic. The RefreshMapTip and Refresh*Point methods reposition, show, hide or pool the
 * tips, and the coordinate-keyed dictionaries are the state these calls share.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public partial class WorldMapMgr : Singleton<WorldMapMgr>
    {
        /// <summary>
        /// Refreshes one tile's top object. A _topObjId other than -1 is stored straight into the
        /// tile's data; with the default -1 the id is derived from what WorldMapResource shows
        /// there. A tile with no GameObject in mapTopObjs is skipped entirely.
        /// </summary>
        void SetTopObj(Vector2 _coordinate, short _topObjId = -1)
        {
            if (!mapTopObjs.ContainsKey(_coordinate))
            {
                return;
            }

            var go = mapTopObjs[_coordinate];

            // 如果该格子数据为空，就取消该物体的显示
            GroundMapRefObj data = (mapObjsRef.ContainsKey(_coordinate)) ? mapObjsRef[_coordinate] : null;

            // A null data means the tile has no ground record; it then either takes the
            // outside-the-map decoration branch or ends up hidden further down.
            if (data != null)
            {
                if (_topObjId != -1)
                {
                    data.topObj = _topObjId;
                }
                else
                {
                    // Only while isShow is set. WorldMapResource's curShowDic names the kind shown
                    // here and its matching dictionary gives the RefId, which becomes a top object
                    // id: a monster's RefId plus 2000, a resource's through resIDToObjID, a player
                    // city always myCity.id.
                    if (isShow && Singleton<WorldMapResource>.instance.curShowDic.ContainsKey(_coordinate))
                    {
                        switch (Singleton<WorldMapResource>.instance.curShowDic[_coordinate])
                        {
                            case WorldMapMenuResType.Monster:
                                data.topObj = (short)(Singleton<WorldMapResource>.instance.MonsterDic[_coordinate].RefId + 2000);
                                break;
                            case WorldMapMenuResType.Resource:
                                data.topObj = (short)resIDToObjID[Singleton<WorldMapResource>.instance.ResourceDic[_coordinate].RefId];
                                break;
                            case WorldMapMenuResType.PlayerCity:
                                data.topObj = (short)myCity.id;
                                break;
                        }
                        // Mirrors the kind into this manager's own curShowDic, which the simulated
                        // cases below also write.
                        curShowDic[_coordinate] = Singleton<WorldMapResource>.instance.curShowDic[_coordinate];
                    }
                    else if (isShow)
                        if (Singleton<WorldMapResource>.instance.showSimulateMonster() && Singleton<WorldMapResource>.instance.simulateMonsterVec == _coordinate)
                        {
                            // A simulated monster or resource is used only on its own coordinate
                            // and only when WorldMapResource says it is shown; the monster follows
                            // the same plus-2000 rule, while the resource's RefId is stored as it
                            // is.
                            data.topObj = (short) (Singleton<WorldMapResource>.instance.simulateMonster.RefId+2000);
                            curShowDic[_coordinate] = WorldMapMenuResType.Monster;
                        }
                        else if(Singleton<WorldMapResource>.instance.showSimulateResource() && Singleton<WorldMapResource>.instance.simulateResourceVec == _coordinate)
                        {
                            data.topObj = (short) Singleton<WorldMapResource>.instance.simulateResource.RefId;
                            curShowDic[_coordinate] = WorldMapMenuResType.Resource;
                        }
                }
            }
            else if (_coordinate.x < 0 || _coordinate.x >= DmConstant.MapWidth || _coordinate.y < 0
                     || _coordinate.y >= DmConstant.MapHeight)
            {
                // Tiles beyond MapWidth or MapHeight with no data get a decoration sprite by a
                // fixed modulo pattern on the absolute coordinates. Example: (-4, 2) gives x 4, y
                // 2; 4 % 3 = 1 against 2 + 0 = 2 fails, but 4 % 5 = 4 against 2 % 5 + 2 % 3 = 4
                // matches, so it is decorated. A tile matching none falls through and is hidden,
                // as objData stays null.
                var _x = (int)Mathf.Abs(_coordinate.x);
                var _y = (int)Mathf.Abs(_coordinate.y);
                if (_x % 3 == _y % 3 + _y % 2 || _x % 5 == _y % 5 + _y % 3 || _x % 7 == _y % 7 + _y % 5 || _x % 7 == _y % 7 + _y % 3 || _x % 11 == _y % 11 + _y % 7)
                {
                    loadSprite(go, DmConstant.MapPrefabSptDecMainId, DmConstant.MapPrefabSptDecSubId);
                    go.SetActive(true);
                    PushBackWnd(_coordinate);
                    return;
                }
            }

            // objData is the map object row for the tile's top object id, or null when there is no
            // data or no such row.
            var objData = (data != null) ? GetGroundMapObjectRef(data.topObj, false) : null;

            // 判断具体类型 
            WorldMapMenuResType showType = WorldMapMenuResType.None;
            // Without a row the type stays None, which sends the tile to the plain-sprite path or
            // to the hide below.
            if (objData != null) {
                showType = BelongType(objData.mapObjectElement);
            }

            //防止再爬山的时候被危险区域改变状态
            if (data != null && data.isPlace && IsDangerArea(_coordinate)
                && showType != WorldMapMenuResType.PlayerCity && showType != WorldMapMenuResType.Resource)
            {
                // A free tile in a danger area shows this fixed sprite instead of its object,
                // unless the object is a player city or a resource, and nothing else is refreshed
                // for it.
                loadSprite(go, 1000, 66666);
                go.SetActive(true);
                return;
            }
            
            // No object row: the tile's GameObject is hidden and PushBackWnd is called before
            // returning, so every later step can rely on objData being non-null.
            if (objData == null)
            {
                go.SetActive(false);
                // 没有顶层体需要销毁
                PushBackWnd(_coordinate);
                return;
            }

            // Each of the four kinds below follows one pattern: copy the row's sprite ids into
            // prefabIndex for the prefab step at the end, take this tile's tip from its dictionary
            // or pop a new one from PointInfoCacheMgr, fill it, reposition it, and reopen the menu
            // when this is the tile last operated on and its menu is showing, so the menu matches
            // the new content.
            if (showType == WorldMapMenuResType.Resource)
            {
                prefabIndex.mainId = objData.sptMainId;
                prefabIndex.subId = objData.sptSubId;
                // 刷新 资源点 上的拔起点
                GUIWndResourcePointInfo point = null;
                if (!resPointInfoDic.TryGetValue(_coordinate, out point)) {
                    point = Singleton<PointInfoCacheMgr>.instance.popItemResource();
                    resPointInfoDic[_coordinate] = point;
                }
                // A null from the pool leaves the tip unfilled.
                if (point != null) {
                    point.SetPointInfo(objData.level, objData.name, _coordinate);
                }
                RefreshResPoint(_coordinate, false, false);
                // The menu is rebuilt with GetMenuType so its options follow the kind now on the
                // tile.
                if (lastOpCoordinate == _coordinate && (isShowOp || (isOp && 
                    worldMapMenuType == WorldMapMenuType.Menu))) {
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.Menu, lastOpCoordinate, GetMenuType(_coordinate));
                }
            }
            else if (showType == WorldMapMenuResType.Monster)
            {
                // 改下sprite
                prefabIndex.mainId = objData.sptMainId;
                prefabIndex.subId = objData.sptSubId;

                GUIWndMobPointInfo point = null;
                if (!mobPointInfoDic.TryGetValue(_coordinate, out point)) {
                    point = Singleton<PointInfoCacheMgr>.instance.popItemMob();
                    mobPointInfoDic[_coordinate] = point;
                }
                
                if (point != null) {
                    point.SetPointInfo(objData.level, objData.name, _coordinate);
                }
                
                // RefreshMobPoint places the monster's tip, or returns it to the pool when no real
                // or simulated monster remains at the tile.
                RefreshMobPoint(_coordinate);
                if (lastOpCoordinate == _coordinate && (isShowOp ||
                    (isOp && worldMapMenuType == WorldMapMenuType.Menu))) {
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.Menu, lastOpCoordinate, GetMenuType(_coordinate));
                }
            }
            else if (showType == WorldMapMenuResType.PlayerCity)
            {
                prefabIndex.mainId = objData.sptMainId;
                prefabIndex.subId = objData.sptSubId;

                // A newly popped city tip is shown at once; a reused one keeps its current
                // visibility.
                GUIWndPlayerCityPointInfo point = null;
                if (!playerCityPointInfoDic.TryGetValue(_coordinate, out point)) {
                    point = Singleton<PointInfoCacheMgr>.instance.popItemPlayerCity();
                    playerCityPointInfoDic[_coordinate] = point;
                    // 写个显示====
                    point.showWnd();
                }
                
                if (point != null) {
                    // When a player is known at this tile, the tip shows that player and the
                    // prefab sprite switches to the first sprite of the castle row for the
                    // player's castle level, replacing the object row's sprite.
                    if (Singleton<WorldMapResource>.instance.UserDic.ContainsKey(_coordinate)) {
                        point.SetPointInfo(Singleton<WorldMapResource>.instance.UserDic[_coordinate], _coordinate);
                        var castleData = RefData.BuildingCastleTable.BuildingCastles(Singleton<WorldMapResource>.instance.UserDic[_coordinate].getCastleLevel());
                        prefabIndex.mainId = castleData.Sprite(0).Value.MainId;
                        prefabIndex.subId = castleData.Sprite(0).Value.SubId;
                    } else {
                        point.SetPointInfo(objData.level, objData.name, _coordinate);
                    }   
                }
                
                RefreshPlayerCityPoint(_coordinate, false, false);
                if (lastOpCoordinate == _coordinate && (isShowOp ||
                    (isOp && worldMapMenuType == WorldMapMenuType.Menu))) {
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.Menu, lastOpCoordinate, GetMenuType(_coordinate));
                }
            } else if (showType == WorldMapMenuResType.WorldCity) {
                prefabIndex.mainId = objData.sptMainId;
                prefabIndex.subId = objData.sptSubId;

                GUIWndWorldCityPointInfo point = null;
                if (!worldCityPointInfoDic.TryGetValue(_coordinate, out point)) {
                    point = Singleton<PointInfoCacheMgr>.instance.popItemWorldCity();
                    worldCityPointInfoDic[_coordinate] = point;
                }
                
                if (point != null) {
                    // A world city with live data in WorldMapCityMgr, keyed by the row's relateId,
                    // gets one grid window per tile of its occupy by occupy footprint, spreading
                    // toward lower x and higher y from this anchor. Example with occupy 2 at (10,
                    // 5): (10,5) is grid 1, (10,6) grid 2, (9,5) grid 3, (9,6) grid 4, from i *
                    // occupy + j + 1.
                    if (Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(objData.relateId)) {
                        WorldCityInfo worldCityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[objData.relateId];
                        point.SetPointInfo(worldCityInfo, true);
                        // 求得pos，设置griid范围
                        for (int i = 0; i < objData.occupy; i++)
                        {
                            for (int j = 0; j < objData.occupy; j++)
                            {
                                var pos = _coordinate + new Vector2(-i, j);
                                if (!worldCityGridPrefDic.TryGetValue(pos, out var info))
                                {
                                    info = Singleton<WorldMapGridCacheMgr>.instance.popItem();
                                    worldCityGridPrefDic.Add(pos, info);
                                }
                                // A null from the grid pool is taken out of the dictionary again,
                                // so it holds only live windows, and that tile is skipped.
                                if (info == null)
                                {
                                    worldCityGridPrefDic.Remove(pos);
                                    continue;
                                }
                                info.RefreshGridInfo(worldCityInfo, i * objData.occupy + j + 1);
                                worldCityGridPrefDic[pos].showWnd();
                                //获得实际位置
                                var arrayToScreen = GetArrayToScreenCoordinates(pos);
                                worldCityGridPrefDic[pos].SetPosition(arrayToScreen);
                            }
                        }
                    } else {
                        // Without live city data the tip falls back to the row's level and name
                        // and no grid windows are made.
                        point.SetPointInfo(objData.level, objData.name, _coordinate);
                    }
                }
                
                RefreshWorldMapPoint(_coordinate, false);
                if (lastOpCoordinate == _coordinate && (isShowOp ||
                    (isOp && worldMapMenuType == WorldMapMenuType.Menu))) {
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.Menu, lastOpCoordinate, GetMenuType(_coordinate));
                }
            }

            // For a placeable object row, mapDec remembers the tile's top object id; data is
            // non-null here because objData was looked up from it.
            if (objData.isPlace)
            {
                mapDec[_coordinate] = data.topObj;
            }

            // 检查prefab 创建或更新

            if (showType == WorldMapMenuResType.PlayerCity || showType == WorldMapMenuResType.Monster ||
                showType == WorldMapMenuResType.Resource || showType == WorldMapMenuResType.WorldCity) {
                // The four interactive kinds are drawn by a pooled prefab, so the tile's own
                // sprite object is hidden.
                go.SetActive(false);

                GameObject prefab;
                // A prefab is popped only once per coordinate; while commonPrefDic holds one,
                // later calls reuse it as it is.
                if (!commonPrefDic.ContainsKey(_coordinate)) {
                    prefab = PrefabCacheMgr.instance.popItem(prefabIndex, 30, 50);
                    if (prefab != null) {
                        go.transform.localPosition = Vector3.zero;
                        // The z value orders overlapping objects: it grows with y, falls with x,
                        // and each extra footprint row adds 0.00001. Example: (10, 20) with occupy
                        // 2 gives 0.0002 - 0.0001 + 0.00001 = 0.00011.
                        var pos = new Vector3(go.transform.position.x, go.transform.position.y,
                            _coordinate.y * 0.00001f - _coordinate.x * 0.00001f);
                        pos.z += (objData.occupy - 1) * 0.00001f;
                        // Monster prefabs live under the UI prefab root, so their world position
                        // is kept in mobGoDic and RefreshMobPoint converts it to canvas space; the
                        // other kinds are placed in the world directly.
                        if (showType == WorldMapMenuResType.Monster) {
                            prefab.transform.SetParent(Singleton<PointInfoCacheMgr>.instance.PrefabRootGo.transform);
                            prefab.transform.localScale = Vector3.one;
                            mobGoDic[_coordinate] = pos;
                            RefreshMobPoint(_coordinate);
                        }
                        else {
                            prefab.transform.position = pos;    
                        }

                        commonPrefDic[_coordinate] = prefab;
                    }
                }

                // Each shown world city coordinate is listed once in showWorldCityList.
                if (showType == WorldMapMenuResType.WorldCity && !showWorldCityList.Contains(_coordinate)) {
                    showWorldCityList.Add(_coordinate);
                }

                // The prefab is hidden while moveCityDic holds an entry for this tile whose
                // showSfx is set, and shown otherwise.
                if (moveCityDic != null && commonPrefDic.ContainsKey(_coordinate)) {
                    commonPrefDic[_coordinate].SetActive(
                        !moveCityDic.ContainsKey(_coordinate) || !moveCityDic[_coordinate].showSfx);
                }
            }
            else {
                // Other kinds use the tile's own sprite object, shifted by the row's offsets, with
                // z one unit below the depth the prefab scheme gives the same tile.
                Vector3 localPos = new Vector3(objData.offset_X, objData.offset_Y, -1f + _coordinate.y * 0.00001f - _coordinate.x * 0.00001f);
                go.transform.localPosition = localPos;
                loadSprite(go, objData.sptMainId, objData.sptSubId);
                go.SetActive(true);
            }
        }

        /// <summary>
        /// 设置按钮显示没用危险区
        /// </summary>
        /// <param name="_coordinate"></param>
        /// <param name="_refId"></param>
        /// <returns></returns>
        int GridCanPlace(Vector2 _coordinate, int _refId = -1)
        {
            // Works out the footprint to highlight and checks it. A known _refId uses its row's
            // occupy and clears cleanup so blocked tiles turn red; _refId 0 gives occupy 0,
            // nothing is highlighted and 1 is returned; otherwise a tile inside a footprint is
            // redirected through belongAreaDic to its anchor, except for world cities. Returns 1
            // when every tile is free, 2 when all are free but one is in a danger area, 0 when any
            // is blocked.
            var occupy = 1;
            var cleanup = true;
            var coordinate = _coordinate;
            var data = GetGroundMapObjectRef(_refId, false);
            if (data != null) {
                occupy = data.occupy;
                cleanup = false;
            } else if (_refId == 0) {
                occupy = 0;
            }
            else if (belongAreaDic.ContainsKey(_coordinate)) {
                var topObj = -1;
                if (mapObjsRef.ContainsKey(belongAreaDic[_coordinate])) {
                    topObj = mapObjsRef[belongAreaDic[_coordinate]].topObj;
                }

                data = GetGroundMapObjectRef(topObj, false);
                if (data != null && (data.mapObjectElement != MapObjectElement.WorldCity)) {
                    occupy = data.occupy;
                    coordinate = belongAreaDic[_coordinate];
                }
            }

            //设置选项菜单位置
            if (worldMapMenuType != WorldMapMenuType.MoveCertain) {
                // The option menu sits above the anchor, raised one tile height per extra
                // footprint row; it stays put while a move is being confirmed.
                opPosition = GetArrayToScreenCoordinates(coordinate) + new Vector2(0, (occupy - 1) * height);
            }

            //设置上次点击的格子状态
            if (worldCityGridPrefDic.ContainsKey(lastClickPoint)) {
                // The grid clicked before always loses its highlight animation first.
                worldCityGridPrefDic[lastClickPoint].RefreshAnim(false);
            }

            //设置此次点击的格子状态以及显示遮罩层
            if (worldCityGridPrefDic.ContainsKey(_coordinate) && worldCityGridPrefDic[_coordinate].GetIsShowGrid()) {
                // A visible world city grid window takes the click itself, and all footprint
                // highlights are hidden.
                lastClickPoint = _coordinate;
                worldCityGridPrefDic[_coordinate].RefreshAnim(true);
                for (int s = 0; s < subBottom.Count; s++) {
                    subBottom[s].SetActive(false);
                }
            }
            else {
                for (int i = 0; i < occupy; i++) {
                    for (int j = 0; j < occupy; j++) {
                        var index = i * occupy + j;
                        // Highlight tiles are made on demand and kept in subBottom for reuse;
                        // index i * occupy + j matches the tile at (x - i, y + j).
                        if (subBottom.Count < index + 1) {
                            var tmp = UnityEngine.Object.Instantiate(bottomSprite, detailMapRoot.transform);
                            tmp.name = "Bottom_" + index;
                            subBottom.Add(tmp);
                            loadSprite(subBottom[index], 1000, 4444);
                        }

                        subBottom[index].GetComponent<SpriteRenderer>().color = Color.yellow;

                        var pos = GetArrayToScreenCoordinates(new Vector2(coordinate.x - i, coordinate.y + j));
                        subBottom[index].transform.localPosition = new Vector3(pos.x, pos.y, -3.5f);
                        subBottom[index].SetActive(true);

                        //决定各个格子的动画表现
                        subBottom[index].GetComponent<Animation>()["bottomAnim"].time = 0;
                    }
                }
                // Highlights left from a larger earlier footprint are hidden.
                for (int f = occupy * occupy; f < subBottom.Count; f++) {
                    subBottom[f].SetActive(false);
                }
            }
            // 根据地块是否危险区 重新设置颜色
            var result = 1;
            for (int i = 0; i < occupy; i++) {
                for (int j = 0; j < occupy; j++) {
                    var itemPos = new Vector2(coordinate.x - i, coordinate.y + j);
                    // Tiles inside the player's own city, with delta x in (-occupy, 0] and y in
                    // [0, occupy) from its centre, count as free and only turn red in a danger
                    // area. Example: a city of occupy 2 centred at (10, 5) skips (9, 6), whose
                    // delta is (-1, 1).
                    var delta = itemPos - GetMyCityCentrePos(true);
                    if (delta.x <= 0 && delta.x> -myCity.occupy && delta.y< myCity.occupy && delta.y>= 0) {
                        // 危险区检查
                        if (IsDangerArea(itemPos)) {
                            subBottom[i * occupy + j].GetComponent<SpriteRenderer>().color = Color.red;
                        }
                        continue;
                    }
                    GroundMapRefObj city = (mapObjsRef.ContainsKey(itemPos)) ? mapObjsRef[itemPos] : null;
                    // A tile with no ground record or already taken sets the result to 0 for good;
                    // a danger tile can only turn a 1 into a 2.
                    if (city == null || !city.isPlace) {
                        result = 0;
                        if (!cleanup && _refId != -1) {
                            subBottom[i * occupy + j].GetComponent<SpriteRenderer>().color = Color.red;
                        }
                    }else if (IsDangerArea(itemPos)) {
                        subBottom[i * occupy + j].GetComponent<SpriteRenderer>().color = Color.red;
                        if (result == 1) {
                            result = 2;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Maps a map object element to the menu's kind: the four city elements count as a player
        /// city, the five producing ones as a resource, Mountain gives None, and None or any
        /// unlisted element gives Space.
        /// </summary>
        WorldMapMenuResType BelongType(MapObjectElement _element) {
            switch (_element) {
                case MapObjectElement.None:
                    return WorldMapMenuResType.Space;
                case MapObjectElement.Mountain:
                    return WorldMapMenuResType.None;
                //城市
                case MapObjectElement.City:
                case MapObjectElement.Capital:
                case MapObjectElement.Town:
                case MapObjectElement.Village:
                    return WorldMapMenuResType.PlayerCity;
                //资源
                case MapObjectElement.Farmland:
                case MapObjectElement.Sawmill:
                case MapObjectElement.Quarry:
                case MapObjectElement.Smelters:
                case MapObjectElement.GoldMine:
                    return WorldMapMenuResType.Resource;
                //野怪
                case MapObjectElement.Monster:
                    return WorldMapMenuResType.Monster;
                //世界城
                case MapObjectElement.WorldCity:
                    return WorldMapMenuResType.WorldCity;
            }
            return WorldMapMenuResType.Space;
        }
        
        /// <summary>
        /// Finds the menu kind for a tile from its top object; when that gives None or Space,
        /// WorldMapResource's curShowDic entry for the tile, if any, is used instead.
        /// </summary>
        WorldMapMenuResType GetMenuType(Vector2 _coordinate) {
            var res = WorldMapMenuResType.Space;
            GroundMapRefObj data = (mapObjsRef.ContainsKey(_coordinate)) ? mapObjsRef[_coordinate] : null;
            if (data!=null)
            {
                var objData = GetGroundMapObjectRef(data.topObj, false);
                if (objData != null)
                {
                    res = BelongType(objData.mapObjectElement);
                }
            }
            if (res == WorldMapMenuResType.None || res == WorldMapMenuResType.Space)
            {
                if (Singleton<WorldMapResource>.instance.curShowDic.ContainsKey(_coordinate))
                {
                    res= Singleton<WorldMapResource>.instance.curShowDic[_coordinate];
                }
            }
            return res;
        }
        /// <summary>
        /// 刷新地格属性
        /// </summary>
        /// <param name="_coordinate"></param>
        /// <param name="_isPlace"></param>
        /// <param name="_occupy"></param>
        /// <param name="_resType"></param>
        void RefreshIsPlace(Vector2 _coordinate, bool _isPlace, int _occupy,WorldMapMenuResType _resType) {
            // Walks the occupy by occupy footprint from the anchor toward lower x and higher y,
            // setting isPlace on each tile that has a record. For player cities, taking the tiles
            // points each tile's belongAreaDic entry at the anchor, which RefreshMapTip and
            // GridCanPlace follow, and freeing them removes the entries.
            for (int i = 0; i < _occupy; i++) {
                for (int j = 0; j < _occupy; j++) {
                    var pos = new Vector2(-i, j) + _coordinate;
                    var info = (mapObjsRef.ContainsKey(pos)) ? mapObjsRef[pos] : null;
                    if (info != null) {
                        info.isPlace = _isPlace;
                    }
                    if (_resType == WorldMapMenuResType.PlayerCity)
                    {
                        if (_isPlace)
                        {
                            if (belongAreaDic.ContainsKey(pos)) {
                                belongAreaDic.Remove(pos);
                            }
                        }
                        else{
                            belongAreaDic[pos] = _coordinate;
                        }
                    }

                    // When a footprint is taken, the anchor's own top object stays visible and
                    // only the other tiles' top objects are hidden; freeing it shows every tile
                    // with a positive top object id.
                    if (i + j == 0 && !_isPlace ) {
                        continue;
                    }
                    if (mapTopObjs.ContainsKey(pos) && mapObjsRef.ContainsKey(pos) && mapObjsRef[pos].topObj >0) {
                        mapTopObjs[pos].SetActive(_isPlace);
                    }
                    
                }
            }
        }

        /// <summary>
        /// One GuiWndAtlasSprite is cached per GameObject in mapSprites and reused on later loads.
        /// Any error is logged with both ids and not rethrown, so callers carry on.
        /// </summary>
        void loadSprite(GameObject _obj, int _mainId, int _subId)
        {
            try
            {
                GuiWndAtlasSprite sprite;
                if (!mapSprites.TryGetValue(_obj, out sprite))
                {
                    sprite = new GuiWndAtlasSprite(_obj.GetComponent<SpriteRenderer>());
                    mapSprites[_obj] = sprite;
                }
                sprite.setTexture(_mainId, _subId);
            }
            catch (System.Exception ex)
            {
                Debug.LogError(string.Format("加载{0} : {1}的Sprite时出错，{2}",_mainId,_subId,ex.Message));
            }
            
        }

        void RefreshFocusOn()
        {
            // Feeds the main window's pointer toward the player's city: the distance from the
            // character to lastCenterCoordinate, the angle from the world point at the screen
            // centre to myCityPos, and whether the city lies inside the canvas.
            var deltaX = Singleton<CharacterMgr>.instance.Pos.x - lastCenterCoordinate.x;
            var deltaY = Singleton<CharacterMgr>.instance.Pos.y - lastCenterCoordinate.y;

            var isInScreen = true; 

            var dis = Mathf.Sqrt(deltaX * deltaX + deltaY * deltaY);
            
            var canvasPos = new Vector2(Screen.width/2, Screen.height/2);
            var worldPos = camera.ScreenToWorldPoint(canvasPos);
            
            deltaX = myCityPos.x - worldPos.x; 
            deltaY = myCityPos.y - worldPos.y; 

            // 求角度
            float arrowAngle = 0;
            // Atan only covers -90 to 90 degrees, so a negative x difference adds 180. Example: dx
            // -1, dy 1 gives atan(-1) = -45, then 135. A zero dx gives -90 when dy is positive and
            // 90 otherwise.
            if (deltaX == 0) {
                if (deltaY > 0) {
                    arrowAngle = -90;

                }else {
                    arrowAngle = 90;
                }
            }else {
                arrowAngle = (float)(Mathf.Atan(deltaY / deltaX) / System.Math.PI * 180);
            }

            if (deltaX < 0) {
                arrowAngle = arrowAngle + 180; 
            }

            // The target is 0.3 world units above the city; it counts as off screen when its
            // canvas point falls within resDeltaEx of the canvasResolution edge on either axis. If
            // the conversion fails, isInScreen stays true.
            var targetWorldPoint = myCityPos + new Vector2(0f, 0.3f);
            //计算目标村点位置, 优化后的
            var cityscreenPos = camera.WorldToScreenPoint(targetWorldPoint);
            var width = resDeltaEx.x;
            var hight = resDeltaEx.y;
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(Singleton<WCGGame>.instance.mainCamera.fullCanvas.transform as RectTransform, cityscreenPos, Singleton<WCGGame>.instance.mainCamera.uiCamera, out var pos)) {
                pos = new Vector3(pos.x, pos.y, 4);
                if (pos.x < -canvasResolution.x + width || pos.x > canvasResolution.x - width
                                                        || pos.y < -canvasResolution.y + hight ||
                                                        pos.y > canvasResolution.y - hight) {
                    isInScreen = false;
                }
            }
            SLGBasicUIWnd<GUIWndMain,GUIMonoMain>.instance.RefreshFocusOn(arrowAngle,dis,isInScreen);
        }
        
        
   
        /// <summary>
        /// 显示当前资源点的信息
        /// </summary>
        /// <param name="_coordinate"></param>
        /// <param name="_show"></param>
        void RefreshMapTip(Vector2 _coordinate, bool _show = false) {
            // 如果是跨域显示原来的
            if (belongAreaDic.ContainsKey(_coordinate)) {
                // A tile inside a city footprint is redirected to that footprint's anchor, whose
                // tips are the ones kept.
                _coordinate = belongAreaDic[_coordinate];
            }

            // While isEnter is false no tip is forced visible.
            if (!isEnter) {
                _show = false;
            }
            bool show =false;
            if (mobPointInfoDic.ContainsKey(_coordinate))
            {
                // With a menu open and _show false, the monster and world city tips here are
                // hidden, the player city tip is refreshed with false, and the coordinate is kept
                // in lastTipCoordinate; otherwise they are shown. Resource tips are only ever
                // shown here, and only while a menu is open.
                if (worldMapMenuType != WorldMapMenuType.None && !_show)
                {
                    show = true;
                    mobPointInfoDic[_coordinate].hideWnd();
                }
                else
                {
                    mobPointInfoDic[_coordinate].showWnd();
                }
            }

            if (resPointInfoDic.ContainsKey(_coordinate))
            {
                if(worldMapMenuType != WorldMapMenuType.None)
                {
                    resPointInfoDic[_coordinate].showWnd();
                }
            }
            if (playerCityPointInfoDic.ContainsKey(_coordinate))
            {
                if (worldMapMenuType != WorldMapMenuType.None && !_show) {
                    show = true;
                    playerCityPointInfoDic[_coordinate].RefreshPoint(false);
                }
                else {
                    playerCityPointInfoDic[_coordinate].RefreshPoint(true);
                }
            }
            if (worldCityPointInfoDic.ContainsKey(_coordinate))
            {
                if ( worldMapMenuType != WorldMapMenuType.None && !_show) {
                    show = true;
                    worldCityPointInfoDic[_coordinate].hideWnd();
                } else {
                    worldCityPointInfoDic[_coordinate].showWnd();
                }
            }

            if (show)
            {
                lastTipCoordinate = _coordinate;
            }
        }

        /// <summary>
        /// Refreshes all five tip collections in turn, optionally rescaling them to the camera.
        /// </summary>
        void RefreshMapTip(bool _setScale = true) {
            RefreshResourcePointInfo(_setScale);
            RefreshMobPointInfo(_setScale);
            RefreshPlayerCityPointInfo(_setScale);
            RefreshWorldCityPointInfo(_setScale);
            RefreshWorldMapGridInfo(_setScale);
        }

        void RefreshMobPointInfo(bool _setScale) {
            // unusePointList collects tips to pool; they are removed after the loop because a
            // Dictionary may not change while it is enumerated.
            unusePointList.Clear();

            foreach (var data in mobPointInfoDic) {
                RefreshMobPoint(data.Key, _setScale, true);
            }

            foreach (var pos in unusePointList) {
                Singleton<PointInfoCacheMgr>.instance.pushGUIWndPointInfo(mobPointInfoDic[pos]);
                mobPointInfoDic.Remove(pos);
            }
        }

        void RefreshMobTransform(Vector2 _coordinate, bool _setScale = false) {
            // Places a monster's prefab on the UI canvas from its stored world position, 50 units
            // below the projected point, and scales it by the camera's inverse proportion when
            // asked. Nothing happens while isEnter is false or before the prefab and its position
            // exist.
            if (!mobGoDic.ContainsKey(_coordinate) || !commonPrefDic.ContainsKey(_coordinate) || 
                commonPrefDic[_coordinate] == null || !isEnter) {
                return;
            }
            var tradePos = commonPrefDic[_coordinate].transform as RectTransform;

            //计算村点位置
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(Singleton<WCGGame>.instance.mainCamera.fullCanvas.transform as RectTransform
                , camera.WorldToScreenPoint(mobGoDic[_coordinate]), Singleton<WCGGame>.instance.mainCamera.uiCamera
                , out var pos)) {
                // 设置位置 
                tradePos.anchoredPosition = pos + new Vector2(0, 0 * 50 - (50));

                tradePos.localPosition = new Vector3(tradePos.anchoredPosition.x, tradePos.anchoredPosition.y, 0);
            }

            if (_setScale) {
                tradePos.localScale = Vector3.one * WCGCameraController.instance.inverseProportion;
            }
        }
        
        void RefreshMobPoint(Vector2 _coordinate, bool _setScale = false, bool _multi = false)
        {
            // 计算村点位置, 改成居于中心
            RefreshMobTransform(_coordinate, _setScale);

            // The prefab is moved before this check, so it follows the camera even when no tip
            // exists.
            if (!mobPointInfoDic.ContainsKey(_coordinate) || !isEnter) {
                return;
            }

            // The tip goes back to the pool once neither a real nor a simulated monster remains;
            // in batch mode (_multi) the coordinate is only queued for the caller to remove.
            if (!Singleton<WorldMapResource>.instance.MonsterDic.ContainsKey(_coordinate)) {
                if (!Singleton<WorldMapResource>.instance.showSimulateMonster() || 
                    _coordinate != Singleton<WorldMapResource>.instance.simulateMonsterVec) {
                    if (_multi) {
                        unusePointList.Add(_coordinate);
                    }
                    else {
                        Singleton<PointInfoCacheMgr>.instance.pushGUIWndPointInfo(mobPointInfoDic[_coordinate]);
                    mobPointInfoDic.Remove(_coordinate);
                    }
                    return;
                }
            }

            // The tile with an open menu hides its tip so it does not cover the menu.
            if (_coordinate == lastOpCoordinate && worldMapMenuType != WorldMapMenuType.None) {
                mobPointInfoDic[_coordinate].hideWnd();
                return;
            }

            int occupy = 1;
            if (mapObjsRef.ContainsKey(_coordinate)) {
                var info = GetGroundMapObjectRef(mapObjsRef[_coordinate].topObj, false);
                if (info != null) {
                    occupy = info.occupy;   
                }
            }
            //计算村点位置
            var cityscreenPos = GetArrayToScreenCoordinates(_coordinate) + new Vector2(0, (occupy-1) * height + 0.3f);
            // The tip sits above the tile, raised one tile height per extra footprint row plus
            // 0.3, and is hidden when it falls outside canvasResolution.
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(Singleton<WCGGame>.instance.mainCamera.fullCanvas.transform as RectTransform
                , camera.WorldToScreenPoint(cityscreenPos), Singleton<WCGGame>.instance.mainCamera.uiCamera
                , out var pos)) {
                pos = new Vector3(pos.x, pos.y, 4);
                if (pos.x < -canvasResolution.x || pos.x > canvasResolution.x
                                                || pos.y < -canvasResolution.y || pos.y > canvasResolution.y) {
                    mobPointInfoDic[_coordinate].hideWnd();
                }
                else {
                    GarvaFen.ALUGUICommon.setUIPos(mobPointInfoDic[_coordinate].wnd.gameObject, pos);
                    mobPointInfoDic[_coordinate].showWnd();
                    if (_setScale)
                        GarvaFen.ALUGUICommon.setUIObjScale(mobPointInfoDic[_coordinate].wnd, WCGCameraController.instance.inverseProportion);
                }
            }
        }

        void RefreshResourcePointInfo(bool _setScale) {
            // Same deferred removal as the monster tips, driven by RefreshResPoint in batch mode.
            unusePointList.Clear();
            foreach (var data in resPointInfoDic) {
                RefreshResPoint(data.Key, _setScale, true);
            }

            foreach (var pos in unusePointList) {
                Singleton<PointInfoCacheMgr>.instance.pushGUIWndPointInfo(resPointInfoDic[pos]);
                resPointInfoDic.Remove(pos);
            }
        }
    }
}
