/*
 * Holds one shared pool of 2D sprite GameObjects for the map, sized to the number of visible map
 * cells and built from the mapSpriteGo template. Callers pop items to show and push them back when
 * they are done.
 */
namespace SLGGame
{
    using UnityEngine;
    using XLua;

    public partial class GrandMapSpriteCacheMgr
    {
        private GrandMap2DSpriteCache _m_d2DSpriteCache;
        private static GrandMapSpriteCacheMgr _g_instance = new GrandMapSpriteCacheMgr();

        [Hotfix]
        public GrandMapSpriteCacheMgr()
        {
            // Width times height is used for both capacity arguments; a 10 by 8 view gives 80 for
            // each.
            int spriteCount = DmConstant.MapShowWidth * DmConstant.MapShowHeight;
            this._m_d2DSpriteCache = new GrandMap2DSpriteCache(spriteCount, spriteCount);
            this._m_d2DSpriteCache.init(SLGGameCommonInfo.instance.obj.mapSpriteGo);
        }

        [Hotfix]
        public void discard()
        {
            this._m_d2DSpriteCache.discard();
            // Clearing the static field makes the next instance access build a fresh pool.
            _g_instance = null;
        }

        [Hotfix]
        public GameObject popItem()
        {
            return this._m_d2DSpriteCache.popItem();
        }

        [Hotfix]
        public void pushBack2DCacheItem(GameObject _go)
        {
            this._m_d2DSpriteCache.pushBackCacheItem(_go);
        }

        public static GrandMapSpriteCacheMgr instance
        {
            get
            {
                if (_g_instance == null)
                {
                    _g_instance = new GrandMapSpriteCacheMgr();
                }
                return _g_instance;
            }
        }
    }
}
