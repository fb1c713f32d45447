/*
 * Builds the hidden outline for one building: a parent object holding a pooled tile for each
 * border cell of a width-by-length grid. The manager creates it, then recolors, moves, shows or
 * hides it through the parent. clear returns every tile to the manager's pool and destroys the
 * parent. The tile list is fixed at construction, so recoloring only walks the tiles that already
 * exist.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public partial class BuildingAreaTipObj
    {
        private long _m_lBuildingUID;
        private List<BuildingAreaTipItem> _m_lBuildingAreaView;
        private BuildingAreaTipItem _m_tempTip;
        private GameObject _m_gParent;

        public long BuildingUID
        {
            get { return _m_lBuildingUID; }
            // Renaming the parent keeps its hierarchy name equal to the uid the manager uses as
            // the key.
            set
            {
                _m_lBuildingUID = value;
                _m_gParent.name = _m_lBuildingUID.ToString();
            }
        }

        public BuildingAreaTipObj(long _uid, int _length, int _width, Vector3 _pos)
        {
            _m_lBuildingAreaView = new List<BuildingAreaTipItem>();

            _m_lBuildingUID = _uid;
            _m_gParent = new GameObject();
            _m_gParent.name = _uid.ToString();
            _m_gParent.transform.rotation = new Quaternion(0.3f, 0f, 0f, 0.9f);
            _m_gParent.transform.SetParent(BuildingAreaTipMgr.instance.RootGo.transform);
            _m_gParent.transform.position = _pos;

            //生成地块tip
            float _x;
            float _z;
            WCGBuildingAreaView _go;
            BuildingAreaTipItem _point;
            for (int i = 0; i < _width; i++)
            {
                for (int j = 0; j < _length; j++)
                {
                    // Only perimeter cells get a tile: a 3 by 3 area gets 8 of its 9 cells, and
                    // when either side is 1, every cell counts.
                    if (i == 0 || j == 0 || i == _width - 1 || j == _length - 1)
                    {
                        _go = BuildingAreaTipMgr.instance.Cache.popItem();
                        // When the pool runs dry, break leaves only the inner loop, so later rows
                        // still try to pop a tile.
                        if (null == _go) { break; }
                        // Cells are laid out diagonally in the parent's local space. For example,
                        // i=0, j=0 gives x=(0-0-2)*0.27=-0.54 and z=0, and j=1 gives x=-0.27 and
                        // z=0.175. The z value is written into local y.
                        _x = (j - i - 2) * 0.54f * 0.5f;
                        _z = (j + i) * 0.35f * 0.5f;
                        _go.gameObject.SetActive(true);
                        _go.gameObject.transform.parent = _m_gParent.transform;
                        _go.gameObject.transform.localRotation = Quaternion.identity;
                        _go.gameObject.transform.localPosition = new Vector3(_x, _z, 0);

                        _point = new BuildingAreaTipItem(_x, _z, _go);
                        _m_lBuildingAreaView.Add(_point);
                    }
                }
            }

            //隐藏
            _m_gParent.SetActive(false);
        }

        /// <summary>
        /// The parent is shown even when there are no tiles. It is only moved to pos and recolored
        /// when tiles exist.
        /// </summary>
        public void changeAreaTips(SLGBuildingAreaColorType _type,Vector3 pos)
        {
            if (!_m_gParent.activeInHierarchy)
            {
                _m_gParent.SetActive(true);
            }

            if (_m_lBuildingAreaView.Count == 0)
            {
                return;
            }
            _m_gParent.transform.position = pos;
            for (int i = 0; i < _m_lBuildingAreaView.Count; i++)
            {
                _m_tempTip = _m_lBuildingAreaView[i];
                if (_m_tempTip == null) { continue; }
                _m_tempTip.refreshColor(_type);
            }
        }
        /// <summary>
        /// Works like the overload above but leaves the position unchanged. OnBeginDrawBuilding
        /// uses it to recolor every other building.
        /// </summary>
        public void changeAreaTips(SLGBuildingAreaColorType _type)
        {
            if (!_m_gParent.activeInHierarchy)
            {
                _m_gParent.SetActive(true);
            }

            if (_m_lBuildingAreaView.Count == 0)
            {
                return;
            }
          
            for (int i = 0; i < _m_lBuildingAreaView.Count; i++)
            {
                _m_tempTip = _m_lBuildingAreaView[i];
                if (_m_tempTip == null) { continue; }
                _m_tempTip.refreshColor(_type);
            }
        }

        //回收阶段
        public void clear()
        {
            for (int i = 0; i < _m_lBuildingAreaView.Count; i++)
            {
                // Tiles are moved under the shared root before the pool takes them back, because
                // destroying the parent below would destroy its children too.
                _m_lBuildingAreaView[i].discard().transform.SetParent(BuildingAreaTipMgr.instance.RootGo.transform);
                BuildingAreaTipMgr.instance.Cache.pushBackCacheItem(_m_lBuildingAreaView[i].discard());
            }
            _m_lBuildingAreaView.Clear();

            GameObject.Destroy(_m_gParent);
        }

        public void SetActive(bool _active)
        {
            _m_gParent.SetActive(_active);
        }

        public void SetPos(Vector3 _pos)
        {
            _m_gParent.transform.position = _pos;
        }
    }
}
