     /*
      * Tracks a mesh addition's active flag and the skinned renderers under its GameObject, so
      * that toggling activity can queue the owning manager with the mesh combine manager. The
      * constructor records the parent manager, seeds the flag from the info's initial value and
      * gathers renderers. The active setter then switches the GameObject and calls _onActiveChg,
      * which queues the manager only while renderers remain in the list.
      */
     using System.Collections.Generic;
     using UnityEngine;
     
     namespace GarvaFen
     {
         public partial class ALCreatureChildAdditionMeshObj : ALCreatureChildAdditionObj
         {
             private ALCreatureAdditionObjMgr _m_momParentAdditionObjMgr;
             private bool _m_bIsActive;
             private List<SkinnedMeshRenderer> _m_lSkinnedRenderList;

             protected internal ALCreatureChildAdditionMeshObj(
                 ALCreatureAdditionObjMgr _parentMgr,
                 _AALSOBasicAdditionMeshObjInfo _additionObjInfo,
                 GameObject _obj)
                 : base(_parentMgr, _additionObjInfo, _obj)
             {
                 _m_momParentAdditionObjMgr = _parentMgr;
                 // The flag is seeded from the info, not read from the GameObject, and the setter
                 // compares against this flag only.
                 _m_bIsActive = _additionObjInfo.initActive;
     
                 _m_lSkinnedRenderList = new List<SkinnedMeshRenderer>();
                 // Passing true also collects renderers on inactive children.
                 _m_lSkinnedRenderList.AddRange(_obj.GetComponentsInChildren<SkinnedMeshRenderer>(true));
             }

        public List<SkinnedMeshRenderer> renderList
        {
            get { return _m_lSkinnedRenderList; }
        }
     
        public ALCreatureAdditionObjMgr parentMeshMgr
        {
            get { return _m_momParentAdditionObjMgr; }
        }

        public override bool active
        {
            get
            {
                // With no GameObject the object reports inactive and ignores assignments.
                if (null == go)
                {
                    return false;
                }
     
                return _m_bIsActive;
            }
            set
            {
                if (null == go)
                {
                    return;
                }
     
                // Assigning the current value does nothing, so the manager is not queued again.
                if (_m_bIsActive == value)
                {
                    return;
                }
     
                _m_bIsActive = value;
                go.SetActive(_m_bIsActive);
     
                // The GameObject is switched before the hook runs, so the hook follows the new
                // state.
                _onActiveChg(_m_bIsActive);
            }
        }
     
        /// <summary>
        /// Once cleared, later active changes no longer queue a combine, because _onActiveChg
        /// checks this list's count.
        /// </summary>
        public void clearRenderList()
        {
            _m_lSkinnedRenderList.Clear();
        }
     
        protected override void _onActiveChg(bool _active)
        {
            //对于武器，头发，配饰之类的附加物不需要走合并逻辑
            if (0 >= _m_lSkinnedRenderList.Count)
            {
                return;
            }
     
            ALCreatureMeshCombineMgr.instance.addNeedCombineMgr(_m_momParentAdditionObjMgr);
        }
    }
}
