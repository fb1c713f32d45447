/*
 * Wraps a link-bone addition object as a child addition, passing the manager, info and game object
 * unchanged to the base constructor.
 */
using UnityEngine;

namespace GarvaFen
{
    public class ALCreatureChildAdditionLinkBoneObj : ALCreatureChildAdditionObj
    {
        protected internal ALCreatureChildAdditionLinkBoneObj(ALCreatureAdditionObjMgr _parentMgr,
            _AALSOBasicAdditionLinkBonesObjInfo _additionObjInfo, GameObject _obj)
            : base(_parentMgr, _additionObjInfo, _obj)
        {
        }
    }
}
