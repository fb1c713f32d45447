namespace GarvaFen
{
    using System;
    using UnityEngine;

    /// <summary>
    /// Configured description of an object attached to a creature (weapon, hair, effect...):
    /// its name and resource object. A subclass chooses the resource for a creature and adds its
    /// own steps when an object is made or handed back.
    /// </summary>
    [Serializable]
    public abstract class _AALSOBasicAdditionObjInfo
    {
        public string objName;
        public GameObject additionObj;

        /// <summary>
        /// Makes this info's object for a creature; null when the info gives no resource.
        /// </summary>
        protected internal GameObject createObj(_AALBasicCreatureControl _creatureControl)
        {
            GameObject resObj = this._getResGameObject(_creatureControl);
            if (null == resObj)
            {
                return null;
            }
            GameObject obj = UnityEngine.Object.Instantiate(resObj);
            obj.name = this.objName;
            this._onCreateObj();
            return obj;
        }

        /// <summary>
        /// Takes back an object made by this info and destroys it.
        /// </summary>
        public void discardObj(GameObject _obj)
        {
            if (null == _obj)
            {
                return;
            }
            this._onDiscardObj();
            UnityEngine.Object.Destroy(_obj);
        }

        protected abstract GameObject _getResGameObject(_AALBasicCreatureControl _creatureControl);

        protected abstract void _onCreateObj();

        protected abstract void _onDiscardObj();
    }
}
