/*
 * Supplies GameObject bubble effect models through one shared core that registers itself with
 * SLGGameResModule. For each main and sub id, the core creates a BubbleModelLoadedObjInfo record.
 * The record loads "sfx/sfx_<main>" through SLGGameResModule and names the object
 * "sfx_<main>_<sub>". Callers get ModelResObj handles. The loaded object itself is handed out, so
 * no copy is made or released. discard empties the record dictionary.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class BubbleModelResCore : _ATALObjCore<GameObject>, SLGResCoreInterface
    {
        /// <summary>
        /// Tells the shared loader where a bubble asset lives, which module loads it, which core
        /// owns it, and how to wrap it.
        /// </summary>
        class BubbleModelLoadedObjInfo : _ATALLoadedObjInfo<GameObject>
        {
            protected internal BubbleModelLoadedObjInfo(ResourcesBubbleIndex _indexInfo)
                : base(_indexInfo)
            {
            }

            protected internal BubbleModelLoadedObjInfo(int _mainId, int _subId)
                : base(_mainId, _subId)
            {
            }



            //----------
            protected override string _getAssetPath(int _mainId, int _subId)
            {
                // Built from the record's mainId alone, so for main id 12 every sub id maps to
                // "sfx/sfx_12".
                return "sfx/sfx_" + mainId;
            }

            //----------
            protected override string _getObjName(int _mainId, int _subId)
            {
                // For main id 12 and sub id 3 the object name is "sfx_12_3".
                return ("sfx_" + mainId + "_" + subId);
            }
            //----------
            protected override GarvaFen.ALResourceCore _getALResourceCore()
            {
                return SLGGameResModule.instance;
            }
            //----------
            protected override _ATALObjCore<GameObject> _getObjCore()
            {
                // Records report to BubbleModelResCore.
                return BubbleModelResCore.instance;
            }
            //----------
            protected override _ATALObjResObj<GameObject> _createResObj()
            {
                // Each handle wraps this record, so every handle points to the same loaded object.
                return new ModelResObj(this);
            }


            //----------
            public override GameObject _cloneObj()
            {
                //  all the loaded assets clone from the obj
                return obj;
            }
            //----------
            public override void _releaseCloneObj(GameObject _obj)
            {
                // all the loaded assets clone from the obj,
                // so there's no clone-object, it will not create clone-object
            }
            //----------
            protected override void _onInitObj(GameObject _obj)
            {
            }

            //----------
            protected override void _onDiscard()
            {
            }
        }

        /// <summary>
        /// A handle over one bubble record. Clones share that record.
        /// </summary>
        class ModelResObj : _ATALObjResObj<GameObject>
        {
            //----------
            protected internal ModelResObj(_ATALLoadedObjInfo<GameObject> _loadedInfo)
                : base(_loadedInfo)
            {
            }

            //----------
            public override _ATALObjResObj<GameObject> cloneResObj()
            {
                // The clone gets the same loadedInfo, not a new load.
                return new ModelResObj(loadedInfo);
            }
        }



        //----------
        public static BubbleModelResCore instance
        {
            get
            {
                // The static constructor fills _g_instance before this getter can run, so a new
                // core is built here only if the field is null.
                if (null == _g_instance)
                    _g_instance = new BubbleModelResCore();
                return _g_instance;
            }
        }

        //----------
        public void discard()
        {
            // Drops every record the core tracks in _m_dLoadedObjInfoDic.
            _m_dLoadedObjInfoDic.Clear();
        }



        //----------
        protected override _ATALLoadedObjInfo<GameObject> _createLoadedObjInfo(int _mainId, int _subId)
        {
            // This core creates bubble records that name this core as their owner.
            return new BubbleModelLoadedObjInfo(_mainId, _subId);
        }


        //----------
        static BubbleModelResCore()
        {
            // Creates the shared core once per type, and that construction registers it with the
            // module.
            _g_instance = new BubbleModelResCore();
        }



        // constructor
        //----------
        public BubbleModelResCore()
        {
            // Every construction registers with SLGGameResModule, so each new instance is added to
            // the module.
            SLGGameResModule.instance.AddResCore(this);
        }
    }
}
