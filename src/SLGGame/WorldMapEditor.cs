/*
 * Builds an editable isometric world map inside a Unity scene and lets a user place, remove and
 * randomly scatter map objects on it. After reference data loads, Init reads a terrain texture
 * into a grid padded by one cell. LoadSOGrandMapRefSet then fills mapObjsRef, keyed by 0-based
 * cell coordinate, either from that grid and a region texture or from a saved set. Update converts
 * the screen center and mouse to cells, builds a fixed pool of tile objects once and then recycles
 * it as the view moves, and handles the placement keys. GridCanPlace, RefreshIsPlace and SetTopObj
 * share state: mapObjsRef, mapDec, dangerArea, the subBottom markers and the belong text edited in
 * OnGUI.
 */
using System;
using System.Collections.Generic;
using SLGGame;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public partial class WorldMapEditor : MonoBehaviour
    {
        private class MapSurfaceData
        {
            public List<int> mapArray = new List<int>();
        }

        private class MapSourceData
        {
        }

        private partial class TestData
        {
        }

        /// <summary>
        /// Only starts the reference data load. The rest of the setup runs in the callback chain
        /// OnLoadRefdata then OnInitedRefdata, and Update returns early until isStart is set at the
        /// end of that chain.
        /// </summary>
        private void Start()
        {
            CLRefDataModule.LoadRefData(OnLoadRefdata);
        }

        private void OnLoadRefdata()
        {
            // The data is initialised in a second asynchronous step, so the tables read by Init,
            // InitRefObjDic and LoadSOGrandMapRefSet are only touched from OnInitedRefdata.
            CLRefDataModule.Init(OnInitedRefdata);
        }

        /// <summary>
        /// Order matters here: Init must fill map, startPoint, width, height and refObjDic before
        /// LoadSOGrandMapRefSet reads them, and isStart is set last so Update does not run against
        /// half-built state.
        /// </summary>
        private void OnInitedRefdata()
        {
            // Another component selects an object by sending SELECT_REFMAPOBJECT with its table
            // id. The handler makes it the current refId and enters placement mode.
            SlgMsgSend.RegisterMsg(SlgMsgType.SELECT_REFMAPOBJECT, OnChangeRefMapObject);
            refGrandSo = SOGrandMapRefSet.GetGrandMapRef();
            if (refGrandSo != null)
            {
                // With a saved set, Init skips the texture scan and the color tables. map is still
                // allocated but stays zero-filled, and only the saved entries populate mapObjsRef.
                isReadFile = true;
            }
            Init();
            LoadSOGrandMapRefSet(refGrandSo);
            isStart = true;
        }

        /// <summary>
        /// Loads the sprite atlas, grid prefab and terrain texture, and clamps the editable window
        /// to the texture. It converts pixels to terrain codes, sizes a diamond tile from the base
        /// sprite and builds the lookup tables used later. Dictionary.Add throws on a repeated key,
        /// so this must run only once.
        /// </summary>
        private void Init()
        {
            mapAtlas = Resources.LoadAll("build_res/scenes/WorldMap/mapSprites", typeof(Sprite));
            detailMapRoot = base.transform.Find("DetailMapRoot");
            prefab_MapGrid = Resources.Load<GameObject>("build_res/__WCGGCommonInfo/prefab_MapGrid");
            Sprite sprite = loadSprite(prefabGrandT2d);
            t2d = sprite.texture;
            // The start pixel is kept one pixel in from each edge so the border ring read at j =
            // -1 stays inside the texture. For a 100-pixel-wide texture, x is clamped to 1..98.
            startPoint.x = Mathf.Clamp(startPoint.x, 1f, t2d.width - 2);
            startPoint.y = Mathf.Clamp(startPoint.y, 1f, t2d.height - 2);
            // Shrinks the window so the far border column still lies inside the texture. Example:
            // width 100, start x 10 and a requested 200 give min(200, 89) = 89, and the scan below
            // reads pixel columns 9 through 99.
            map_Width = Mathf.Min(map_Width, t2d.width - (int)startPoint.x - 1);
            map_Height = Mathf.Min(map_Height, t2d.height - (int)startPoint.y - 1);
            // Two extra rows and columns form a border ring. Padded index (i, j) holds pixel
            // (startPoint.x + i - 1, startPoint.y + j - 1), so GetSpriteCode can read i - 1 and i
            // + 1 for every interior cell without leaving the array.
            map = new int[map_Width + 2, map_Height + 2];
            if (!isReadFile)
            {
                // These keys are the values stored in map and later cast to MapElementLevel, so
                // they must match that enum's values. GetColorCorrespondingEnum returns the key of
                // the first color within tolerance.
                colorDic.Add(0, grassLand);
                colorDic.Add(1, water);
                colorDic.Add(2, desert);
                colorDic.Add(3, lava);
                colorDic.Add(4, snowfield);
                for (int i = 0; i < GrandMapAscriptionTable.Count; i++)
                {
                    GrandMapAscription grandMapAscription = GrandMapAscriptionTable.GrandMapAscriptions(i);
                    // Table channels are 0..255 bytes scaled to Unity's 0..1 range with alpha
                    // fixed at 1; for example, 255, 128, 0 becomes (1, 0.502, 0, 1). Two table
                    // rows with the same RGB would throw on Add.
                    Color key = new Color(grandMapAscription.RValue * 1f / 255f, grandMapAscription.GValue * 1f / 255f,
                        grandMapAscription.BValue * 1f / 255f, 1f);
                    belongColor.Add(key, grandMapAscription.CountyId);
                }

                // Scanning stops at the first pixel that matches no terrain color. The inner break
                // leaves that column and the check after it leaves the outer loop, so one error is
                // logged, the failing cell keeps -1 and every later cell keeps 0.
                string errorText = string.Empty;
                for (int j = -1; j < map_Width + 1; j++)
                {
                    for (int k = -1; k < map_Height + 1; k++)
                    {
                        int x = (int)startPoint.x + j;
                        int y = (int)startPoint.y + k;
                        Color pixel = t2d.GetPixel(x, y);
                        map[j + 1, k + 1] = GetColorCorrespondingEnum(pixel);
                        if (map[j + 1, k + 1] == -1)
                        {
                            // The position in the message is the padded array index, not the
                            // pixel. The pixel is startPoint plus that index minus one.
                            errorText = $"{errorText}坐标{new Vector2(j + 1, k + 1)}读取颜色出错，该颜色{pixel}不存在与已知类型\n";
                            break;
                        }
                    }

                    if (!string.IsNullOrEmpty(errorText))
                    {
                        break;
                    }
                }

                if (!string.IsNullOrEmpty(errorText))
                {
                    Debug.LogError(errorText);
                }
            }

            // Half of the base tile's bounds, less 0.01, becomes width and height, the
            // half-diagonals of a diamond cell used by every coordinate conversion. Example: a
            // 2.56 by 1.28 sprite gives width 1.27 and height 0.63.
            Sprite sprite2 = loadSprite(prefabSptName);
            width = sprite2.bounds.size.x / 2f - 0.01f;
            height = sprite2.bounds.size.y / 2f - 0.01f;
            // refObjDic must exist before LoadSOGrandMapRefSet looks up city and object
            // references.
            InitRefObjDic();
            // Centers the camera on cell (0, 0), which projects to the world origin.
            Vector2 vec = GetArrayToScreenCoordinates(new Vector2(0f, 0f));
            camera.transform.position = new Vector3(vec.x, vec.y, -10f);
            // One dictionary holds both directions: each level value maps to the MapElement value
            // of the same name, and the negated element value maps back to the level. Example: a
            // level 1 whose element is 8 stores 1 → 8 and -8 → 1. Enum.Parse throws if a level has
            // no same-named element, and Add throws if a negated element value equals a level
            // value.
            foreach (object value2 in Enum.GetValues(typeof(MapElementLevel)))
            {
                MapElementLevel mapElementLevel = (MapElementLevel)value2;
                int elementValue = (int)Enum.Parse(typeof(MapElement), mapElementLevel.ToString());
                mapToElementDic.Add((int)mapElementLevel, elementValue);
                mapToElementDic.Add(-elementValue, (int)mapElementLevel);
            }
        }

        /// <summary>
        /// Returns null when the id is not present. The dictionary is only read, so no entry is
        /// created for an unknown id.
        /// </summary>
        public GroundMapObjectRef GetGroundMapObjectRef(int _id)
        {
            GroundMapObjectRef result = null;
            if (refObjDic.ContainsKey(_id))
            {
                result = refObjDic[_id];
            }

            return result;
        }

        /// <summary>
        /// Merges two tables into one id-keyed lookup. Only the first SpriteName entry of each row
        /// is used, and indexer assignment means a later row with the same id replaces an earlier
        /// one instead of throwing.
        /// </summary>
        private void InitRefObjDic()
        {
            refObjDic = new Dictionary<int, GroundMapObjectRef>();
            for (int i = 0; i < GrandMapObjectTable.Count; i++)
            {
                GrandMapObject grandMapObject = GrandMapObjectTable.GrandMapObjects(i);
                GroundMapObjectRef item = new GroundMapObjectRef
                {
                    id = grandMapObject.Id,
                    sptMainId = grandMapObject.SpriteName(0).Value.MainId,
                    sptSubId = grandMapObject.SpriteName(0).Value.SubId,
                    name = grandMapObject.Name,
                    occupy = grandMapObject.Occupy,
                    isPlace = grandMapObject.IsPlace,
                    mapObjectElement =
                        (MapObjectElement)Enum.Parse(typeof(MapObjectElement), grandMapObject.MapObjectElement.ToString()),
                    offset_X = grandMapObject.OffsetX,
                    offset_Y = grandMapObject.OffsetY,
                    mapElement = grandMapObject.MapElement,
                    level = grandMapObject.Level,
                    relateId = grandMapObject.RelateId
                };
                refObjDic[item.id] = item;
            }

            for (int j = 0; j < GrandMapCityTable.Count; j++)
            {
                GrandMapCity grandMapCity = GrandMapCityTable.GrandMapCitys(j);
                // City rows are shifted by 1000 so they share refObjDic with the object rows.
                // relateId keeps the raw city id, and the saved-data path treats any topObj of
                // 1000 or more as a city. Cities are never isPlace, so placing one closes its
                // footprint, and mapElement None lifts the terrain restriction in GridCanPlace.
                GroundMapObjectRef item2 = new GroundMapObjectRef
                {
                    id = grandMapCity.Id + 1000,
                    sptMainId = grandMapCity.SpriteName(0).Value.MainId,
                    sptSubId = grandMapCity.SpriteName(0).Value.SubId,
                    name = grandMapCity.Name,
                    occupy = grandMapCity.Occupy,
                    isPlace = false,
                    mapObjectElement = MapObjectElement.City,
                    offset_X = grandMapCity.OffsetX,
                    offset_Y = grandMapCity.OffsetY,
                    mapElement = EnumMapElement.None,
                    level = grandMapCity.DefaultLevel,
                    relateId = grandMapCity.Id
                };
                refObjDic[item2.id] = item2;
            }
        }

        /// <summary>
        /// Fills mapObjsRef and belongAreaDic and rebuilds dangerArea. With no saved set, cells
        /// come from the terrain grid and region texture, and every table city is then placed. With
        /// a saved set, entries are copied in as they are, and only the decoration and danger
        /// bookkeeping is derived from them.
        /// </summary>
        private void LoadSOGrandMapRefSet(SOGrandMapRefSet refGrandSo)
        {
            Sprite sprite = loadSprite(prefabGrandBelongT2d);
            Texture2D texture2D = sprite.texture;
            if (refGrandSo == null)
            {
                // Only interior cells are visited. Subtracting one turns the padded index into the
                // 0-based cell used as the mapObjsRef key, and the region pixel uses the same
                // offset as the terrain pixel.
                for (short x = 1; x < map.GetLength(0) - 1; x++)
                {
                    for (short y = 1; y < map.GetLength(1) - 1; y++)
                    {
                        MapElementLevel mapElementLevel = (MapElementLevel)map[x, y];
                        short pixelX = (short)(startPoint.x + x - 1f);
                        short pixelY = (short)(startPoint.y + y - 1f);
                        short belongId = 0;
                        // Pixels outside the region texture and colors that match no region both
                        // leave belongId at 0, so 0 acts as no region.
                        if (pixelX >= 0 && pixelX < texture2D.width && pixelY >= 0 && pixelY < texture2D.height)
                        {
                            Color pixel = texture2D.GetPixel(pixelX, pixelY);
                            belongId = GetBelongColorCorrespondingEnum(pixel);
                        }

                        // Only the five terrain levels produce a cell. Any other value, including
                        // -1 from an unmatched color, skips the cell; that cell then has no
                        // mapObjsRef entry and GridCanPlace treats it as not placeable.
                        switch (mapElementLevel)
                        {
                            default:
                                continue;
                            case MapElementLevel.GrassLand:
                            case MapElementLevel.Water:
                            case MapElementLevel.Desert:
                            case MapElementLevel.Lava:
                            case MapElementLevel.Snowfield:
                                break;
                        }

                        // Cell ids are numbered column by column from 1: id = (x - 1) * map_Height
                        // + y for padded x, y. With map_Height 100, padded (1, 1) is 1 and (2, 1)
                        // is 101. The bottom surface id comes from the four-corner code of
                        // GetSpriteCode.
                        GroundMapRefObj groundMapRefObj = new GroundMapRefObj
                        {
                            id = (x - 1) * (map.GetLength(1) - 2) + y,
                            posX = (short)(x - 1),
                            posY = (short)(y - 1),
                            bottomRefObj = GetGroundMapSurfaceRefObj(GetSpriteCode(x, y)),
                            topObj = 0
                        };
                        // Placeability starts from the surface's IsPlace and RangeInCity from
                        // zero. Placed cities later close footprints and raise RangeInCity.
                        GrandMapSurface grandMapSurface = GrandMapSurfaceTable.GrandMapSurfacesByKey(groundMapRefObj.bottomRefObj);
                        groundMapRefObj.isPlace = grandMapSurface.IsPlace;
                        groundMapRefObj.belong = belongId;
                        groundMapRefObj.RangeInCity = 0;
                        // The key is the 0-based cell, the same space GetArrayCoordinates returns,
                        // so mouse and camera lookups hit these entries.
                        mapObjsRef[new Vector2(x, y) - Vector2.one] = groundMapRefObj;
                        if (!belongAreaDic.ContainsKey(belongId))
                        {
                            belongAreaDic.Add(belongId, new List<Vector2>());
                        }

                        belongAreaDic[belongId].Add(new Vector2(x, y) - Vector2.one);
                    }
                }

                // Cities are placed only after every cell exists, because GridCanPlace and
                // RefreshIsPlace index mapObjsRef. GridCanPlace also applies the current belong
                // text as a region filter and moves the subBottom markers as a side effect.
                for (int i = 0; i < GrandMapCityTable.Count; i++)
                {
                    GrandMapCity grandMapCity = GrandMapCityTable.GrandMapCitys(i);
                    Vector2 cityPos = new Vector2(grandMapCity.PosX, grandMapCity.PosY);
                    GroundMapObjectRef groundMapObjectRef = GetGroundMapObjectRef(grandMapCity.Id + 1000);
                    // Any result of 1 or more is accepted. That covers 1 for a clear footprint,
                    // and also dangerId (returned when a cell lies in an earlier danger area)
                    // whenever dangerId is at least 1.
                    if (GridCanPlace(cityPos, groundMapObjectRef.id, groundMapObjectRef) >= 1)
                    {
                        // Records the city on its anchor cell only. The other footprint cells keep
                        // their own topObj, and RefreshIsPlace hides their sprites.
                        mapObjsRef[cityPos].topObj = (short)groundMapObjectRef.id;
                        SetTopObj(cityPos);
                        RefreshIsPlace(cityPos, groundMapObjectRef.isPlace, groundMapObjectRef.occupy,
                            groundMapObjectRef.mapObjectElement);
                    }
                    else
                    {
                        Debug.LogError(string.Format("点:{0},{1}   不可放置{2}", cityPos.x, cityPos.y,
                            groundMapObjectRef.name));
                    }

                    // The danger square starts occupy + 3 cells toward -x and 4 toward -y from the
                    // city, and its side is MapDangerRange + occupy. Example: a city at (50, 50)
                    // with occupy 3 starts at (44, 46). Cells are appended to a list, so
                    // overlapping squares repeat entries.
                    Vector2 dangerStart = cityPos + new Vector2(-groundMapObjectRef.occupy - 3, -4f);
                    for (int j = 0; j < DmConstant.MapDangerRange + groundMapObjectRef.occupy; j++)
                    {
                        for (int k = 0; k < DmConstant.MapDangerRange + groundMapObjectRef.occupy; k++)
                        {
                            dangerArea.Add(dangerStart + new Vector2(j, k));
                        }
                    }
                }

                return;
            }

            Debug.LogWarning("TODO:从保存数据中读取");
            // Saved entries are copied in as they are, including belong and RangeInCity. An
            // unknown topObj is reset to 0 so SetTopObj never meets it, placeable decorations are
            // noted in mapDec, and each city entry rebuilds its danger square.
            for (int l = 0; l < refGrandSo.refList.Count; l++)
            {
                GroundMapRefObj groundMapRefObj2 = GroundMapRefObj.Clone(refGrandSo.refList[l]);
                GroundMapObjectRef groundMapObjectRef2 = GetGroundMapObjectRef(groundMapRefObj2.topObj);
                if (groundMapObjectRef2 == null)
                {
                    groundMapRefObj2.topObj = 0;
                }
                else
                {
                    if (groundMapObjectRef2.isPlace)
                    {
                        // mapDec keeps the decoration under each cell so that removing a later
                        // object with X can restore it.
                        mapDec[new Vector2(groundMapRefObj2.posX, groundMapRefObj2.posY)] = groundMapRefObj2.topObj;
                    }

                    if (groundMapRefObj2.topObj >= 1000)
                    {
                        // Same square as in the texture path, computed from the stored cell rather
                        // than from the city table.
                        Vector2 dangerStart = new Vector2(groundMapRefObj2.posX - groundMapObjectRef2.occupy - 3,
                            groundMapRefObj2.posY - 4);
                        for (int m = 0; m < DmConstant.MapDangerRange + groundMapObjectRef2.occupy; m++)
                        {
                            for (int n = 0; n < DmConstant.MapDangerRange + groundMapObjectRef2.occupy; n++)
                            {
                                dangerArea.Add(dangerStart + new Vector2(m, n));
                            }
                        }
                    }
                }

                mapObjsRef[new Vector2(groundMapRefObj2.posX, groundMapRefObj2.posY)] = groundMapRefObj2;
                if (!belongAreaDic.ContainsKey(groundMapRefObj2.belong))
                {
                    belongAreaDic.Add(groundMapRefObj2.belong, new List<Vector2>());
                }

                belongAreaDic[groundMapRefObj2.belong].Add(new Vector2(groundMapRefObj2.posX, groundMapRefObj2.posY));
            }
        }

        /// <summary>
        /// Each channel, alpha included, must lie strictly within ±offset of a terrain color.
        /// Example: with offset 0.05, a pixel (0.02, 0.01, 0.98, 1) matches (0, 0, 1, 1). The first
        /// match in dictionary order wins, and -1 means no terrain color matched.
        /// </summary>
        private int GetColorCorrespondingEnum(Color _c)
        {
            foreach (KeyValuePair<int, Color> item in colorDic)
            {
                if (item.Value.r - offset < _c.r && _c.r < item.Value.r + offset && item.Value.g - offset < _c.g &&
                    _c.g < item.Value.g + offset && item.Value.b - offset < _c.b && _c.b < item.Value.b + offset &&
                    item.Value.a - offset < _c.a && _c.a < item.Value.a + offset)
                {
                    return item.Key;
                }
            }

            return -1;
        }

        private short GetBelongColorCorrespondingEnum(Color _c)
        {
            // 0.01 is about 2.5 steps of 1/255, so in an 8-bit texture a channel may differ from
            // the table value by at most 2 units.
            float tolerance = 0.01f;
            foreach (KeyValuePair<Color, int> item in belongColor)
            {
                if (item.Key.r - tolerance < _c.r && _c.r < item.Key.r + tolerance && item.Key.g - tolerance < _c.g && _c.g < item.Key.g + tolerance &&
                    item.Key.b - tolerance < _c.b && _c.b < item.Key.b + tolerance && item.Key.a - tolerance < _c.a && _c.a < item.Key.a + tolerance)
                {
                    // The CountyId is narrowed to short. 0 is returned both for no match and for a
                    // region whose id is 0.
                    return (short)item.Value;
                }
            }

            return 0;
        }

        /// <summary>
        /// Creates the tile pool once: one hidden grid object per cell of the view, keyed by cell,
        /// plus its cached topSprite child. The range is half-open, so showWidth 10 around x 50
        /// covers 45..54, and an odd size such as 11 gives -5..4, one column fewer. RefreshMap
        /// relies on this exact key set.
        /// </summary>
        private void InitObj(Vector2 _centerCoordinate)
        {
            lastCenterCoordinate = _centerCoordinate;
            for (int i = -showWidth / 2; i < showWidth / 2; i++)
            {
                for (int j = -showHeight / 2; j < showHeight / 2; j++)
                {
                    int x = (int)_centerCoordinate.x + i;
                    int y = (int)_centerCoordinate.y + j;
                    GameObject gameObject = Instantiate(prefab_MapGrid, detailMapRoot);
                    gameObject.transform.name = x + " : " + y;
                    gameObject.SetActive(false);
                    mapObjs[new Vector2(x, y)] = gameObject;
                    GameObject gameObject2 = gameObject.transform.Find("topSprite").gameObject;
                    gameObject2.SetActive(false);
                    mapTopObjs[new Vector2(x, y)] = gameObject2;
                }
            }
        }

        /// <summary>
        /// Positions and skins every pooled tile of the view around the same center InitObj used.
        /// The mapObjs indexer throws if a key is missing, so a different center cannot be passed
        /// here.
        /// </summary>
        private void ShowMap(Vector2 _centerCoordinate)
        {
            for (int i = -showWidth / 2; i < showWidth / 2; i++)
            {
                for (int j = -showHeight / 2; j < showHeight / 2; j++)
                {
                    int x = (int)_centerCoordinate.x + i;
                    int y = (int)_centerCoordinate.y + j;
                    GameObject gameObject = mapObjs[new Vector2(x, y)];
                    // Isometric projection, the inverse of GetArrayCoordinates. With width 1.27
                    // and height 0.63, cell (2, 1) sits at (3.81, -0.63).
                    Vector3 localPosition = new Vector3((x + y) * width, (y - x) * height);
                    string spriteName = string.Empty;
                    // Cells outside the map or with no surface use the default tile. Otherwise the
                    // surface's first sprite is named MainId||SubId, the form loadSprite looks up
                    // in the atlas.
                    if (!mapObjsRef.ContainsKey(new Vector2(x, y)) ||
                        mapObjsRef[new Vector2(x, y)].bottomRefObj == 0)
                    {
                        spriteName = prefabSptName;
                    }
                    else
                    {
                        spriteName = GrandMapSurfaceTable
                                   .GrandMapSurfacesByKey(mapObjsRef[new Vector2(x, y)].bottomRefObj).SpriteName(0)
                                   .Value.MainId + "||" +
                               GrandMapSurfaceTable.GrandMapSurfacesByKey(mapObjsRef[new Vector2(x, y)].bottomRefObj)
                                   .SpriteName(0).Value.SubId;
                    }

                    gameObject.GetComponent<SpriteRenderer>().sprite = loadSprite(spriteName);
                    gameObject.SetActive(true);
                    gameObject.transform.localPosition = localPosition;
                    // Called after the tile moves, since the top sprite is a child and its offset
                    // is local to the tile.
                    SetTopObj(new Vector2(x, y));
                }
            }
        }

        /// <summary>
        /// Scrolling recycles the tiles on the trailing edge instead of rebuilding everything. For
        /// each axis, dirX and dirY are the direction (-1, 0 or 1). edgeShiftX and edgeShiftY shift the edge by
        /// one when moving in the negative direction, so the correct row is picked under the
        /// half-open range -n/2 .. n/2 - 1. Each loop is capped at showWidth or showHeight, so a
        /// jump larger than the view still moves every tile only once.
        /// </summary>
        private void RefreshMap(Vector2 _centerCoordinate)
        {
            // lastCenterCoordinate is updated before any tile moves. The old center is kept
            // locally because every source coordinate below is computed from it.
            Vector2 lastCenter = lastCenterCoordinate;
            lastCenterCoordinate = _centerCoordinate;
            int deltaX = (int)(_centerCoordinate.x - lastCenter.x);
            int deltaY = (int)(_centerCoordinate.y - lastCenter.y);
            int dirX = ((deltaX != 0) ? (deltaX / Mathf.Abs(deltaX)) : 0);
            int dirY = ((deltaY != 0) ? (deltaY / Mathf.Abs(deltaY)) : 0);
            int edgeShiftX = ((dirX > 0) ? 0 : (-1));
            int edgeShiftY = ((dirY > 0) ? 0 : (-1));
            if (deltaX != 0)
            {
                for (int i = 0; i < Mathf.Abs(deltaX) && i < showWidth; i++)
                {
                    for (int j = -showHeight / 2; j < showHeight / 2; j++)
                    {
                        // Example: showWidth 10, old center x 50, new 52 (dirX 1, edgeShiftX 0). i
                        // = 0 moves column 45 to 56 and i = 1 moves 46 to 55, turning 45..54 into
                        // 47..56. Moving to 48 instead (dirX -1, edgeShiftX -1) moves 54 to 43 and
                        // 53 to 44.
                        int tileX = (int)(lastCenter.x - dirX * (showWidth / 2 - i)) + edgeShiftX;
                        int tileY = (int)lastCenter.y + j;
                        Vector2 oldCoordinate = new Vector2(tileX, tileY);
                        // On a diagonal move, a column tile whose row is also leaving the view is
                        // sent to the row it will occupy after the vertical shift. The second pass
                        // then skips these cells (columnOverflow > 0), so no tile is moved twice.
                        if (deltaY != 0)
                        {
                            // Example: showHeight 10, old y 50, new y 52. Row 45 gives overflow 52
                            // - 45 - 5 = 2 and is sent to 50 + 7 - 1 = 56, and row 46 gives 1 and
                            // goes to 55; these are the same targets the row pass would use. Row
                            // 47 gives 0 and keeps its row.
                            int rowOverflow = dirY * ((int)_centerCoordinate.y - tileY + edgeShiftY) - showHeight / 2;
                            if (rowOverflow > 0)
                            {
                                tileY = (int)lastCenter.y + dirY * (showHeight / 2 + rowOverflow) - 1 - edgeShiftY;
                            }
                        }

                        tileX = (int)_centerCoordinate.x + dirX * (showWidth / 2 - i - 1) + edgeShiftX;
                        ReplaceGameObjectByPosition(oldCoordinate, new Vector2(tileX, tileY));
                    }
                }
            }

            if (deltaY != 0)
            {
                for (int k = 0; k < Mathf.Abs(deltaY) && k < showHeight; k++)
                {
                    for (int l = -showWidth / 2; l < showWidth / 2; l++)
                    {
                        int tileX = (int)lastCenter.x + l;
                        int tileY = (int)(lastCenter.y - dirY * (showHeight / 2 - k)) + edgeShiftY;
                        Vector2 oldCoordinate2 = new Vector2(tileX, tileY);
                        if (deltaX != 0)
                        {
                            // With the example above, old columns 45 and 46 give overflow 2 and 1
                            // and are skipped, while column 47 gives 0 and is moved.
                            int columnOverflow = dirX * ((int)_centerCoordinate.x - tileX + edgeShiftX) - showWidth / 2;
                            if (columnOverflow > 0)
                            {
                                continue;
                            }
                        }

                        tileY = (int)_centerCoordinate.y + dirY * (showHeight / 2 - k - 1) + edgeShiftY;
                        ReplaceGameObjectByPosition(oldCoordinate2, new Vector2(tileX, tileY));
                    }
                }
            }
        }

        /// <summary>
        /// Moves one pooled tile and its top sprite from the old cell key to the new one, then
        /// reskins and repositions it. If the old key is missing, the indexer's
        /// KeyNotFoundException is caught, a warning is logged and both dictionaries are left as
        /// they were.
        /// </summary>
        private void ReplaceGameObjectByPosition(Vector2 oldCoordinate, Vector2 newCoordinate)
        {
            int x = (int)newCoordinate.x;
            int y = (int)newCoordinate.y;
            Vector3 localPosition = new Vector3((x + y) * width, (y - x) * height);
            string spriteName = string.Empty;
            if (!mapObjsRef.ContainsKey(new Vector2(x, y)) || mapObjsRef[new Vector2(x, y)].bottomRefObj == 0)
            {
                spriteName = prefabSptName;
            }
            else
            {
                spriteName = GrandMapSurfaceTable.GrandMapSurfacesByKey(mapObjsRef[new Vector2(x, y)].bottomRefObj).SpriteName(0)
                           .Value.MainId + "||" +
                       GrandMapSurfaceTable.GrandMapSurfacesByKey(mapObjsRef[new Vector2(x, y)].bottomRefObj).SpriteName(0)
                           .Value.SubId;
            }

            GameObject gameObject;
            try
            {
                gameObject = mapObjs[oldCoordinate];
            }
            catch (Exception ex)
            {
                Debug.LogWarning(oldCoordinate + " 移动到 " + new Vector2(x, y) + " 时发生错误 ： " + ex.Message);
                return;
            }

            gameObject.transform.name = x + " : " + y;
            gameObject.GetComponent<SpriteRenderer>().sprite = loadSprite(spriteName);
            gameObject.transform.localPosition = localPosition;
            mapObjs[newCoordinate] = gameObject;
            mapObjs.Remove(oldCoordinate);
            // Must run before the top sprite's key moves, because it looks the sprite up under the
            // old coordinate. It writes into the reference held in refObjDic, not a copy, so the
            // offset applies to every cell showing that object.
            RefreshOffset(oldCoordinate);
            mapTopObjs[newCoordinate] = mapTopObjs[oldCoordinate];
            mapTopObjs.Remove(oldCoordinate);
            SetTopObj(newCoordinate);
        }

        /// <summary>
        /// Copies the top sprite's current local x and y back into the object's offset, so
        /// SetTopObj, which places the sprite at offset_X and offset_Y, reproduces its current
        /// position.
        /// </summary>
        private void RefreshOffset(Vector2 _coordinate)
        {
            if (mapTopObjs.ContainsKey(_coordinate) && mapObjsRef.ContainsKey(_coordinate) && mapObjsRef[_coordinate].topObj != 0)
            {
                GroundMapObjectRef groundMapObjectRef = GetGroundMapObjectRef(mapObjsRef[_coordinate].topObj);
                groundMapObjectRef.offset_X = mapTopObjs[_coordinate].transform.localPosition.x;
                groundMapObjectRef.offset_Y = mapTopObjs[_coordinate].transform.localPosition.y;
            }
        }

        /// <summary>
        /// Decides the top sprite of one pooled cell. With no pooled object nothing happens, and
        /// with no entry or topObj 0 it is hidden; an unknown id logs an error and leaves the
        /// sprite as it is. A placeable decoration on a cell closed by a larger footprint is
        /// hidden. Otherwise a placeable object is noted in mapDec, and the sprite is shown at the
        /// object's offset with its sprite loaded.
        /// </summary>
        private void SetTopObj(Vector2 _coordinate)
        {
            if (!mapTopObjs.ContainsKey(_coordinate))
            {
                return;
            }
            GameObject gameObject = mapTopObjs[_coordinate];
            if (!mapObjsRef.ContainsKey(_coordinate) || mapObjsRef[_coordinate].topObj == 0)
            {
                gameObject.SetActive(false);
                return;
            }
            GroundMapObjectRef groundMapObjectRef = GetGroundMapObjectRef(mapObjsRef[_coordinate].topObj);
            if (groundMapObjectRef == null)
            {
                Debug.LogError(mapObjsRef[_coordinate].topObj);
                return;
            }
            if (groundMapObjectRef.isPlace && !mapObjsRef[_coordinate].isPlace)
            {
                gameObject.SetActive(false);
                return;
            }
            if (groundMapObjectRef.isPlace)
            {
                mapDec[_coordinate] = mapObjsRef[_coordinate].topObj;
            }

            gameObject.SetActive(true);
            // The depth grows slightly with y (y 0 gives -1, y 100 gives -0.999), so overlapping
            // top sprites in different rows keep a fixed draw order.
            Vector3 localPosition = new Vector3(groundMapObjectRef.offset_X, groundMapObjectRef.offset_Y, -1f + 1E-05f * _coordinate.y);
            gameObject.transform.localPosition = localPosition;
            string spriteName = groundMapObjectRef.sptMainId + "||" + groundMapObjectRef.sptSubId;
            gameObject.GetComponent<SpriteRenderer>().sprite = loadSprite(spriteName);
        }

        /// <summary>
        /// Checks the occupy × occupy footprint that extends toward -x and +y from the anchor,
        /// drawing one marker per cell. It returns 0 if any cell fails, otherwise dangerId if any
        /// cell is in dangerArea, otherwise 1. With no argument and no selection (refId -1) it
        /// returns 0 and draws nothing. Example: occupy 2 at (10, 10) checks (10, 10), (10, 11),
        /// (9, 10) and (9, 11).
        /// </summary>
        private int GridCanPlace(Vector2 _coordinate, int _refId = -1, GroundMapObjectRef _refobj = null)
        {
            if (_refId == -1)
            {
                if (refId == -1)
                {
                    return 0;
                }

                _refId = refId;
            }

            GroundMapObjectRef groundMapObjectRef = _refobj;
            if (groundMapObjectRef == null)
            {
                groundMapObjectRef = GroundMapObjectRef.Clone(GetGroundMapObjectRef(_refId));
            }

            for (int i = 0; i < groundMapObjectRef.occupy; i++)
            {
                for (int j = 0; j < groundMapObjectRef.occupy; j++)
                {
                    int bottomIndex = i * groundMapObjectRef.occupy + j;
                    // Markers are pooled and grow on demand. Index i * occupy + j maps each
                    // footprint cell to one marker, and markers past occupy² are hidden below.
                    if (subBottom.Count < bottomIndex + 1)
                    {
                        GameObject gameObject =
                            Instantiate(bottomSprite, detailMapRoot);
                        gameObject.name = "Bottom_" + bottomIndex;
                        subBottom.Add(gameObject);
                    }

                    subBottom[bottomIndex].GetComponent<SpriteRenderer>().sprite = loadSprite("1000||4444");
                    subBottom[bottomIndex].GetComponent<SpriteRenderer>().color = Color.green;
                    Vector2 arrayToScreenCoordinates =
                        GetArrayToScreenCoordinates(new Vector2(_coordinate.x - i,
                            _coordinate.y + j));
                    subBottom[bottomIndex].transform.localPosition =
                        new Vector3(arrayToScreenCoordinates.x, arrayToScreenCoordinates.y, -1.5f);
                    subBottom[bottomIndex].SetActive(true);
                    // Setting the animation state's time to 0 restarts the marker animation on
                    // each check.
                    subBottom[bottomIndex].GetComponent<Animation>()["bottomAnim"].time = 0f;
                }
            }

            for (int k = groundMapObjectRef.occupy * groundMapObjectRef.occupy; k < subBottom.Count; k++)
            {
                subBottom[k].SetActive(false);
            }

            // Once a cell fails, placeResult stays 0, since a later danger cell only replaces a
            // positive result. A danger cell seen before a failing one is overwritten by the 0.
            int placeResult = 1;
            for (int l = 0; l < groundMapObjectRef.occupy; l++)
            {
                for (int m = 0; m < groundMapObjectRef.occupy; m++)
                {
                    Vector2 gridPos = new Vector2(_coordinate.x - l, _coordinate.y + m);
                    // default(GrandMapSurface) is used for missing cells, but the first condition
                    // below already rejects those before the surface is read.
                    GrandMapSurface grandMapSurface = mapObjsRef.ContainsKey(gridPos)
                        ? GrandMapSurfaceTable.GrandMapSurfacesByKey(mapObjsRef[gridPos].bottomRefObj)
                        : default(GrandMapSurface);
                    // A cell fails if it has no entry or is closed. It also fails if it has the
                    // wrong terrain element for an object that needs one, lies outside the region
                    // in the belong text (0 means any region), or is inside a city's range for a
                    // resource object. belong is parsed on every check and int.Parse throws on
                    // non-numeric text; the log below names only the first failing reason.
                    if (!mapObjsRef.ContainsKey(gridPos) || !mapObjsRef[gridPos].isPlace || (groundMapObjectRef.mapElement != EnumMapElement.None &&
                            groundMapObjectRef.mapElement != grandMapSurface.MapElement) || (int.Parse(belong) != 0 &&
                            mapObjsRef[gridPos].belong != int.Parse(belong)) || (IsBelongToResource(groundMapObjectRef.mapObjectElement) &&
                            mapObjsRef[gridPos].RangeInCity > 0))
                    {
                        if (!mapObjsRef.ContainsKey(gridPos))
                        {
                            Debug.Log($"字典中不存在{gridPos}该点");
                        }
                        else if (!mapObjsRef[gridPos].isPlace)
                        {
                            Debug.Log($"{gridPos}点不可放置");
                        }
                        else if (groundMapObjectRef.mapElement != EnumMapElement.None && groundMapObjectRef.mapElement != grandMapSurface.MapElement)
                        {
                            Debug.Log($"前置地形为{groundMapObjectRef.mapElement}，{gridPos}点地形为{grandMapSurface.MapElement}");
                        }
                        else if (int.Parse(belong) != 0 && mapObjsRef[gridPos].belong != int.Parse(belong))
                        {
                            Debug.Log($"要求区域为{int.Parse(belong)}，{gridPos}点区域为{mapObjsRef[gridPos].belong}");
                        }
                        else
                        {
                            Debug.Log($"对象类型为{groundMapObjectRef.mapObjectElement}，{gridPos}点为城市范围内");
                        }

                        placeResult = 0;
                        subBottom[l * groundMapObjectRef.occupy + m].GetComponent<SpriteRenderer>().color = Color.red;
                    }
                    else if (dangerArea.Contains(gridPos))
                    {
                        subBottom[l * groundMapObjectRef.occupy + m].GetComponent<SpriteRenderer>().color = Color.yellow;
                        if (placeResult > 0)
                        {
                            placeResult = dangerId;
                        }
                    }
                }
            }

            return placeResult;
        }

        /// <summary>
        /// Resource types are kept out of cells whose RangeInCity is above zero.
        /// </summary>
        private bool IsBelongToResource(MapObjectElement _element)
        {
            if (_element == MapObjectElement.Farmland || _element == MapObjectElement.Sawmill ||
                _element == MapObjectElement.Quarry || _element == MapObjectElement.Smelters)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Placing or removing one of these types changes RangeInCity around it in RefreshIsPlace.
        /// </summary>
        private bool IsBelongToCity(MapObjectElement _element)
        {
            if (_element == MapObjectElement.Capital || _element == MapObjectElement.City ||
                _element == MapObjectElement.Town || _element == MapObjectElement.Village)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Places up to _num copies of one object per region, picking random candidates and keeping
        /// the first that GridCanPlace clears. The belong text selects the scope: 0 means any cell
        /// of map_Width × map_Height, a positive id means the cells of that region, and -1 means
        /// each region in turn. A region stops after 500 shared tries or once placed exceeds its
        /// cell count.
        /// </summary>
        private void RandomPlace(int _num, int _refId = -1)
        {
            if (_refId == -1)
            {
                if (refId == -1)
                {
                    return;
                }

                _refId = refId;
            }

            int maxX = map_Width;
            int maxY = map_Height;
            // int.Parse throws on non-numeric belong text before anything is placed.
            int belongId = int.Parse(belong);
            int areaCount = 1;
            int totalPlaced = 0;
            // For "-1", each region id present in belongAreaDic (other than 0, no region) is
            // visited once, and the belong text is rewritten each pass so that GridCanPlace
            // filters by that region.
            List<int> belongIds = new List<int>(belongAreaDic.Keys);
            belongIds.Remove(0);
            bool isAllAreas = belongId == -1;
            if (isAllAreas)
            {
                areaCount = belongIds.Count;
            }

            for (int i = 1; i <= areaCount; i++)
            {
                if (isAllAreas)
                {
                    // In -1 mode, belong is left holding the last region's id when the loop ends,
                    // so the GUI field no longer reads -1.
                    belongId = belongIds[i - 1];
                    belong = string.Empty + belongId;
                }

                int tries = 0;
                int placed = 0;
                for (int j = 0; j < _num; j++)
                {
                    // tries is not reset for each item, so the 500 attempts are shared by all items
                    // in one region. Candidates in a danger area are rejected here, even though
                    // manual placement accepts them.
                    for (; tries < 500; tries++)
                    {
                        Vector2 pos;
                        if (belongId == 0)
                        {
                            // The integer Random.Range excludes its upper bound, so x runs
                            // 0..map_Width - 1. Candidates without a cell entry are rejected by
                            // GridCanPlace.
                            pos = new Vector2(UnityEngine.Random.Range(0, maxX),
                                UnityEngine.Random.Range(0, maxY));
                        }
                        else
                        {
                            // A positive id with no cells throws KeyNotFoundException here.
                            List<Vector2> list = belongAreaDic[belongId];
                            pos = list[UnityEngine.Random.Range(0, list.Count)];
                        }

                        // Every try also moves the subBottom markers, so they end up on the last
                        // candidate checked.
                        int placeResult = GridCanPlace(pos, _refId);
                        if (placeResult <= 0 || placeResult == dangerId)
                        {
                            continue;
                        }

                        Debug.Log($"**********Random {j}: {pos}************");
                        GroundMapObjectRef groundMapObjectRef = GroundMapObjectRef.Clone(GetGroundMapObjectRef(_refId));
                        // Placement follows the same sequence as the Z key: set topObj on the
                        // anchor, show it, then close the footprint and update city ranges.
                        mapObjsRef[pos].topObj = (short)groundMapObjectRef.id;
                        SetTopObj(pos);
                        RefreshIsPlace(pos, groundMapObjectRef.isPlace, groundMapObjectRef.occupy,
                            groundMapObjectRef.mapObjectElement);
                        placed++;
                        break;
                    }

                    if (tries >= 500)
                    {
                        Debug.LogError($"{belongId}区域随机布置尝试次数大于{500}次，停止放置");
                        break;
                    }

                    if (belongId != 0 && placed > belongAreaDic[belongId].Count)
                    {
                        Debug.LogError($"超过区域{belongId}可放置个数，停止放置");
                        break;
                    }
                }

                Debug.LogWarning($"实际在区域{belongId}随机布置{placed}个");
                totalPlaced += placed;
            }

            Debug.LogWarning($"----实际总随机布置{totalPlaced}个-----");
        }

        /// <summary>
        /// Opens or closes every cell of the footprint and shows or hides the top sprites covered
        /// by it. For a city type it also counts city coverage in a 31 × 31 square. Callers close a
        /// footprint after placing (isPlace false for non-placeable objects) and reopen it with the
        /// surface's IsPlace on removal.
        /// </summary>
        private void RefreshIsPlace(Vector2 _coordinate, bool _isPlace, int _occupy, MapObjectElement _mapObjectElement)
        {
            for (int i = 0; i < _occupy; i++)
            {
                for (int j = 0; j < _occupy; j++)
                {
                    Vector2 gridPos = new Vector2(-i, j) + _coordinate;
                    // Every footprint cell must have an entry, or the indexer throws
                    // KeyNotFoundException.
                    mapObjsRef[gridPos].isPlace = _isPlace;
                    // The anchor (i = j = 0) is skipped when closing, because it carries the
                    // object just placed and SetTopObj has already shown it. Other cells' sprites
                    // are hidden while covered and shown again on reopening.
                    if (i + j == 0 && !_isPlace)
                    {
                        continue;
                    }

                    if (mapTopObjs.ContainsKey(gridPos) && mapObjsRef[gridPos].topObj > 0)
                    {
                        mapTopObjs[gridPos].SetActive(_isPlace);
                    }
                }
            }

            // RangeInCity is a counter: closing (isPlace false) adds one and reopening (isPlace
            // true) subtracts one, so overlapping city squares add up. Example: two cities 10
            // cells apart leave their shared cells at 2.
            if (IsBelongToCity(_mapObjectElement))
            {
                // Radius 15 covers 31 × 31 = 961 cells around the anchor, and cells without an
                // entry are skipped.
                int radius = 15;
                for (int k = -radius; k <= radius; k++)
                {
                    for (int l = -radius; l <= radius; l++)
                    {
                        Vector2 key = new Vector2(k, l) + _coordinate;
                        if (!mapObjsRef.ContainsKey(key))
                        {
                            continue;
                        }

                        if (!_isPlace)
                        {
                            mapObjsRef[key].RangeInCity++;
                        }
                        else
                        {
                            mapObjsRef[key].RangeInCity--;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the surface code from the four corners of a padded cell. Each corner takes the
        /// four cells meeting there, maps their levels to element values, keeps the largest and
        /// maps it back to a level through the negative key. The four level numbers are then
        /// concatenated. Example: if only neighbour (i + 1, j) differs, with level 1 and a larger
        /// element value than level 0, the code is 0011. Border indices return the default tile
        /// name.
        /// </summary>
        private string GetSpriteCode(int i, int j)
        {
            string empty = string.Empty;
            if (i < 1 || j < 1 || i >= map.GetLength(0) - 1 || j >= map.GetLength(1) - 1)
            {
                empty = prefabSptName;
            }
            else
            {
                empty += mapToElementDic[(-1 * Mathf.Max(mapToElementDic[map[i, j]], mapToElementDic[map[i - 1, j]],
                    mapToElementDic[map[i - 1, j - 1]], mapToElementDic[map[i, j - 1]]))];
                empty += mapToElementDic[(-1 * Mathf.Max(mapToElementDic[map[i, j]], mapToElementDic[map[i - 1, j]],
                    mapToElementDic[map[i - 1, j + 1]], mapToElementDic[map[i, j + 1]]))];
                empty += mapToElementDic[(-1 * Mathf.Max(mapToElementDic[map[i, j]], mapToElementDic[map[i, j + 1]],
                    mapToElementDic[map[i + 1, j + 1]], mapToElementDic[map[i + 1, j]]))];
                empty += mapToElementDic[(-1 * Mathf.Max(mapToElementDic[map[i, j]], mapToElementDic[map[i + 1, j]],
                    mapToElementDic[map[i + 1, j - 1]], mapToElementDic[map[i, j - 1]]))];
            }

            return empty;
        }

        /// <summary>
        /// Names containing || are looked up in the loaded atlas by the object name
        /// AtlasSpriteIndex parses. Anything else, or an atlas miss, loads the prefab at Resources
        /// path Sprite/ plus the name and takes its SpriteRenderer sprite. Any exception is logged
        /// and an empty Sprite is returned.
        /// </summary>
        private Sprite loadSprite(string spriteName)
        {
            try
            {
                string[] array = spriteName.Split(new string[1] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                if (array.Length > 1)
                {
                    AtlasSpriteIndex atlasSpriteIndex = new AtlasSpriteIndex();
                    atlasSpriteIndex.readIndex(spriteName, string.Empty);
                    for (int i = 0; i < mapAtlas.Length; i++)
                    {
                        if (mapAtlas[i].name == atlasSpriteIndex.objName)
                        {
                            return (Sprite)mapAtlas[i];
                        }
                    }
                }

                return Resources.Load<GameObject>("Sprite/" + spriteName).GetComponent<SpriteRenderer>().sprite;
            }
            catch (Exception ex)
            {
                Debug.LogError($"加载{spriteName}的Sprite时出错，{ex.Message}");
            }

            return new Sprite();
        }

        /// <summary>
        /// Each frame converts the screen center and mouse to cells, builds the tile pool on the
        /// first frame and recycles tiles when the center cell changes. It then keeps the selection
        /// sprite under the mouse and handles the Z, X and toggle keys.
        /// </summary>
        private void Update()
        {
            if (!isStart)
            {
                return;
            }
            centerCoordinate = GetArrayCoordinates(new Vector2(Screen.width / 2, Screen.height / 2));
            mouseCoordinate = GetArrayCoordinates(Input.mousePosition);
            if (!isInit)
            {
                InitObj(centerCoordinate);
                ShowMap(centerCoordinate);
                isInit = true;
            }

            // Vector2 equality is approximate, but both values are whole cell numbers, so a change
            // means the view crossed at least one cell.
            if (lastCenterCoordinate != centerCoordinate)
            {
                RefreshMap(centerCoordinate);
            }

            Vector2 mousePosition = Input.mousePosition;
            selectSprite.gameObject.transform.position =
                new Vector3(camera.ScreenToWorldPoint(mousePosition).x, camera.ScreenToWorldPoint(mousePosition).y, -4f);
            if (Input.GetKeyDown(KeyCode.Z))
            {
                if (refId == -1 || !isSetMap)
                {
                    // This return leaves Update, so the X and toggle keys are not handled in the
                    // same frame.
                    return;
                }

                GroundMapObjectRef groundMapObjectRef = GroundMapObjectRef.Clone(GetGroundMapObjectRef(refId));
                // GridCanPlace uses the current refId. The clone above only supplies id, isPlace,
                // occupy and type for the steps below.
                if (GridCanPlace(mouseCoordinate) >= 1)
                {
                    mapObjsRef[mouseCoordinate].topObj = (short)groundMapObjectRef.id;
                    SetTopObj(mouseCoordinate);
                    RefreshIsPlace(mouseCoordinate, groundMapObjectRef.isPlace, groundMapObjectRef.occupy, groundMapObjectRef.mapObjectElement);
                }
            }

            if (Input.GetKeyDown(KeyCode.X) && mapObjsRef.ContainsKey(mouseCoordinate) &&
                mapObjsRef[mouseCoordinate].topObj != 0)
            {
                // Reopens the footprint with the surface's own IsPlace and, for a city, lowers
                // RangeInCity around it.
                bool isPlace = GrandMapSurfaceTable.GrandMapSurfacesByKey(mapObjsRef[mouseCoordinate].bottomRefObj).IsPlace;
                GroundMapObjectRef groundMapObjectRef2 = GetGroundMapObjectRef(mapObjsRef[mouseCoordinate].topObj);
                RefreshIsPlace(mouseCoordinate, isPlace, groundMapObjectRef2.occupy, groundMapObjectRef2.mapObjectElement);
                // mapDec holds the decoration under the cell. If the removed object is that
                // decoration, the cell is cleared; if a larger object stood over it, the
                // decoration is restored instead.
                if (mapDec.ContainsKey(mouseCoordinate))
                {
                    if (mapDec[mouseCoordinate] == mapObjsRef[mouseCoordinate].topObj)
                    {
                        mapDec.Remove(mouseCoordinate);
                        mapObjsRef[mouseCoordinate].topObj = 0;
                    }
                    else
                    {
                        mapObjsRef[mouseCoordinate].topObj = mapDec[mouseCoordinate];
                    }
                }
                else
                {
                    mapObjsRef[mouseCoordinate].topObj = 0;
                }

                SetTopObj(mouseCoordinate);
            }

            if (Input.GetKeyDown((KeyCode)dangerId))
            {
                isSetMap = !isSetMap;
                selectSprite.gameObject.SetActive(isSetMap);
            }
        }

        /// <summary>
        /// Takes a world position, so GetArrayCoordinates skips the screen-to-world step.
        /// </summary>
        public Vector2 GetCoordinates(Vector3 _pos)
        {
            return GetArrayCoordinates(_pos, true);
        }

        /// <summary>
        /// Inverts the isometric projection. The point is snapped to a width × height box, and the
        /// box is split by a diagonal whose direction depends on the parity of its indices. The
        /// side of that diagonal picks the box corner that is the diamond center, and that corner
        /// is turned back into cell x and y.
        /// </summary>
        public Vector2 GetArrayCoordinates(Vector2 _pos, bool _isWorldPoint = false)
        {
            Vector2 point = Vector2.zero;
            point = ((!_isWorldPoint) ? ((Vector2)camera.ScreenToWorldPoint(_pos)) : _pos);
            float epsilon = 1E-06f;
            // Pushing the point away from zero makes points on a box edge fall into one box
            // consistently.
            point.x = ((!(point.x < 0f)) ? (point.x + epsilon) : (point.x - epsilon));
            point.y = ((!(point.y < 0f)) ? (point.y + epsilon) : (point.y - epsilon));
            // Casting to int truncates toward zero, so negative coordinates subtract one extra box
            // to act as a floor.
            float boxX = (int)(point.x / width) * width;
            if (point.x < 0f)
            {
                boxX -= width;
            }

            float boxY = (int)(point.y / height) * height;
            if (point.y < 0f)
            {
                boxY -= height;
            }

            // Corners where both indices have equal parity are cell centers. In an even box those
            // are lower-left and upper-right, split by the falling diagonal; in an odd box they
            // are upper-left and lower-right, split by the rising one.
            if ((int)(Mathf.Round(Mathf.Abs(boxX) / width) % 2f + Mathf.Round(Mathf.Abs(boxY) / height) % 2f) % 2 == 0)
            {
                float fromRight = boxX + width - point.x;
                float diagonalY = fromRight * height / width + boxY;
                if (diagonalY < point.y)
                {
                    boxX += width;
                    boxY += height;
                }
            }
            else
            {
                float fromLeft = point.x - boxX;
                float diagonalY = fromLeft * height / width + boxY;
                if (diagonalY < point.y)
                {
                    boxY += height;
                }
                else
                {
                    boxX += width;
                }
            }

            // Lattice indices are bx = x + y and by = y - x, so x = (bx - by) / 2 and y = by + x.
            // Example with width 1 and height 0.5: point (2.1, 0.05) is in even box (2, 0) and
            // lies below the diagonal. It keeps corner (2, 0) and yields cell (1, 1), whose center
            // is (2, 0).
            int cellX = (int)((Mathf.Round(boxX / width) - Mathf.Round(boxY / height)) / 2f);
            int cellY = (int)(Mathf.Round(boxY / height) + cellX);
            return new Vector2(cellX, cellY);
        }

        /// <summary>
        /// Forward projection used to place the camera, with z fixed at -10.
        /// </summary>
        public Vector3 GetArrayToScreenCoordinates(Vector2 _vec, bool isWorldMap = false)
        {
            return new Vector3((_vec.x + _vec.y) * width, (_vec.y - _vec.x) * height, -10f);
        }

        /// <summary>
        /// The message payload must be a boxed int table id. The selected object's sprite then
        /// follows the mouse, and placement mode is switched on.
        /// </summary>
        private void OnChangeRefMapObject(object _objs)
        {
            refId = (int)_objs;
            GroundMapObjectRef groundMapObjectRef = GetGroundMapObjectRef(refId);
            if (groundMapObjectRef == null)
            {
                Debug.LogError("选择对象为空, 表ID为:" + refId);
                return;
            }

            selectSprite.GetComponent<SpriteRenderer>().sprite = loadSprite(groundMapObjectRef.sptMainId + "||" + groundMapObjectRef.sptSubId);
            selectSprite.gameObject.SetActive(true);
            isSetMap = true;
        }

        /// <summary>
        /// Parses the four-character code as an integer, dropping leading zeros (0011 becomes 11).
        /// It returns the id of the first surface whose first sprite SubId equals it, or -1.
        /// Non-numeric input, such as the default tile name, throws FormatException.
        /// </summary>
        private short GetGroundMapSurfaceRefObj(string spriteName)
        {
            for (int i = 0; i < GrandMapSurfaceTable.Count; i++)
            {
                int subId = int.Parse(spriteName);
                GrandMapSurface grandMapSurface = GrandMapSurfaceTable.GrandMapSurfaces(i);
                if (subId == grandMapSurface.SpriteName(0).Value.SubId)
                {
                    GrandMapSurface grandMapSurface2 = GrandMapSurfaceTable.GrandMapSurfaces(i);
                    return (short)grandMapSurface2.Id;
                }
            }

            return -1;
        }

        /// <summary>
        /// Tiles the 200 × 200 block at the origin across the map. Every placeable cell outside it
        /// takes the top object of the cell at (x mod 200, y mod 200), when that cell is placeable
        /// and has one. Example: (450, 130) copies from (50, 130). Only topObj changes; footprints,
        /// mapDec and sprites are not updated here.
        /// </summary>
        private void FillMap()
        {
            int blockSize = 200;
            Debug.Log("WaitForEnd");
            foreach (KeyValuePair<Vector2, GroundMapRefObj> item in mapObjsRef)
            {
                if ((item.Key.x < blockSize && item.Key.y < blockSize) || !item.Value.isPlace)
                {
                    continue;
                }

                // The source cell must have an entry, or the indexer throws KeyNotFoundException.
                Vector2 gridPos = new Vector2(item.Key.x % blockSize, item.Key.y % blockSize);
                if (mapObjsRef[gridPos].isPlace && mapObjsRef[gridPos].topObj != 0)
                {
                    // Changing a field of the entry does not change the dictionary itself, so the
                    // enumeration keeps going.
                    item.Value.topObj = mapObjsRef[gridPos].topObj;
                }
            }

            Debug.Log("End");
        }

        /// <summary>
        /// Clears every cell in the current danger areas the way the X key does, restoring
        /// decorations from mapDec and reopening footprints. It then places each table city again
        /// and rebuilds dangerArea from those that fit. Cities that cannot be placed get no danger
        /// square here.
        /// </summary>
        private void RefreshWorldMapCity()
        {
            for (int i = 0; i < dangerArea.Count; i++)
            {
                if (!mapObjsRef.ContainsKey(dangerArea[i]))
                {
                    continue;
                }

                GrandMapSurface grandMapSurface = GrandMapSurfaceTable.GrandMapSurfacesByKey(mapObjsRef[dangerArea[i]].bottomRefObj);
                if (mapObjsRef[dangerArea[i]].topObj == 0)
                {
                    // An empty cell just gets its surface's IsPlace back, which reopens cells that
                    // a removed city footprint had closed.
                    mapObjsRef[dangerArea[i]].isPlace = grandMapSurface.IsPlace;
                    continue;
                }

                GroundMapObjectRef groundMapObjectRef = GetGroundMapObjectRef(mapObjsRef[dangerArea[i]].topObj);
                RefreshIsPlace(dangerArea[i], grandMapSurface.IsPlace, groundMapObjectRef.occupy, groundMapObjectRef.mapObjectElement);
                if (mapDec.ContainsKey(dangerArea[i]))
                {
                    if (mapDec[dangerArea[i]] == mapObjsRef[dangerArea[i]].topObj)
                    {
                        mapDec.Remove(dangerArea[i]);
                        mapObjsRef[dangerArea[i]].topObj = 0;
                    }
                    else
                    {
                        mapObjsRef[dangerArea[i]].topObj = mapDec[dangerArea[i]];
                    }
                }
                else
                {
                    mapObjsRef[dangerArea[i]].topObj = 0;
                }

                SetTopObj(dangerArea[i]);
                Debug.Log("删除旧世界城市 ： " + dangerArea[i]);
            }

            dangerArea.Clear();
            for (int j = 0; j < GrandMapCityTable.Count; j++)
            {
                GrandMapCity grandMapCity = GrandMapCityTable.GrandMapCitys(j);
                Vector2 cityPos = new Vector2(grandMapCity.PosX, grandMapCity.PosY);
                GroundMapObjectRef groundMapObjectRef2 = GetGroundMapObjectRef(grandMapCity.Id + 1000);
                if (GridCanPlace(cityPos, groundMapObjectRef2.id, groundMapObjectRef2) >= 1)
                {
                    mapObjsRef[cityPos].topObj = (short)groundMapObjectRef2.id;
                    SetTopObj(cityPos);
                    RefreshIsPlace(cityPos, groundMapObjectRef2.isPlace, groundMapObjectRef2.occupy, groundMapObjectRef2.mapObjectElement);
                }
                else
                {
                    Debug.LogError($"点:{cityPos.x},{cityPos.y}   不可放置{groundMapObjectRef2.name}");
                    continue;
                }

                Vector2 dangerStart = cityPos + new Vector2(-groundMapObjectRef2.occupy - 3, -4f);
                for (int k = 0; k < DmConstant.MapDangerRange + groundMapObjectRef2.occupy; k++)
                {
                    for (int l = 0; l < DmConstant.MapDangerRange + groundMapObjectRef2.occupy; l++)
                    {
                        dangerArea.Add(dangerStart + new Vector2(k, l));
                    }
                }
            }
        }

        /// <summary>
        /// Steps the camera through a raster of viewpoints spaced DeltaX columns and DeltaY rows,
        /// starting at the appointed cell, with turnStep counting the steps. Positive steps finish
        /// the first row to the right, then continue on rows offset by +DeltaY from x 0. Negative
        /// steps walk left, then continue on rows offset by -DeltaY from the right edge. DeltaX
        /// must be nonzero since it divides, and unparsable fields read as 0.
        /// </summary>
        private void TurnPos(bool _right)
        {
            int.TryParse(turnStep, out var result);
            int.TryParse(turnDeltaX, out var result2);
            int.TryParse(turnDeltaY, out var result3);
            if (_right)
            {
                result++;
            }
            else
            {
                result--;
            }

            int.TryParse(appointX, out var result4);
            int.TryParse(appointY, out var result5);
            int column;
            int row;
            if (result >= 0)
            {
                // Example: map_Width 100, appointX 30, DeltaX 20. Steps 0..3 reach x 30, 50, 70
                // and 90 on the first row. Each later row has 100 / 20 + 1 = 6 steps, so step 4 is
                // x 0 and step 9 is x 100 on the next row, and step 10 starts the row after.
                int firstRowEnd = (map_Width - result4) / result2;
                int stepsPerRow = map_Width / result2 + 1;
                if (result <= firstRowEnd)
                {
                    column = result;
                    row = 0;
                }
                else
                {
                    result4 = 0;
                    column = (result - firstRowEnd - 1) % stepsPerRow;
                    row = (result - firstRowEnd - 1) / stepsPerRow + 1;
                }
            }
            else
            {
                int firstRowEnd = -result4 / result2;
                if (result4 % result2 != 0)
                {
                    firstRowEnd--;
                }

                int stepsPerRow = map_Width / result2 + 1;
                if (result >= firstRowEnd)
                {
                    column = result;
                    row = 0;
                }
                else
                {
                    result4 = map_Width;
                    column = (result - firstRowEnd + 1) % stepsPerRow;
                    row = (result - firstRowEnd + 1) / stepsPerRow - 1;
                }
            }

            camera.transform.position = GetArrayToScreenCoordinates(new Vector2(result4 + result2 * column, result5 + result3 * row));
            // The new step is written back so the text field shows it.
            turnStep = string.Empty + result;
        }

        /// <summary>
        /// Immediate-mode panel redrawn on every GUI event. The collapsed state shows only the
        /// button that reopens it.
        /// </summary>
        public void OnGUI()
        {
            if (!isShow)
            {
                if (GUI.Button(new Rect(10f, 10f, 40f, 20f), "显示"))
                {
                    isShow = true;
                }

                return;
            }

            GUI.color = Color.black;
            int x = 10;
            int y = 10;
            int labelWidth = 500;
            // Line spacing scales with screen height against 640. At 1080 it is 40 × 1080 / 640 =
            // 67 in integer math.
            int lineHeight = 40 * Screen.height / 640;
            GUI.Label(new Rect(x, y, labelWidth, lineHeight),
                $"鼠标位置：{mouseCoordinate}， 所属区域：{(mapObjsRef.ContainsKey(mouseCoordinate) ? mapObjsRef[mouseCoordinate].belong : 0)}, RangeInCity:{(mapObjsRef.ContainsKey(mouseCoordinate) ? mapObjsRef[mouseCoordinate].RangeInCity : 0)}");
            GUI.Label(new Rect(x + 350, y, labelWidth, lineHeight), $"屏幕中心位置：{centerCoordinate}");
            y += lineHeight;
            GUI.Label(new Rect(x, y, labelWidth, lineHeight), $"Z键：放置， X键：取消放置， C键：隐藏/显示, P键：列表显隐");
            y += lineHeight;
            GUI.Label(new Rect(x, y, labelWidth, lineHeight), "选择定点目标位置，x:            y:");
            appointX = GUI.TextField(new Rect(x + 130, y, 40f, 20f), appointX);
            appointY = GUI.TextField(new Rect(x + 190, y, 40f, 20f), appointY);
            // The target cell is parsed and clamped to 0..map_Width - 1 and 0..map_Height - 1 on
            // every GUI event. int.Parse throws on non-numeric text, such as an emptied field.
            appointX = string.Empty + Mathf.Clamp(int.Parse(appointX), 0, map_Width - 1);
            appointY = string.Empty + Mathf.Clamp(int.Parse(appointY), 0, map_Height - 1);
            if (GUI.Button(new Rect(x + 250, y, 40f, 20f), "确定"))
            {
                camera.transform.position =
                    GetArrayToScreenCoordinates(new Vector2(float.Parse(appointX), float.Parse(appointY)));
                // Resetting the step makes TurnPos count from the newly chosen cell.
                turnStep = "0";
            }

            y += lineHeight;
            GUI.Label(new Rect(x, y, labelWidth, lineHeight), "选择随机数量，num : ");
            rangeNum = GUI.TextField(new Rect(x + 130, y, 40f, 20f), rangeNum);
            GUI.Label(new Rect(x + 180, y, labelWidth, lineHeight), "指定区域，Area : ");
            // belong is read directly by GridCanPlace and RandomPlace, so this field filters
            // manual placement too.
            belong = GUI.TextField(new Rect(x + 290, y, 40f, 20f), belong);
            if (GUI.Button(new Rect(x + 340, y, 80f, 20f), "随机生成"))
            {
                // rangeNum is parsed with int.Parse, which throws on non-numeric text.
                RandomPlace(int.Parse(rangeNum));
            }

            if (GUI.Button(new Rect(x + 440, y, 80f, 20f), "跳转区域"))
            {
                int result = 0;
                // Unparsable text gives 0, which exists as a key only if some cell has no region.
                // The camera then jumps to a random cell of the chosen region.
                int.TryParse(belong, out result);
                if (belongAreaDic.ContainsKey(result))
                {
                    List<Vector2> list = belongAreaDic[result];
                    camera.transform.position =
                        GetArrayToScreenCoordinates(list[UnityEngine.Random.Range(0, list.Count)]);
                }
                else
                {
                    Debug.LogError("不存在区域ID为：" + result);
                }
            }

            y += lineHeight;
            GUI.Label(new Rect(x, y, 100f, lineHeight), "跳转步速，step : ");
            turnStep = GUI.TextField(new Rect(x + 130, y, 40f, 20f), turnStep);
            GUI.Label(new Rect(x + 180, y, 100f, lineHeight), "间隔，DeltaX : ");
            turnDeltaX = GUI.TextField(new Rect(x + 290, y, 40f, 20f), turnDeltaX);
            GUI.Label(new Rect(x + 340, y, 50f, lineHeight), "DeltaY : ");
            turnDeltaY = GUI.TextField(new Rect(x + 400, y, 40f, 20f), turnDeltaY);
            if (GUI.Button(new Rect(x + 450, y, 30f, 20f), "左"))
            {
                TurnPos(false);
            }

            if (GUI.Button(new Rect(x + 490, y, 30f, 20f), "右"))
            {
                TurnPos(true);
            }

            y += lineHeight;
            if (GUI.Button(new Rect(x, y, 100f, 20f), "生成地图txt"))
            {
                MapScriptObjectToTxt();
            }

            if (GUI.Button(new Rect(x + 110, y, 100f, 20f), "生成资源点txt"))
            {
                SourceScriptObjectToTxt();
            }

            y += lineHeight;
            if (GUI.Button(new Rect(x, y, 100f, 20f), "覆盖"))
            {
                FillMap();
            }

            if (GUI.Button(new Rect(x + 110, y, 100f, 20f), "更新世界城市"))
            {
                RefreshWorldMapCity();
            }

            y += lineHeight;
            if (GUI.Button(new Rect(x, y, 40f, 20f), "隐藏"))
            {
                isShow = false;
            }
        }

        private void MapScriptObjectToTxt()
        {
        }

        private void SourceScriptObjectToTxt()
        {
        }

        /// <summary>
        /// Flattens the first 10000 saved entries into one string: fields joined by commas and
        /// entries by |, wrapped in brackets after the trailing | is removed. Example entry:
        /// 1,0,0,5,0,2,True,0. refList needs at least 10000 entries, or the indexer throws.
        /// </summary>
        private void MapToTxt()
        {
            string mapText = "[";
            SOGrandMapRefSet gRef = SOGrandMapRefSet.GetGrandMapRef();
            for (int i = 0; i < 10000; i++)
            {
                TestData testData = new TestData();
                testData.id = gRef.refList[i].id;
                mapText = mapText + testData.id + ",";
                testData.posX = gRef.refList[i].posX;
                mapText = mapText + testData.posX + ",";
                testData.posY = gRef.refList[i].posY;
                mapText = mapText + testData.posY + ",";
                testData.bottomRefObj = gRef.refList[i].bottomRefObj;
                mapText = mapText + testData.bottomRefObj + ",";
                testData.topObj = gRef.refList[i].topObj;
                mapText = mapText + testData.topObj + ",";
                testData.belong = gRef.refList[i].belong;
                mapText = mapText + testData.belong + ",";
                testData.isPlace = gRef.refList[i].isPlace;
                mapText = mapText + testData.isPlace + ",";
                testData.RangeInCity = gRef.refList[i].RangeInCity;
                mapText = mapText + testData.RangeInCity;
                mapText += "|";
            }

            mapText = mapText.Remove(mapText.Length - 1, 1);
            mapText += "]";
            WriteToTxtFile("test", mapText);
        }

        private void WriteToTxtFile(string _fileName, string _json)
        {
        }
    }
}
