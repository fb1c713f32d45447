/*
 * Pools 2D actor models for one model index. Items are copies of the template placed under
 * "2DModel_Root", which hangs under the main city root of WCGGUISceneMain. A new copy gets init
 * once. Reset puts the item back to an idle, hidden state before it is reused. Discard releases
 * the GameObject. The constructor registers the pool with SLGGameResModule.
 */
using GarvaFen;
using UnityEngine;
using SCGGameConst;
using SLGGame.RefData;
using XLua;
using ExcelConfig;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public partial class WCGActor2DModelCache : _AALCacheController<WCGActorModel, WCGActorModel>, SLGResCacheInterface
    {
        private WCGModelIndex _m_modelIndex;
        private GameObject _m_gRootGo;
        /// <summary>
        /// The pool is bounded at 1 and 50. The main city root must exist when the pool is
        /// constructed.
        /// </summary>
        public WCGActor2DModelCache(WCGModelIndex _index) : base(1, 50)
        {
            _m_modelIndex = _index;

            _m_gRootGo = new GameObject();
            _m_gRootGo.name = "2DModel_Root";
            _m_gRootGo.transform.parent = _ATWCGBasicUIScene<WCGGUISceneMain>.instance.MainCityRoot.transform;
            _m_gRootGo.transform.position = Vector3.zero;

            SLGGameResModule.instance.AddResCache(this);
        }

        protected override WCGActorModel _createItem(WCGActorModel _template)
        {
            if(null == _template)
            {
                return null;
            }

            var _tempActor = GameObject.Instantiate(_template);
            if(null != _tempActor)
            {
                // init runs only once per instance, at creation. Reuse goes through _resetItem
                // instead.
                _tempActor.init();
                if(null != _tempActor.transform)
                {
                    _tempActor.transform.SetParent(_m_gRootGo.transform);
                }
            }
            return _tempActor;
        }

        protected override void _discardItem(WCGActorModel _item)
        {
            if(null == _item || null == _item.transform)
            {
                return;
            }

            ALCommon.releaseGameObj(_item);
        }

        protected override string _warningTxt
        {
            // For example, mainId 3 and subId 1 give "2dmodel_3_1".
            get { return "2dmodel_" + _m_modelIndex.mainId + "_" + _m_modelIndex.subId; }
        }

        protected override void _onInit(WCGActorModel _template)
        {
        }

        /// <summary>
        /// Returns a used model to a neutral, hidden state under the pool root. It gets zero scale,
        /// speed 1, the ground showing, a stopped FSM with no 2D state, unit layers and the idle
        /// trigger. The GameObject is then disabled. Items without a transform are skipped.
        /// </summary>
        protected override void _resetItem(WCGActorModel _item)
        {
            if(null == _item || null == _item.transform)
            {
                return;
            }

            _item.transform.SetParent(_m_gRootGo.transform);
            _item.transform.localScale = Vector3.zero;
            _item.changeAnimSpeed(1);
            _item.setGroundShow(true);

            if(null != _item.FSM)
            {
                _item.FSM.Set2DAnimState(Actor2DAnimState.None);
                _item.FSM.StopFSM();
            }
            _item.initShow();

            _item.setLayer(WCGResCommon.WCG_C_LAYER_UNIT, WCGResCommon.WCG_C_LAYER_UNIT_SHADOW, WCGResCommon.WCG_C_LAYER_TRIGGER);
            // The trigger is set while the object is still active, before it is disabled on the
            // next line.
            _item.setTrigger("idle");
            ALUGUICommon.setGameObjEnable(_item.gameObject, false);
        }

        void SLGResCacheInterface.discard()
        {
            discard();
        }
    }
}
