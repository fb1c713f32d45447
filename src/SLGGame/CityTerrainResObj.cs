/*
 * A handle over one city terrain record. Cloning it makes another handle over the same record.
 */
using GarvaFen;

namespace SLGGame
{
    public class CityTerrainResObj : _ATALObjResObj<SoMap>
    {
        //----------
        protected internal CityTerrainResObj(_ATALLoadedObjInfo<SoMap> _loadedInfo)
            : base(_loadedInfo)
        {
        }

        //----------
        public override _ATALObjResObj<SoMap> cloneResObj()
        {
            // Reuses loadedInfo, so the clone triggers no new load.
            return new CityTerrainResObj(loadedInfo);
        }
    }
}
