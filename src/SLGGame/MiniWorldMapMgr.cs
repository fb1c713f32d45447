/*
 * Drives the mini world map: it converts tile coordinates to mini-map panel positions with a
 * diamond (isometric) projection, converts clicked canvas points back to tiles, places city icons
 * and tracks the selected tile. OnEnter registers for the UPDATE message, builds the city icons on
 * the first entry, picks the starting tile and recentres the panel. OnQuit unregisters, and
 * OnDiscard resets state so the next OnEnter rebuilds the icons. A click arrives as SetClickPos,
 * which raycasts for the map area, followed by OnClick, which converts and clamps the point and
 * refreshes the selection. Drawing is passed to the GUIWndMiniMap window singleton.
 */
using ClientServerCommon;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using DmHelper;
using DG.Tweening;

namespace SLGGame
{
    public partial class MiniWorldMapMgr
    {
        private List<GUIWndMiniCity> wndCityList;
        public static MiniWorldMapMgr instance
        {
            get
            {
                //自动补全
                if (_g_instance == null)
                    _g_instance = new MiniWorldMapMgr();

                return _g_instance;
            }
        }


        private static MiniWorldMapMgr _g_instance = new MiniWorldMapMgr();

        public MiniWorldMapMgr()
        {
            // These must be set before Init, which derives width, height and mapOffset from them.
            realWidth = 3600.0f;
            realHeight = 1800.0f;

            isFirstEnter = true;
            miniMapScale = DmConstant.MiniMapMaxScale;

            wndCityList = new List<GUIWndMiniCity>();

            Init();
        }

        private float realWidth;
        private float realHeight;

        private float width;
        private float height;

        private Vector2 mapOffset;

        private bool isFirstEnter = true;

        private Vector2 selectFlag;
        private Vector2 homeFlag;

        public bool isInitPos;

        public Vector2 initVector;

        //小地图
        //进入
        public bool IsEnter;

        /// <summary>
        /// Only GetUIToMapCoordinates reads this scale; GetMapToUIPos, GetMapPos, GetFourPoint and
        /// city placement use the unscaled width, height and mapOffset.
        /// </summary>
        public float miniMapScale = DmConstant.MiniMapMaxScale;

        public bool isMoveMapArea;

        private Vector2 clickPos;
        //----------------------------------------核心处理部分Begin----------------------------------------//

        public void OnEnter()
        {
            // Registered on every call and removed in OnQuit, so the two calls should be paired.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, _onUpdate);
            if (isFirstEnter)
            {
                // Also empties the list left by OnDiscard, which discards the windows but does not
                // remove them from it.
                wndCityList.Clear();

                isFirstEnter = false;

                PrefabIndex prefabIndex = new PrefabIndex();
                List<WorldCityInfo> _cityInfoList = new List<WorldCityInfo>(Singleton<WorldMapCityMgr>.instance.WorldCityDic.Values);
                for (int i = 0; i < _cityInfoList.Count; i++)
                {
                    WorldCityInfo cityInfo = _cityInfoList[i];
                    prefabIndex.mainId = cityInfo.refData.MiniMapPrefab(0).Value.MainId;
                    prefabIndex.subId = cityInfo.refData.MiniMapPrefab(0).Value.SubId;

                    GameObject cityGo = PrefabCacheMgr.instance.popItem(prefabIndex, 100, 300);
                    if (cityGo != null)
                    {
                        GUIMonoMiniCity monoMiniCity = cityGo.GetComponent<GUIMonoMiniCity>();
                        GUIWndMiniCity wndCity = new GUIWndMiniCity(monoMiniCity);
                        wndCity.showWnd();
                        wndCity.RefreshCityInfo(cityInfo);

                        SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.RefreshMiniCity(cityGo);

                        cityGo.transform.localScale = Vector3.one;
                        // Placed with the panel's own projection plus the city's offset; a city at
                        // (10, 4) with no offset lands at (25.2, -5.4) + (-1798.2, 0) = (-1773.0,
                        // -5.4).
                        cityGo.transform.localPosition = GetMapToUIPos(new Vector3(cityInfo.refData.PosX, cityInfo.refData.PosY, 0)) + mapOffset + new Vector2(cityInfo.refData.OffsetX, cityInfo.refData.OffsetY);
                        cityGo.SetActive(true);

                        wndCity.UpdateScale(null);

                        wndCityList.Add(wndCity);
                    }
                }
            }

            homeFlag = selectFlag = Singleton<CharacterMgr>.instance.Pos;

            // After InitPointPos(true, v) entries open on v instead of the character's position,
            // until InitPointPos is called again with false.
            Vector3 gop = !isInitPos ? homeFlag : initVector;

            // If the start tile holds a city, the city overload selects the city's own position
            // and shows ownership by city ID; otherwise the tile's ownership is loaded through
            // WorldMapMgr.
            WorldCityInfo cityInfo1 = Singleton<WorldMapMgr>.instance.GetWorldCityInfo(gop);
            if (cityInfo1 != null)
            {
                RefreshClickPos(cityInfo1);
            }
            else
            {
                RefreshClickPos(gop);
            }
            GotoCoordinate(gop);

            IsEnter = true;
        }

