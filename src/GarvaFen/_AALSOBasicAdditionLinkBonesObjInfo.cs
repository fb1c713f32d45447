/*
 * Abstract base for bone-linked addition infos; it adds no state over the basic info, only a
 * constructor hotfix hook.
 */
namespace GarvaFen
{
    using System;
    using UnityEngine;
    using XLua;

    [Serializable]
    public abstract class _AALSOBasicAdditionLinkBonesObjInfo : _AALSOBasicAdditionObjInfo
    {
        private static DelegateBridge _c__Hotfix0_ctor;

        protected _AALSOBasicAdditionLinkBonesObjInfo()
        {
            DelegateBridge bridge = _c__Hotfix0_ctor;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp6(this);
            }
        }
    }
}
