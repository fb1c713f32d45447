/*
 * Pools 3D actor races for one model index. Items are copies of the template placed under
 * "3DModel_Root" at the scene origin. Reset puts the item back to idle before it is reused.
 * Discard releases the GameObject. The constructor registers the pool with SLGGameResModule.
 */
using UnityEngine;
using GarvaFen;
using SCGGameConst;
using XLua;
using ExcelConfig;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public partial class WCGActor3DModelCache : _AALCacheController<WCGActorRace, WCGActorRace>, SLGResCacheInterface
    {
        private WCGModelIndex _m_modelIndex;
        private GameObject _m_gRootGo;
        /// <summary>
        /// The pool is bounded at 1 and 50. Unlike the 2D pool, its root has no parent.
        /// </summary>
        public WCGActor3DModelCache(WCGModelIndex _index) : base(1, 50)
        {
            _m_modelIndex = _index;

            _m_gRootGo = new GameObject();
            _m_gRootGo.name = "3DModel_Root";
            _m_gRootGo.transform.position = Vector3.zero;

            SLGGameResModule.instance.AddResCache(this);
        }

        protected override WCGActorRace _createItem(WCGActorRace _template)
        {
            if(null == _template)
            {
                return null;
            }

            var _tempActor = GameObject.Instantiate(_template);

            if(null != _tempActor.transform)
            {
                _tempActor.transform.SetParent(_m_gRootGo.transform);
            }
            return _tempActor;
        }

        protected override void _discardItem(WCGActorRace _item)
        {
            if(null == _item || null == _item.transform)
            {
                return;
            }
            ALCommon.releaseGameObj(_item);
        }

        protected override string _warningTxt
        {
            // For example, mainId 3 and subId 1 give "3dmodel_3_1".
            get { return "3dmodel_" + _m_modelIndex.mainId + "_" + _m_modelIndex.subId; }
        }

        protected override void _onInit(WCGActorRace _template)
        {
        }

        protected override void _resetItem(WCGActorRace _item)
        {
            if(null == _item || null == _item.transform)
            {
                return;
            }

            _item.transform.SetParent(_m_gRootGo.transform);
            // Unlike the 2D pool, the GameObject stays active, and only the zero scale hides it.
            // Only the unit layer is set, and the animator is touched only when one is present.
            _item.transform.localScale = Vector3.zero;
            if(null != _item.animator)
            {
                _item.animator.speed = 1;
                _item.animator.SetTrigger("idle");
            }

            _item.initShow();
            _item.setLayer(WCGResCommon.WCG_C_LAYER_UNIT);
        }

        void SLGResCacheInterface.discard()
        {
            discard();
        }
    }
}