        public void OnQuit()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, _onUpdate);
            IsEnter = false;
        }

        public void OnDiscard()
        {
            // Resetting isFirstEnter makes the next OnEnter rebuild the city icons.
            isFirstEnter = true;
            miniMapScale = DmConstant.MiniMapMaxScale;

            if (wndCityList != null)
            {
                for (int i = 0; i < wndCityList.Count; i++)
                {
                    wndCityList[i].discard();
                }
            }
        }

        //基础初始化
        private void Init()
        {
            // With realWidth 3600 and realHeight 1800 these are 1.8 and 0.9 per coordinate step,
            // and mapOffset becomes (-1798.2, 0).
            width = realWidth / 1000.0f / 2.0f;
            height = realHeight / 1000.0f / 2.0f;

            mapOffset = new Vector2(-realWidth / 2.0f + width, 0);

            selectFlag = new Vector2();
            homeFlag = new Vector2();
        }

        private void _onUpdate(object _objs)
        {
        }


        //加载地块归属
        private void LoadGroundMapBelong(int _belongID)
        {
            SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.RefreshMapBelong(_belongID, false);
        }
        //是否点击到地图物件（通过碰撞盒）
        public bool GetCatchName(Vector2 _screenPos)
        {
            RaycastHit hit;
            Ray ray = Singleton<WCGGame>.instance.mainCamera.uiCamera.ScreenPointToRay(_screenPos);

            // True only when the first collider hit by the UI camera's ray is tagged MapArea; any
            // other hit, or none, gives false.
            if (Physics.Raycast(ray, out hit))
            {
                if (hit.transform.tag == "MapArea")
                {
                    return true;
                }
            }
            return false;
        }

        private Vector2 GetScreenPointInRectangle(Vector2 _screenPos)
        {
            var pos = Vector2.zero;
            if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(Singleton<WCGGame>.instance.mainCamera.fullCanvas.transform as RectTransform, _screenPos, Singleton<WCGGame>.instance.mainCamera.uiCamera, out pos))
            {
                Debug.LogError("当前点" + _screenPos + "超出Canvas范围");
            }
            return pos;
        }

        //获取地图位置
        private Vector2 GetMapPos(Vector2 _coordinate)
        {
            Vector2 mapToUIPos = GetMapToUIPos(_coordinate);

            //视野中心
            Vector2 middlePoint = new Vector2(Screen.width / 2, Screen.height / 2);
            middlePoint = GetScreenPointInRectangle(middlePoint);

            // Panel position that puts the tile at the canvas point of the screen centre: the
            // tile's projected position plus mapOffset is subtracted from that centre.
            return middlePoint - mapToUIPos - mapOffset;
        }

        //获取某点
        private Vector2 GetMapToUIPos(Vector2 _coordinate)
        {
            float rowX;
            float rowY;

            // A step in x moves right and down, a step in y right and up; (10, 4) gives
            // ((10+4)*1.8, (4-10)*0.9) = (25.2, -5.4).
            rowX = (_coordinate.x + _coordinate.y) * this.width;
            rowY = (_coordinate.y - _coordinate.x) * this.height;

            return new Vector2(rowX, rowY);
        }

        public Vector2 GetRealUIPos(Vector2 _coordinate)
        {
            return GetMapToUIPos(_coordinate) + mapOffset;
        }

        //设置缩放系数
        public void SetScale(float _value)
        {
            miniMapScale = _value;
        }

        /// <summary>
        /// _isScreenPoint
        /// true:屏幕位置转地块坐标
        /// false:地块坐标转屏幕位置
        /// </summary>
        public Vector2 GetUIToMapCoordinates(Vector2 _pos, bool _isScreenPoint = true)
        {
            float tmpMapWidth = width * miniMapScale;
            float tmpMapHeight = height * miniMapScale;

            Vector2 _mapOffset = new Vector2(-realWidth * miniMapScale / 2.0f + tmpMapWidth, 0);

            Vector2 uiPos = Vector2.zero;
            //屏幕
            if (_isScreenPoint)
            {
                // In screen-point mode _pos is a canvas point, made relative to the map by
                // removing the scaled offset and the panel's current mapUIPos.
                uiPos = _pos - _mapOffset - SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.mapUIPos;
            }
            else
            {
                Vector2 middlePoint = new Vector2(Screen.width / 2, Screen.height / 2);
                middlePoint = GetScreenPointInRectangle(middlePoint);

                // Otherwise _pos is taken as a panel position and subtracted from the canvas
                // centre, the same shape as GetMapPos, so the result is the tile under the view
                // centre.
                uiPos = middlePoint - _mapOffset - _pos;
            }
            //精度准确性
            float piox = 0.000001f;
            if (uiPos.x < 0)
            {
                uiPos.x = uiPos.x - piox;
            }
            else
            {
                uiPos.x = uiPos.x + piox;
            }
            if (uiPos.y < 0)
            {
                uiPos.y = uiPos.y - piox;
            }
            else
            {
                uiPos.y = uiPos.y + piox;
            }
            // rowX and rowY are uiPos floored to a multiple of the cell size: the int cast
            // truncates toward zero, so a negative value steps one more cell down.
            float rowX = (int)(uiPos.x / tmpMapWidth) * tmpMapWidth;
            if (uiPos.x < 0) rowX -= tmpMapWidth;
            float rowY = (int)(uiPos.y / tmpMapHeight) * tmpMapHeight;
            if (uiPos.y < 0) rowY -= tmpMapHeight;
            // Each grid cell is split by a diagonal whose direction alternates with the parity of
            // column plus row; which side of it uiPos lies on picks the cell corner whose diamond
            // holds the point, and in both branches that corner's column and row have equal
            // parity.
            if (((int)(Mathf.Round(Mathf.Abs(rowX) / tmpMapWidth) % 2.0f + Mathf.Round(Mathf.Abs(rowY) / tmpMapHeight) % 2.0f) % 2 == 0))
            {
                float pointX = rowX + tmpMapWidth - uiPos.x;
                float pointY = pointX * tmpMapHeight / tmpMapWidth + rowY;
                if (pointY < uiPos.y)
                {
                    rowX += tmpMapWidth;
                    rowY += tmpMapHeight;
                }
            }
            else
            {
                float pointX = uiPos.x - rowX;
                float pointY = pointX * tmpMapHeight / tmpMapWidth + rowY;
                if (pointY < uiPos.y)
                {
                    rowY += tmpMapHeight;
                }
                else
                {
                    rowX += tmpMapWidth;
                }
            }
            // Inverse of GetMapToUIPos: with column a = x + y and row b = y - x, x = (a - b) / 2
            // and y = b + x; a = 14, b = -6 gives x = 10, y = 4.
            int x = (int)((Mathf.Round(rowX / tmpMapWidth) - Mathf.Round(rowY / tmpMapHeight)) / 2.0f);
            int y = (int)(Mathf.Round(rowY / tmpMapHeight) + x);
            return new Vector2(x, y);
        }

        //定位
        public void GotoCoordinate(Vector2 _coordinate)
        {
            SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.RefreshMapPos(GetMapPos(_coordinate));
        }

        //获取小地图处四个顶点
        public List<Vector2> GetFourPoint()
        {
            // Each map corner is moved 160 coordinates inward along both axes before projection.
            float offset = 160.0f;

            //视野中心
            Vector2 middlePoint = new Vector2(Screen.width / 2, Screen.height / 2);
            middlePoint = GetScreenPointInRectangle(middlePoint);

            middlePoint = middlePoint - mapOffset;

            Vector2 oneVec2 = middlePoint - GetMapToUIPos(new Vector2(0, 0) + new Vector2(offset, offset));
            Vector2 twoVec2 = middlePoint - GetMapToUIPos(new Vector2(DmConstant.MapWidth - 1, 0) + new Vector2(-offset, offset));
            Vector2 thrVec2 = middlePoint - GetMapToUIPos(new Vector2(0, DmConstant.MapHeight - 1) + new Vector2(offset, -offset));
            Vector2 fouVec2 = middlePoint - GetMapToUIPos(new Vector2(DmConstant.MapWidth - 1, DmConstant.MapHeight - 1) + new Vector2(-offset, -offset));

            // The points mix x and y from different projected corners, so together they form an
            // axis-aligned rectangle.
            List<Vector2> posList = new List<Vector2>();

            //上
            posList.Add(new Vector2(fouVec2.x, thrVec2.y));
            //左
            posList.Add(new Vector2(oneVec2.x, thrVec2.y));
            //下
            posList.Add(new Vector2(oneVec2.x, twoVec2.y));
            //右
            posList.Add(new Vector2(fouVec2.x, twoVec2.y));

            return posList;
        }

        //刷新选中框
        public void RefreshClickPos(Vector2 _coordinate)
        {
            selectFlag = _coordinate;

            SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.RefreshMapCoordinate(_coordinate);
            // Ownership is fetched with LoadGroundMapBelong as the callback, which refreshes the
            // panel with the owner ID and false; the city overload passes the city ID and true
            // directly.
            Singleton<WorldMapMgr>.instance.GetGroundMapBelong(_coordinate, LoadGroundMapBelong);
        }

        //刷新选中框
        public void RefreshClickPos(WorldCityInfo _cityInfo)
        {
            selectFlag = new Vector2(_cityInfo.refData.PosX, _cityInfo.refData.PosY);

            SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.RefreshMapCoordinate(selectFlag);

            SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.RefreshMapBelong(_cityInfo.refData.Id, true);
        }

        //设置点击位置
        public void SetClickPos(Vector2 _pos)
        {
            clickPos = _pos;
            // OnClick acts only when this press hit the map area, so SetClickPos must come first.
            isMoveMapArea = GetCatchName(clickPos);
        }

        //点击
        public void OnClick()
        {
            if (isMoveMapArea)
            {
                Vector2 _coordinate = GetScreenPointInRectangle(clickPos);
                _coordinate = GetUIToMapCoordinates(_coordinate);

                // Clamping moves an off-map click onto the nearest edge tile, so x = -3 becomes 0
                // and x = MapWidth + 5 becomes MapWidth - 1.
                _coordinate.x = Mathf.Clamp(_coordinate.x, 0, DmConstant.MapWidth - 1);
                _coordinate.y = Mathf.Clamp(_coordinate.y, 0, DmConstant.MapHeight - 1);

                if (_coordinate.x >= 0 && _coordinate.y >= 0 && _coordinate.x < DmConstant.MapWidth && _coordinate.y < DmConstant.MapHeight)
                {
                    RefreshClickPos(_coordinate);
                }
            }
        }

        public void InitPointPos(bool _show, Vector2 _vec)
        {
            isInitPos = _show;
            initVector = _vec;
        }
        //----------------------------------------核心处理部分End----------------------------------------//
    }
}
