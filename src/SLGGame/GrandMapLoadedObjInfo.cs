/*
 * Describes one loaded SOGrandMap to the shared loader. The path and name come from SOGrandMap's
 * helpers and are keyed only by the main id. The record loads through SLGGameResModule, reports to
 * GrandMapResCore, and wraps itself in GrandMapResObj handles. The loaded map itself is handed
 * out, so nothing is copied or released per use.
 */
using GarvaFen;

namespace SLGGame
{
    public class GrandMapLoadedObjInfo : _ATALLoadedObjInfo<SOGrandMap>
    {
        protected internal GrandMapLoadedObjInfo(MapTerrainIndex _indexInfo)
            : base(_indexInfo)
        {
        }

        protected internal GrandMapLoadedObjInfo(int _mainId, int _subId)
            : base(_mainId, _subId)
        {
        }



        //----------
        protected override string _getAssetPath(int _mainId, int _subId)
        {
            // The sub id plays no part, so one main id always resolves to one asset path.
            return SOGrandMap.GetAssetPath(_mainId);
        }

        //----------
        protected override string _getObjName(int _mainId, int _subId)
        {
            // The object name is also taken from the main id alone.
            return SOGrandMap.GetObjName(_mainId);
        }

        //----------
        protected override GarvaFen.ALResourceCore _getALResourceCore()
        {
            return SLGGameResModule.instance;
        }

        //----------
        protected override _ATALObjCore<SOGrandMap> _getObjCore()
        {
            // Ties the record to the shared grand map core.
            return GrandMapResCore.instance;
        }

        //----------
        protected override _ATALObjResObj<SOGrandMap> _createResObj()
        {
            // Handles created here share this record's loaded map.
            return new GrandMapResObj(this);
        }



        //----------
        public override SOGrandMap _cloneObj()
        {
            // all the loaded assets clone from the obj
            return obj;
        }
        //----------
        public override void _releaseCloneObj(SOGrandMap _obj)
        {
            // it will not create clone object
        }
        //----------
        protected override void _onInitObj(SOGrandMap _obj)
        {

        }

        //----------
        protected override void _onDiscard()
        {

        }
    }
}
