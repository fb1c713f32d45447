using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// Collects the creatures whose skinned attachments changed visibility and so need their meshes
    /// combined again; a manager is queued once until it is taken.
    /// </summary>
    public class ALCreatureMeshCombineMgr
    {
        private static ALCreatureMeshCombineMgr _g_instance = new ALCreatureMeshCombineMgr();

        private List<ALCreatureAdditionObjMgr> _m_lNeedCombineMgrList = new List<ALCreatureAdditionObjMgr>();

        public static ALCreatureMeshCombineMgr instance
        {
            get { return _g_instance; }
        }

        public void addNeedCombineMgr(ALCreatureAdditionObjMgr _mgr)
        {
            if (null == _mgr || _m_lNeedCombineMgrList.Contains(_mgr))
                return;
            _m_lNeedCombineMgrList.Add(_mgr);
        }
    }
}
