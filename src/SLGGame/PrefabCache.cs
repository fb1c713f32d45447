/*
 * Pools GameObject copies of a prefab by supplying the create, reset and discard hooks of a
 * generic cache controller. A created item is instantiated from the template and given the cache's
 * name. A reset item is disabled and moved under PrefabCacheMgr's root object. A discarded item
 * goes to ALCommon.releaseGameObj. Only the parameterless constructor registers the cache with
 * SLGGameResModule.
 */
using GarvaFen;
using UnityEngine;


namespace SLGGame
{
    // GameObject 缓存管理
    public partial class PrefabCache : _AALCacheController<GameObject, GameObject>, SLGResCacheInterface
    {
        private string objName;
        private string warning_Text;
        /// <summary>
        /// Uses base limits of 50 and 100; objName and warning_Text stay null on this path.
        /// </summary>
        public PrefabCache()
            : base(50, 100)
        {
            SLGGameResModule.instance.AddResCache(this);
        }
        
        public PrefabCache(int _minCount, int _maxCount, string _name = "")
            : base(_minCount, _maxCount)
        {
            warning_Text = "PrefabCache_" + _name;
            objName = _name;
        }

        // 缓存不足时的警告提示
        protected override string _warningTxt
        {
            get
            {
                return warning_Text;
            }
        }
        // 根据template创建GameObject的实体对象
        protected override GameObject _createItem(GameObject _template)
        {
            if (null == _template)
            {
                return null;
            }

            GameObject obj = GameObject.Instantiate(_template);
            obj.name = objName;
            return obj;
        }

        // 释放缓存对象, 确保释放操作是可靠的
        protected override void _discardItem(GameObject _item)
        {
            // Unity's null check on a GameObject is also true for a destroyed object, so such
            // items are skipped.
            if (null == _item
                || null == _item.transform)
            {
                // 当前节点不存在
                return;
            }

            ALCommon.releaseGameObj(_item);
        }

        // 创建item时的初始化操作
        protected override void _onInit(GameObject _template)
        {
            if (null == _template
               || null == _template.transform)
            {
                // holder不存在
                return;
            }
        }

        // 注销item后, 该节点清理为通用状态
        protected override void _resetItem(GameObject _item)
        {
            if (null == _item
                || null == _item.transform)
            {
                // holder不存在
                return;
            }

            // 节点状态重置
            ALUGUICommon.setGameObjEnable(_item, false);//设置enable
            _item.transform.SetParent(PrefabCacheMgr.instance.PrefabRootGo.transform);
        }
        /// <summary>
        /// The explicit interface member forwards to the base class's discard.
        /// </summary>
        void SLGResCacheInterface.discard()
        {
            discard();
        }
    }
}
