/*
 * A creature addition object tied to a parent manager; on discard it unregisters from that manager
 * instead of from the static addition manager.
 */
namespace GarvaFen
{
    using UnityEngine;
    using XLua;

    public class ALCreatureChildAdditionObj : ALCreatureAdditionObj
    {
        protected ALCreatureAdditionObjMgr parentMgrObj;
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0__unregFromParent;

        protected internal ALCreatureChildAdditionObj(ALCreatureAdditionObjMgr _parentMgr, _AALSOBasicAdditionObjInfo _additionObjInfo, GameObject _obj) : base(_additionObjInfo, _obj)
        {
            // The base constructor has already stored the info and object by the time this runs.
            this.parentMgrObj = _parentMgr;
            DelegateBridge bridge = _c__Hotfix0_ctor;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp329(this, _parentMgr, _additionObjInfo, _obj);
            }
        }

        protected override void _unregFromParent()
        {
            DelegateBridge bridge = __Hotfix0__unregFromParent;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp6(this);
            }
            else
            {
                // Clearing the reference after unregistering makes any later call return here, so
                // the parent is told only once.
                if (this.parentMgrObj == null)
                {
                    return;
                }
                this.parentMgrObj._unregChildAdditionObj(this);
                this.parentMgrObj = null;
            }
        }
    }
}
