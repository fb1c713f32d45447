/*
 * Pools clones of a WCGBuildingAreaView template through the base cache controller, which relies
 * on the overrides here to build, reset and destroy entries. Each clone is made by Unity
 * instantiation and passed to setLayer with 11. Reset only deactivates its GameObject, and discard
 * hands it to ALCommon.releaseGameObj.
 */
using GarvaFen;
using System;
using XLua;

namespace SLGGame
{
    [Hotfix]
    public class WCGBuildingAreaTipGoCache : _AALCacheController<WCGBuildingAreaView, WCGBuildingAreaView>, SLGResCacheInterface
    {
        /// <summary>
        /// Passes 10 and 2000 to the base controller, then registers with SLGGameResModule so the
        /// module can reach this cache through SLGResCacheInterface.
        /// </summary>
        public WCGBuildingAreaTipGoCache():base(10, 2000)
        {
            SLGGameResModule.instance.AddResCache(this);
        }

        protected override WCGBuildingAreaView _createItem(WCGBuildingAreaView _template)
        {
            var instance = UnityEngine.Object.Instantiate<WCGBuildingAreaView>(_template);
            if (null == instance)
            {
                return null;
            }

            var c = instance;
            c.setLayer(11);

            return c;
        }

        protected override string _warningTxt
        {
            get
            {
                return "WCGBuildingAreaTipGoCache";
            }
        }

        protected override void _discardItem(WCGBuildingAreaView _item)
        {
            ALCommon.releaseGameObj(_item);
        }

        protected override void _onInit(WCGBuildingAreaView _template)
        {
        }

        protected override void _resetItem(WCGBuildingAreaView _item)
        {
            _item.gameObject.SetActive(false);
        }

        void SLGResCacheInterface.discard()
        {
            this.discard();
        }
    }
}
