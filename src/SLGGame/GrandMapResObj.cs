/*
 * A handle over one grand map record. Cloning it makes another handle over the same record, not a
 * new load.
 */
using GarvaFen;

namespace SLGGame
{
    public class GrandMapResObj : _ATALObjResObj<SOGrandMap>
    {
        //----------
        protected internal GrandMapResObj(_ATALLoadedObjInfo<SOGrandMap> _loadedInfo)
            : base(_loadedInfo)
        {
        }

        //----------
        public override _ATALObjResObj<SOGrandMap> cloneResObj()
        {
            // The same loadedInfo is passed on, so both handles refer to one map.
            return new GrandMapResObj(loadedInfo);
        }
    }
}
