/*
 * Shared core for SoMap city terrain assets. It registers with SLGGameResModule when built,
 * creates a CityTerrainLoadedObjInfo per main and sub id, and on discard empties its record
 * dictionary.
 */
using GarvaFen;

namespace SLGGame
{
    public partial class CityMapTerrainResCore : _ATALObjCore<SoMap>, SLGResCoreInterface
    {
        //----------
        public static CityMapTerrainResCore instance
        {
            get
            {
                // The static constructor has set _g_instance already, so a core is created here
                // only if the field is null.
                if (null == _g_instance)
                    _g_instance = new CityMapTerrainResCore();
                return _g_instance;
            }
        }

        //----------
        public void discard()
        {
            // Removes every tracked terrain record from the dictionary.
            _m_dLoadedObjInfoDic.Clear();
        }



        //----------
        protected override _ATALLoadedObjInfo<SoMap> _createLoadedObjInfo(int _mainId, int _subId)
        {
            // Records made here name CityMapTerrainResCore as their owner.
            return new CityTerrainLoadedObjInfo(_mainId, _subId);
        }


        //----------
        static CityMapTerrainResCore()
        {
            _g_instance = new CityMapTerrainResCore();
        }



        // constructor
        //----------
        public CityMapTerrainResCore()
        {
            // Each construction adds this core to SLGGameResModule.
            SLGGameResModule.instance.AddResCore(this);
        }
    }
}
