/*
 * Places new city buildings and tracks their views once their models are ready. Each
 * CreateBuilding stores the target position and the caller's callback in fields, then
 * _setSelectBuilding asks the cache manager's popItem for a view and wraps the callback. When the
 * model arrives, the wrapper registers the view in dictViews under its collider object's instance
 * ID and runs Init on it. Lookup, removal, activation and discard therefore only see views whose
 * load has finished. One overload finds a free cell by spiralling outward over the terrain grid
 * from the cell under the screen centre.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace SLGGame
{
    public class CityBuildingFactory
    {

        private Vector3 _m_vCreatePoint;                                                          //需要创建建筑的位置
        private Vector2 _m_vScreenPos;                                                              //城市屏幕中心点坐标
        
        /// <summary>
        /// A single field shared by all creates, holding the latest caller's callback. Each create
        /// captures its own callback when it starts, so each completion invokes its own.
        /// </summary>
        private Action<BaseBuildingModel, CityBuildingView>                 createBuildingCallBack;



        /// <summary>
        /// Keyed by ColliderGo.GetInstanceID(); a view is added here only through
        /// GetBuildingCallBack.
        /// </summary>
        private Dictionary<long, CityBuildingView> dictViews = new Dictionary<long, CityBuildingView>();

        public CityBuildingFactory()
        {
            // The centre is taken once here, for example (960, 540) on a 1920×1080 screen, and is
            // not updated afterwards.
            _m_vScreenPos = new Vector2(UnityEngine.Screen.width / 2f, UnityEngine.Screen.height / 2f);
        }
        /// <summary>
        /// Null entries are skipped; every other registered view is discarded before the map is
        /// emptied.
        /// </summary>
        public void discard()
        {
            foreach (var item in dictViews.Values)
            {
                if (item != null)
                {
                    item.Discard();
                }
            }

            dictViews.Clear();
        }

        /// <summary>
        /// PVP专用
        /// </summary>
        public CityBuildingView CreateBuilding(BaseBuildingModel info,  Action<BaseBuildingModel, CityBuildingView> _delegate = null)
        {
            // The position comes from the spiral search around the screen centre.
            _m_vCreatePoint = GetPosBySpiralTraversal(info);
            createBuildingCallBack = _delegate;
            return _setSelectBuilding(info,true);
        }
        /// <summary>
        /// 主城创建建筑用
        /// </summary>
        public CityBuildingView CreateBuilding(BaseBuildingModel info, Vector3 position, Action<BaseBuildingModel, CityBuildingView> _delegate = null)
        {
            // The caller supplies the world position directly.
            _m_vCreatePoint = position;
            createBuildingCallBack = _delegate;
            return _setSelectBuilding(info, false);
        }

        /// <summary>
        /// Unknown IDs are ignored, including the IDs of views whose load has not yet finished.
        /// </summary>
        public void RemoveBuilding(long _instanceID)
        {
            if (dictViews.ContainsKey(_instanceID))
            {
                dictViews[_instanceID].Discard();
                dictViews.Remove(_instanceID);
            }
        }
        protected CityBuildingView _setSelectBuilding(BaseBuildingModel buildingInfo,bool _isPreview)
        {
            // The factory always passes its own callback, which registers the view and then
            // forwards to the createBuildingCallBack value captured for this create.
            Action<BaseBuildingModel, CityBuildingView> callBack = createBuildingCallBack;
            // _m_vCreatePoint is passed by value here, so a later create that overwrites the field
            // does not move this building.
            CityBuildingView m_sCreateView = CityBuildMgr.instance.buildingCaheMgr.popItem(buildingInfo, _m_vCreatePoint, (info, view) =>
            {
                GetBuildingCallBack(info, view);
                callBack?.Invoke(info, view);
            });
            return m_sCreateView;
           
        }


        private void GetBuildingCallBack(BaseBuildingModel info, CityBuildingView _m_sCreateView)
        {
            // Indexer assignment replaces any earlier view with the same collider ID instead of
            // throwing.
            dictViews[_m_sCreateView.ColliderGo.GetInstanceID()] = _m_sCreateView;
            RefreshBuilding(_m_sCreateView);

        }

        private void RefreshBuilding(CityBuildingView _m_sCreateView)
        {
            if (_m_sCreateView == null)
                return;
            _m_sCreateView.Init(0f);
           
        }

        /// <summary>
        /// Converts a screen position to a ground point through the city camera's raycast.
        /// </summary>
        public Vector3 GetPos(Vector2 _screenPos)
        {
            RaycastHit hit;
            Singleton<CityBuildCameraControl>.instance.isHitGround(_screenPos, out hit);
            return hit.point;

        }

        public CityBuildingView GetBuildingViewById(long id)
        {
            CityBuildingView viewModel = null;
            dictViews.TryGetValue(id, out viewModel);
            return viewModel;
        }

        /// <summary>
        /// Tries the cell under the screen centre first. If that cell is out of range or cannot be
        /// used, it walks a square spiral: steps cycle through the offsets (0,1), (1,0), (0,-1),
        /// (-1,0), and the leg length grows by one after every two legs, giving legs of 1, 1, 2, 2,
        /// 3, 3 and so on. From (5,5) the walk visits (5,6), (6,6), (6,5), (6,4), (5,4), (4,4), and
        /// so on.
        /// </summary>
        public Vector3 GetPosBySpiralTraversal(BaseBuildingModel _info)
        {
            RaycastHit hit;
            BaseMapModel  mapModel = null;
            if (Singleton<CityBuildCameraControl>.instance.isHitGround(_m_vScreenPos, out hit))
            {
                // The map is chosen by the tag of the collider hit at the screen centre.
                mapModel = Singleton<CityMapModel>.instance.GetMapInfoByMapTag(hit.collider.tag);
            }

            if (mapModel != null)
            {
                DLMapPos point = mapModel.WorldPointToMapPoint(hit.point);
                int[,] tempTerrains = mapModel.MapTerrains;
                // A centre cell that is inside the grid and placeable is used as is, without any
                // spiral.
                if (point.x < tempTerrains.GetLength(0) && point.z < tempTerrains.GetLength(1)
                    && Singleton<CityMapModel>.instance.IsCanSetByPosition(_info, mapModel, point))
                {
                    _m_vCreatePoint  = mapModel.MapPointToWorldPoint(point);
                    return _m_vCreatePoint;
                }
                else
                {
                    List<DLMapPos> directs = new List<DLMapPos>();
                    directs.Add(new DLMapPos(0,1));
                    directs.Add(new DLMapPos(1,0));
                    directs.Add(new DLMapPos(0,-1));
                    directs.Add(new DLMapPos(-1,0));

                    int outMapSizeCount = 1;//表示螺旋向外1,2,4,8的规律变化
                    int outMapSizeIndex = 0;//用于setp的循环
                    int trySetCount     = 0;//每次步进

                    while (true)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            for (int j = 0; j < outMapSizeCount; j++)
                            {
                                point += directs[outMapSizeIndex];
                                // Cells beyond the grid's size are stepped over and not counted as
                                // a try.
                                if (point.x < tempTerrains.GetLength(0) && point.z < tempTerrains.GetLength(1))
                                {
                                    if (Singleton<CityMapModel>.instance.IsCanSetByPosition(_info, mapModel, point))
                                    {
                                        Debug.Log("找到位置,坐标为:" + point.ToString() + "查找次数:" + trySetCount);
                                        return mapModel.MapPointToWorldPoint(point);
                                    }
                                    else
                                    {
                                        trySetCount++;
                                        // Once the number of rejected in-grid cells reaches the
                                        // grid's area, for example 100 for a 10×10 grid, the
                                        // search gives up and returns the ground point under the
                                        // screen centre.
                                        if (trySetCount >= (tempTerrains.GetLength(0) * tempTerrains.GetLength(1)))
                                        {
                                            return GetPos(_m_vScreenPos);
                                        }
                                    }
                                }
                            }
                            // Each leg turns to the next offset, wrapping back to the first after
                            // the fourth.
                            outMapSizeIndex++;
                            if (outMapSizeIndex >= directs.Count)
                                outMapSizeIndex = 0;
                        }
                        outMapSizeCount++;

                        // Checked once per pair of legs as a second limit on the search, with the
                        // same fallback.
                        if (trySetCount >= 10000)
                        {
                            Debug.LogError(tempTerrains.GetLength(0) + "   X   " + tempTerrains.GetLength(1));
                            Debug.LogError(tempTerrains.GetLength(0) * tempTerrains.GetLength(1));
                            Debug.LogError("出现死循环,代码保护");
                            return GetPos(_m_vScreenPos);
                        }
                    }
                }
            }
            else
            {
                // If there is no ground hit or no map matches the tag, it falls back to the ground
                // point under the screen centre.
                return GetPos(_m_vScreenPos);
            }
        }



        /// <summary>
        /// Affects only views that are registered in dictViews.
        /// </summary>
        public void SetAllBuildingActive(bool _active)
        {
            foreach (var item in dictViews.Values)
            {
                item.SetActive(_active);
            }
        }

    }
}
