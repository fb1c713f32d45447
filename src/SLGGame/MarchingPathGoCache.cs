/*
 * Pools copies of a marching path template GameObject, keeping between 5 and 20 items. Items are
 * instantiated from the template, hidden when reset, and released through ALCommon.releaseGameObj
 * when discarded. The cache registers with SLGGameResModule on construction so the module can
 * discard it.
 */
using UnityEngine;
using AL.EntitasAdpt;
using AL.ECS;
using XLua;
using GarvaFen;

namespace SLGGame
{
    public class MarchingPathGoCache : _AALCacheController<GameObject, GameObject>, SLGResCacheInterface
    {
        //----------
        public MarchingPathGoCache()
            : base(5, 20)
        {
            // Registration lets the module's discard reach this cache.
            SLGGameResModule.instance.AddResCache(this);
        }

        //----------
        protected override string _warningTxt
        {
            get
            {
                return "MarchingPathGoCache";
            }
        }

        //----------
        protected override GameObject _createItem(GameObject _template)
        {
            // A null template produces a null item.
            if (_template == null)
                return null;
            return GameObject.Instantiate(_template);
        }

        //----------
        protected override void _discardItem(GameObject _item)
        {
            // Destroyed or missing items are skipped, because Unity makes destroyed objects
            // compare equal to null.
            if (null == _item || null == _item.transform)
                return;
            ALCommon.releaseGameObj(_item);
        }

        //------------------------------
        protected override void _onInit(GameObject _template)
        {
            // Unlike the sprite cache, this leaves the template's active state as it is.
            if (null == _template || null == _template.transform)
                return;
        }

        //------------------------------
        protected override void _resetItem(GameObject _item)
        {
            if (null == _item || null == _item.transform)
                return;
            // Items are hidden while they sit in the pool.
            ALUGUICommon.setGameObjEnable(_item, false);
        }

        void SLGResCacheInterface.discard()
        {
            this.discard();
        }
    }
}
