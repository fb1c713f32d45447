/*
 * Pools GameObject copies of a template for the grand map 2D sprites, with the minimum and maximum
 * counts passed to the base cache. Items are made with GameObject.Instantiate and hidden when
 * reset for reuse. Discarded items go to ALCommon.releaseGameObj. On init the template is switched
 * on. The cache registers with SLGGameResModule, which can clear it through the interface's
 * discard.
 */
using UnityEngine;
using AL.EntitasAdpt;
using AL.ECS;
using XLua;
using GarvaFen;

namespace SLGGame
{
    public class GrandMap2DSpriteCache : _AALCacheController<GameObject, GameObject>, SLGResCacheInterface
    {
        //----------
        public GrandMap2DSpriteCache(int _minCount, int _maxCount)
            : base(_minCount, _maxCount)
        {
            // Registers at construction so the module can discard this cache along with the
            // others.
            SLGGameResModule.instance.AddResCache(this);
        }

        //----------
        protected override string _warningTxt
        {
            get
            {
                // Label the base cache puts on its warnings.
                return "MapGrandSpriteCache";
            }
        }

        //----------
        protected override GameObject _createItem(GameObject _template)
        {
            // A missing template yields no item instead of an Instantiate call.
            if (_template == null)
                return null;
            return GameObject.Instantiate(_template);
        }

        //----------
        protected override void _discardItem(GameObject _item)
        {
            // Unity objects that have been destroyed compare equal to null, so such items are
            // skipped.
            if (null == _item || null == _item.transform)
                return;
            ALCommon.releaseGameObj(_item);
        }

        //------------------------------
        protected override void _onInit(GameObject _template)
        {
            if (null == _template || null == _template.transform)
                return;
            // The template is switched on, so copies made from it start visible.
            ALUGUICommon.setGameObjEnable(_template, true);
        }

        //------------------------------
        protected override void _resetItem(GameObject _item)
        {
            if (null == _item || null == _item.transform)
                return;
            // Pooled items are hidden while they wait to be reused.
            ALUGUICommon.setGameObjEnable(_item, false);
        }

        void SLGResCacheInterface.discard()
        {
            // Forwards the module's discard to the base cache's discard.
            this.discard();
        }
    }
}
