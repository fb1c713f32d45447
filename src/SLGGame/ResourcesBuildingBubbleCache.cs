/*
 * Two pools of instantiated GameObjects, one for building bubbles and one for resource parts, both
 * built on _AALCacheController. Each pool registers itself with SLGGameResModule in its
 * constructor, so the module can later discard it through SLGResCacheInterface. New items are
 * cloned from a template under BuildingBubbleMgr.buildingRoot with an identity local transform.
 * Resetting an item only deactivates it, and discarding releases it through ALCommon.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class ResourcesBuildingBubbleCache : _AALCacheController<GameObject, GameObject>, SLGResCacheInterface
    {
        public ResourcesBuildingBubbleCache() : base(1, 20)
        {
            SLGGameResModule.instance.AddResCache(this);
        }

        protected override GameObject _createItem(GameObject _template)
        {
            if (_template == null)
            {
                return null;
            }

            // The clone is parented to buildingRoot and its local position, scale and rotation are
            // cleared, so each new item starts at the root's origin whatever the template's own
            // transform was.
            GameObject obj = GameObject.Instantiate(_template);
            obj.transform.SetParent(BuildingBubbleMgr.buildingRoot.transform);
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;
            obj.transform.localRotation = Quaternion.identity;
            return obj;
        }

        protected override void _discardItem(GameObject _item)
        {
            if (null == _item || null == _item.transform)
            {
                return;
            }
            ALCommon.releaseGameObj(_item);
        }

        protected override string _warningTxt { get { return "bubbleModel"; } }

        protected override void _onInit(GameObject _template)
        {
         
        }

        protected override void _resetItem(GameObject _item)
        {
            if (null == _item || null == _item.transform)
            {
                return;
            }

            // Returned items are deactivated rather than destroyed, so a later request can reuse
            // them.
            ALUGUICommon.setGameObjEnable(_item, false);
        }

        void SLGResCacheInterface.discard()
        {
            // This explicit interface member forwards the module's discard call to the base
            // controller's discard.
            discard();
        }
    }
    
    public class ResourcesPartCache : _AALCacheController<GameObject, GameObject>, SLGResCacheInterface
    {
        /// <summary>
        /// Follows the same pattern as ResourcesBuildingBubbleCache, differing only in its
        /// constructor arguments and warning text.
        /// </summary>
        public ResourcesPartCache() : base(1, 100)
        {
            SLGGameResModule.instance.AddResCache(this);
        }

        protected override string _warningTxt { get { return "ResourcesPartCache"; } }

        protected override GameObject _createItem(GameObject _template)
        {
            if (_template == null)
            {
                return null;
            }

            GameObject obj = GameObject.Instantiate(_template);
            obj.transform.transform.SetParent(BuildingBubbleMgr.buildingRoot.transform);
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;
            obj.transform.localRotation = Quaternion.identity;
            return obj;
        }

        protected override void _discardItem(GameObject _item)
        {
            if (null == _item || null == _item.transform)
            {
                return;
            }
            ALCommon.releaseGameObj(_item);
        }

        protected override void _onInit(GameObject _template)
        {
            if (null == _template || null == _template.transform)
            {
                return;
            }
			
        }
        
        protected override void _resetItem(GameObject _item)
        {
            if (null == _item || null == _item.transform)
            {
                return;
            }
            ALUGUICommon.setGameObjEnable(_item, false);
        }

        void SLGResCacheInterface.discard()
        {
            discard();
        }
    }
}
