/*
 * Pools player city point info widgets, copying the template component and wrapping each copy in a
 * GUIWndPlayerCityPointInfo. Unlike the mob and resource pools, it owns its own root,
 * "PointInfoPool_Root". That root is placed under the main camera's GAME_WORLD_UI layer transform.
 * The overrides give the base cache controller its create, reset (hide) and discard steps. The
 * constructor registers the pool with SLGGameResModule for discarding through
 * SLGResCacheInterface.
 */
using GarvaFen;
using UnityEngine;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public partial class PlayerCityPointInfoUICache : _AALUICacheController<GUIWndPlayerCityPointInfo, GUIMonoPlayerCityPointInfo>, SLGResCacheInterface
    {
        // The transform every pooled item is parented under.
        private Transform _m_tParentTrans;
        // The pool root the items hang under, built on first use.
        private GameObject _m_gRootGo;

        public PlayerCityPointInfoUICache(int _minCount, int _maxCount) : base(_minCount, _maxCount)
        {
            // Reading the property here builds the root during construction. WCGGame's main camera
            // and its GAME_WORLD_UI layer must therefore already exist.
            _m_tParentTrans = PlayerPrefabRootGo.transform;
            SLGGameResModule.instance.AddResCache(this);
        }

        public GameObject PlayerPrefabRootGo
        {
            get
            {
                // Built once and then reused. Items are parented to the transform that the
                // constructor captured.
                if(null == _m_gRootGo)
                {
                    _m_gRootGo = new GameObject();
                    _m_gRootGo.name = "PointInfoPool_Root";
                    // The root is zeroed in local space under the layer transform, so it sits at
                    // the layer's origin with the layer's scale.
                    _m_gRootGo.transform.parent = Singleton<WCGGame>.instance.mainCamera.getLayerTransform(GarvaFen.EALUIWndLayer.GAME_WORLD_UI);
                    _m_gRootGo.transform.localPosition = Vector3.zero;
                    _m_gRootGo.transform.localScale = Vector3.one;
                }
                return _m_gRootGo;
            }
        }

        protected override GUIWndPlayerCityPointInfo _createItem(GUIMonoPlayerCityPointInfo _template)
        {
            if(null == _template)
            {
                return null;
            }

            GUIMonoPlayerCityPointInfo _state = GameObject.Instantiate<GUIMonoPlayerCityPointInfo>(_template);
            if(null == _state)
            {
                return null;
            }

            // SetParent keeps the world position by default, so local position and scale are reset
            // right after it.
            _state.transform.SetParent(_m_tParentTrans);
            _state.transform.localPosition = Vector3.zero;
            _state.transform.localScale = Vector3.one;
            GUIWndPlayerCityPointInfo _tempInfo = new GUIWndPlayerCityPointInfo(_state);
            if(null == _tempInfo)
            {
                ALCommon.releaseGameObj(_state);
                return null;
            }

            return _tempInfo;
        }

        protected override string _warningTxt
        {
            get { return "PlayerCityPointInfoUICache"; }
        }

        protected override void _discardItem(GUIWndPlayerCityPointInfo _item)
        {
            if (null != _item)
            {
                _item.discard();
            }
        }

        protected override void _onInit(GUIMonoPlayerCityPointInfo _template)
        {
        }

        protected override void _resetItem(GUIWndPlayerCityPointInfo _item)
        {
            if(null != _item)
            {
                // Resetting only hides the window and changes nothing else on the item.
                _item.hideWnd();
            }
        }

        void SLGResCacheInterface.discard()
        {
            discard();
        }
    }
}
