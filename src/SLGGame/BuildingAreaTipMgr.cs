/*
 * Keeps one placement-grid outline per building, keyed by building uid, under a single root object
 * that survives scene loads. A singleton owns the dictionary, the root and the tile pool. Init
 * must run before any tip is added, because each new BuildingAreaTipObj pops its tiles from that
 * pool while it is being built. Tips are created hidden, then shown, recolored and moved by uid
 * through this manager, and clear or RemoveTipsObj hands their tiles back to the pool.
 */
using UnityEngine;
using System.Collections.Generic;

namespace SLGGame
{
    public partial class BuildingAreaTipMgr
    {
        private WCGBuildingAreaTipGoCache _m_gcCache;
        private GameObject _m_sRootGo;
        private static BuildingAreaTipMgr _g_instance = new BuildingAreaTipMgr();

        #region Cache

        //缓存
        private Dictionary<long, BuildingAreaTipObj> _m_dBuildingAreaTipObj;    //存储建筑地块标识
        #endregion

        public static BuildingAreaTipMgr instance
        {
            get
            {
                if (_g_instance == null)
                {
                    _g_instance = new BuildingAreaTipMgr();
                }
                return _g_instance;
            }
        }

        public WCGBuildingAreaTipGoCache Cache
        {
            get { return _m_gcCache; }
        }

        
        public GameObject RootGo
        {
            get {return _m_sRootGo ;}
        }


        public BuildingAreaTipMgr()
        {
            _m_dBuildingAreaTipObj = new Dictionary<long, BuildingAreaTipObj>();

            // Every tip parent and every returned tile is placed under this root, and
            // DontDestroyOnLoad keeps the root and its children alive across scene loads.
            _m_sRootGo = new GameObject();
            _m_sRootGo.name = "area_tip_root";

            GameObject.DontDestroyOnLoad(_m_sRootGo);
        }

        public void Init()
        {
            //生成缓存对象
            _m_gcCache = new WCGBuildingAreaTipGoCache();
            // The pool is filled from a prefab held by the common info singleton. Until this runs,
            // Cache is null, so the BuildingAreaTipObj constructor cannot pop tiles.
            _m_gcCache.init(SLGGameCommonInfo.instance.obj.prefab_Go);
        }

        //回收阶段
        public void clear()
        {
            // Each tip returns its tiles to the pool and destroys its own parent before the
            // dictionary is emptied. The root object itself stays.
            foreach (var item in _m_dBuildingAreaTipObj.Values)
            {
                item.clear();
            }
            _m_dBuildingAreaTipObj.Clear();
        }

        /// <summary>
        /// 加入地块tip模型
        /// </summary>
        /// <param name="_uid"></param>
        /// <param name="_length"></param>
        /// <param name="_width"></param>
        /// <param name="_pos"></param>
        public void AddAreaTipsObj(long _uid, int _length, int _width, Vector3 _pos)
        {
            // A duplicate uid is logged and ignored, so the existing tip keeps its size and
            // position.
            if (_m_dBuildingAreaTipObj.ContainsKey(_uid))
            {
                Debug.LogError("重复加入地板tip,ID为:" + _uid);
                return;
            }

            _m_dBuildingAreaTipObj.Add(_uid, new BuildingAreaTipObj(_uid, _length, _width, _pos));
        }

        /// <summary>
        /// 移除tips
        /// </summary>
        /// <param name="_uid"></param>
        public void RemoveTipsObj(long _uid)
        {
            if (_m_dBuildingAreaTipObj.ContainsKey(_uid))
            {
                _m_dBuildingAreaTipObj[_uid].clear();
                _m_dBuildingAreaTipObj.Remove(_uid);
            }
        }

        public void ChangeAreaTips(long _uid, bool _isCanSet, Vector3 _pos)
        {
            if (!_m_dBuildingAreaTipObj.ContainsKey(_uid))
            {
                Debug.LogError("找不到地板tip,ID为:" + _uid);
                return;
            }

            // The flag only picks the color: true gives CAN_BUILD and false gives NOT_CAN_BUILD.
            // In both cases the tip is shown and moved to _pos.
            if (_isCanSet)
            {
                _m_dBuildingAreaTipObj[_uid].changeAreaTips(SLGBuildingAreaColorType.CAN_BUILD, _pos);
            }
            else
            {
                _m_dBuildingAreaTipObj[_uid].changeAreaTips(SLGBuildingAreaColorType.NOT_CAN_BUILD, _pos);
            }

        }

        public void SetAllAcitve(bool _active)
        {
            foreach (var item in _m_dBuildingAreaTipObj.Values)
            {
                item.SetActive(_active);
            }
        }

        /// <summary>
        /// 开始拖动建筑
        /// </summary>
        /// <param name="_uid"></param>
        public void OnBeginDrawBuilding(long _uid)
        {
            // Every other tip is shown and painted BUILD_OCCUPY, because changeAreaTips activates
            // a hidden parent. The dragged building's own tip is left untouched.
            foreach (var item in _m_dBuildingAreaTipObj.Values)
            {
                if (item.BuildingUID != _uid)
                {
                    item.changeAreaTips(SLGBuildingAreaColorType.BUILD_OCCUPY);
                }
            }
        }

        public void OnEndDrawBuilding(long _uid)
        {
            // Hides all other tips again, and the dragged building's tip keeps its current
            // visibility.
            foreach (var item in _m_dBuildingAreaTipObj.Values)
            {
                if (item.BuildingUID != _uid)
                {
                    item.SetActive(false);
                }
            }
        }
        /// <summary>
        /// 改变tips id
        /// </summary>
        /// <param name="_oldUID"></param>
        /// <param name="_newUID"></param>
        public void ChangeBuildingUID(long _oldUID, long _newUID)
        {
            if (_m_dBuildingAreaTipObj.ContainsKey(_oldUID))
            {
                // The setter also renames the parent object. The new uid must not already be a
                // key, because Dictionary.Add throws on a duplicate. Add reads the object through
                // the old key, so the removal has to come after it.
                _m_dBuildingAreaTipObj[_oldUID].BuildingUID = _newUID;
                _m_dBuildingAreaTipObj.Add(_newUID, _m_dBuildingAreaTipObj[_oldUID]);
                _m_dBuildingAreaTipObj.Remove(_oldUID);
            }
            else
            {
                Debug.LogError("要改变地板tip不存在,ID为:" + _oldUID);
            }
        }

        public void SetAreaTipsPos(long _uid, Vector3 _pos)
        {
            if (!_m_dBuildingAreaTipObj.ContainsKey(_uid))
            {
                Debug.LogError("找不到地板tip,ID为:" + _uid);
                return;
            }
            // Moves the tip without changing its color or visibility.
            _m_dBuildingAreaTipObj[_uid].SetPos(_pos);
        }
    }
}
