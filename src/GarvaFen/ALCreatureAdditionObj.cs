/*
 * Wraps one GameObject made from an addition object info and manages its lifetime and visibility.
 * Discarding first returns the object to the info's discardObj and clears the reference, then
 * unregisters this wrapper from the static addition manager; subclasses can send that
 * unregistering elsewhere. The active property reads and sets the object's own active flag and
 * calls _onActiveChg only on a real change. Each static DelegateBridge, when an XLua hotfix sets
 * it, runs in place of the matching method body.
 */
namespace GarvaFen
{
    using UnityEngine;
    using XLua;

    public class ALCreatureAdditionObj
    {
        protected internal GameObject gameObject;
        protected _AALSOBasicAdditionObjInfo _m_oiObjInfo;
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0__onActiveChg;
        private static DelegateBridge __Hotfix0__removeGameObject;
        private static DelegateBridge __Hotfix0__unregFromParent;
        private static DelegateBridge __Hotfix0_discard;

        protected internal ALCreatureAdditionObj(_AALSOBasicAdditionObjInfo _additionObjInfo, GameObject _obj)
        {
            this.gameObject = _obj;
            this._m_oiObjInfo = _additionObjInfo;
            // Both fields are already assigned by this point, so a hotfixed constructor sees them
            // set.
            DelegateBridge bridge = _c__Hotfix0_ctor;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp331(this, _additionObjInfo, _obj);
            }
        }

        public void discard()
        {
            DelegateBridge bridge = __Hotfix0_discard;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp6(this);
            }
            else
            {
                // When the discard hotfix is set, both of these steps are replaced as a whole.
                this._removeGameObject();
                this._unregFromParent();
            }
        }

        /// <summary>
        /// Empty by default; the active setter calls it only after SetActive, passing the new
        /// state.
        /// </summary>
        protected virtual void _onActiveChg(bool _active)
        {
            DelegateBridge bridge = __Hotfix0__onActiveChg;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp410(this, _active);
            }
            else
            {
            }
        }

        protected internal virtual void _removeGameObject()
        {
            DelegateBridge bridge = __Hotfix0__removeGameObject;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp6(this);
            }
            else
            {
                // Unity's overloaded equality also treats a destroyed object as null, and after a
                // first removal the field is null, so a repeated call returns here.
                if (null == this.gameObject)
                {
                    return;
                }
                this._m_oiObjInfo.discardObj(this.gameObject);
                this.gameObject = null;
            }
        }

        protected virtual void _unregFromParent()
        {
            DelegateBridge bridge = __Hotfix0__unregFromParent;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp6(this);
            }
            else
            {
                ALStaticAdditionObjMgr.instance._unregAdditionObj(this);
            }
        }

        /// <summary>
        /// Returns false when there is no object, for example after discard; the setter then does
        /// nothing.
        /// </summary>
        public virtual bool active
        {
            get
            {
                if (null == this.go)
                {
                    return false;
                }
                return this.go.activeSelf;
            }
            set
            {
                if (null == this.go)
                {
                    return;
                }
                // An unchanged state skips both SetActive and the hook, e.g. setting true on an
                // already active object.
                if (this.go.activeSelf == value)
                {
                    return;
                }
                this.go.SetActive(value);
                this._onActiveChg(value);
            }
        }

        public GameObject go
        {
            get
            {
                return this.gameObject;
            }
        }

        public string tag
        {
            get
            {
                return this._m_oiObjInfo.objName;
            }
        }
    }
}
