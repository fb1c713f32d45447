/*
 * Abstract base for mesh addition infos that adds an initActive flag, defaulting to true.
 */
namespace GarvaFen
{
    using System;
    using UnityEngine;
    using XLua;

    [Serializable]
    public abstract class _AALSOBasicAdditionMeshObjInfo : _AALSOBasicAdditionObjInfo
    {
        public bool initActive;
        private static DelegateBridge _c__Hotfix0_ctor;

        public _AALSOBasicAdditionMeshObjInfo()
        {
            // Assigned before the hotfix runs, so a hotfixed constructor can still change it.
            this.initActive = true;
            DelegateBridge bridge = _c__Hotfix0_ctor;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp6(this);
            }
        }
    }
}
