using GarvaFen;

namespace SLGGame
{
    public partial class GrandMapResCore : _ATALObjCore<SOGrandMap>, SLGResCoreInterface
    {
        //----------
        public static GrandMapResCore instance
        {
            get
            {
                // The static constructor already creates the instance, so this check only guards
                // against a cleared field.
                if (null == _g_instance)
                    _g_instance = new GrandMapResCore();
                return _g_instance;
            }
        }

        //----------
        public void discard()
        {
            // Clears only the cached load records; the assets they refer to are not released here.
            _m_dLoadedObjInfoDic.Clear();
        }



        //----------
        /// <summary>
        /// A holder of this map gives it up: its loaded info loses one use, and is discarded when
        /// none is left. A map that is not loaded is left alone.
        /// </summary>
        public void reduceUseCount(ALBasicResIndexInfo _index)
        {
            if (null == _index)
                return;

            _ATALLoadedObjInfo<SOGrandMap> info;
            if (_m_dLoadedObjInfoDic.TryGetValue(ALCommon.mergeInt(_index.mainId, _index.subId), out info))
                info._releaseRef();
        }

        //----------
        protected override _ATALLoadedObjInfo<SOGrandMap> _createLoadedObjInfo(int _mainId, int _subId)
        {
            return new GrandMapLoadedObjInfo(_mainId, _subId);
        }


        //----------
        static GrandMapResCore()
        {
            _g_instance = new GrandMapResCore();
        }



        // constructor
        //----------
        public GrandMapResCore()
        {
            // Every instance registers itself with the resource module, so each constructor call
            // adds one more registration.
            SLGGameResModule.instance.AddResCore(this);
        }
    }
}
