/*
 * Describes one loaded SoMap city terrain to the shared loader. The asset path and object name
 * come from SoMap's helpers and use only the main id. The record loads through SLGGameResModule,
 * reports to CityMapTerrainResCore, and wraps itself in CityTerrainResObj handles. Callers receive
 * the loaded map itself, with no copy to make or release.
 */
using GarvaFen;

namespace SLGGame
{
    public class CityTerrainLoadedObjInfo : _ATALLoadedObjInfo<SoMap>
    {
        protected internal CityTerrainLoadedObjInfo(MapTerrainIndex _indexInfo)
            : base(_indexInfo)
        {
        }

        protected internal CityTerrainLoadedObjInfo(int _mainId, int _subId)
            : base(_mainId, _subId)
        {
        }



        //----------
        protected override string _getAssetPath(int _mainId, int _subId)
        {
            // The sub id is ignored, so every sub id of one main id resolves to the same asset.
            return SoMap.GetAssetPath(_mainId);
        }

        //----------
        protected override string _getObjName(int _mainId, int _subId)
        {
            // Named from the main id alone, in the same way as the path.
            return SoMap.GetObjName(_mainId);
        }

        //----------
        protected override GarvaFen.ALResourceCore _getALResourceCore()
        {
            return SLGGameResModule.instance;
        }

        //----------
        protected override _ATALObjCore<SoMap> _getObjCore()
        {
            // Ties the record to the shared terrain core that created it.
            return CityMapTerrainResCore.instance;
        }

        //----------
        protected override _ATALObjResObj<SoMap> _createResObj()
        {
            // Handles point back to this record and share its loaded map.
            return new CityTerrainResObj(this);
        }



        //----------
        public override SoMap _cloneObj()
        {
            // all the loaded assets clone from the obj
            return obj;
        }
        //----------
        public override void _releaseCloneObj(SoMap _obj)
        {
            // it will not create clone object
        }
        //----------
        protected override void _onInitObj(SoMap _obj)
        {

        }

        //----------
        protected override void _onDiscard()
        {

        }
    }
}
