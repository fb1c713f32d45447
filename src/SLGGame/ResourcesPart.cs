/*
 * Holds one pooled bubble-part GameObject together with the ResourcesBubbleIndex it was taken
 * under. setModel returns any previous object to the bubble factory cache before adopting the new
 * one. discard, Clear and clearModel all return the current object and null both references.
 */
using UnityEngine;
namespace SLGGame
{
    public partial class ResourcesPart
    {
        private ResourcesBubbleIndex _m_miModelIndex = null;
        private GameObject model;
        public ResourcesBubbleIndex ModelIndex
        {
            get
            {
                return _m_miModelIndex;
            }
        }
        public GameObject PartModel
        {
            get
            {
                // model is null after clearModel, so this getter throws if it is read then.
                return model.gameObject;
            }
        }


        public void setModel(ResourcesBubbleIndex _modelIndex, GameObject go)
        {
            // A null object is ignored and the current model is kept.
            if (null == go || null == go.transform)
                return;
            clearModel();
            _m_miModelIndex = _modelIndex;
            model = go;
        }

        public void setPosition(Vector3 _pos)
        {
            if (null != model)
                model.gameObject.transform.position = _pos;
        }

        public void setEul(Vector3 _eul)
        {
            if (null != model)
                model.gameObject.transform.eulerAngles = _eul;
        }

        public void discard()
        {
            Clear();
        }

        public void Clear()
        {
            clearModel();
        }

        public void clearModel()
        {
            if (null != model)
            {
                // The index is handed back with the object so the factory can file it under the
                // cache it came from.
                Singleton<BuildingBubbleMgr>.instance.bubbleFactory.PushBackPartCacheItem(_m_miModelIndex, model);
                model = null;
            }
            _m_miModelIndex = null;
        }
    }
}
