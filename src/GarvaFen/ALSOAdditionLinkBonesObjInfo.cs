/*
 * Serializable info for bone-linked addition objects. The resource object it creates from is the
 * inherited additionObj, and its create and discard hooks do nothing. Each override, like the
 * constructor, defers entirely to an XLua hotfix when one is set in its static bridge.
 */
namespace GarvaFen
{
    using System;
    using UnityEngine;
    using XLua;

    [Serializable]
    public class ALSOAdditionLinkBonesObjInfo : _AALSOBasicAdditionLinkBonesObjInfo
    {
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0__getResGameObject;
        private static DelegateBridge __Hotfix0__onCreateObj;
        private static DelegateBridge __Hotfix0__onDiscardObj;

        public ALSOAdditionLinkBonesObjInfo()
        {
            DelegateBridge bridge = _c__Hotfix0_ctor;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp6(this);
            }
        }

        protected override GameObject _getResGameObject(_AALBasicCreatureControl _creatureControl)
        {
            DelegateBridge bridge = __Hotfix0__getResGameObject;
            if (bridge != null)
            {
                return bridge.__Gen_Delegate_Imp446(this, _creatureControl);
            }
            // The creature control is ignored; the inherited additionObj is returned as is.
            return base.additionObj;
        }

        /// <summary>
        /// No-op by default; only a hotfix gives it behavior.
        /// </summary>
        protected override void _onCreateObj()
        {
            DelegateBridge bridge = __Hotfix0__onCreateObj;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp6(this);
            }
            else
            {
            }
        }

        protected override void _onDiscardObj()
        {
            DelegateBridge bridge = __Hotfix0__onDiscardObj;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp6(this);
            }
            else
            {
            }
        }
    }
}
