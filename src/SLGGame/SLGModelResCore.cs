/*
 * Loads model GameObjects through a singleton object core that registers itself with
 * SLGGameResModule when constructed. For each (mainId, subId) pair the core creates an
 * SLGModelLoadedObjInfo, which resolves the bundle path and object name through SLGSOModel and
 * wraps results in SLGModelResObj. Callers share the loaded GameObject directly, because cloning
 * returns it without instantiating a copy.
 */
using ALCallBack;
using UnityEngine;
using GarvaFen;
using XLua;

namespace SLGGame
{
    public class SLGModelResCore : _ATALObjCore<GameObject>, SLGResCoreInterface
    {
        public SLGModelResCore()
        {
            // Registration happens in the constructor, so every new instance, including one
            // rebuilt by the getter, is added to the module.
            SLGGameResModule.instance.AddResCore(this);
        }

        private static SLGModelResCore _g_instance = new SLGModelResCore();
        public static SLGModelResCore instance
        {
            get {
                if (_g_instance == null)
                {
                    _g_instance = new SLGModelResCore();
                }
                return _g_instance;
            }
        }

        /// <summary>
        /// 注销已加载资源信息的引用
        /// </summary>
        public void discard()
        {
            // Drops the core's references to loaded infos; loaded objects are not released here.
            _m_dLoadedObjInfoDic.Clear();
        }

        protected override _ATALLoadedObjInfo<GameObject> _createLoadedObjInfo(int _mainId, int _subId)
        {
            return new SLGModelLoadedObjInfo(_mainId, _subId);
        }

        public class SLGModelLoadedObjInfo : _ATALLoadedObjInfo<GameObject>
        {

            protected internal SLGModelLoadedObjInfo(SLGModelIndex _indexInfo) : base(_indexInfo)
            {}
            
            protected internal SLGModelLoadedObjInfo(int _mainId, int _subId) : base(_mainId, _subId)
            {}

            protected override string _getAssetPath(int _mainId, int _subId)
            {
                // The bundle path depends only on the main id; the sub id only selects the object
                // name below.
                return SLGSOModel.GetAssetPath(_mainId);
            }

            protected override string _getObjName(int _mainId, int _subId)
            {
                return SLGSOModel.GetObjName(_mainId, _subId);
            }

            protected override ALResourceCore _getALResourceCore()
            {
                return SLGGameResModule.instance;
            }

            protected override _ATALObjCore<GameObject> _getObjCore()
            {
                return SLGModelResCore.instance;
            }

            protected override _ATALObjResObj<GameObject> _createResObj()
            {
                return new SLGModelResObj(this);
            }
        
            public override GameObject _cloneObj()
            {
                // Returns the loaded object itself, so every user gets the same GameObject;
                // release and discard therefore have nothing to undo.
                return obj;
            }

            public override void _releaseCloneObj(GameObject _obj)
            {}

            protected override void _onInitObj(GameObject _obj)
            {}

            protected override void _onDiscard()
            {}
        }

        public class SLGModelResObj : _ATALObjResObj<GameObject>
        {
            protected internal SLGModelResObj(SLGModelLoadedObjInfo _loadedInfo) : base(_loadedInfo)
            {}

            public override GarvaFen._ATALObjResObj<UnityEngine.GameObject> cloneResObj()
            {
                // The copy is bound to the same loaded info and therefore to the same GameObject.
                return new SLGModelResObj(loadedInfo as SLGModelLoadedObjInfo);
            }

            public bool Inited
            {
                get { return _m_bInit; }
            }
        }

  
    }
}
