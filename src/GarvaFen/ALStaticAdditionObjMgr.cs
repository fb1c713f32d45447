using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// Keeps the addition objects that belong to no creature; each one unregisters itself when it
    /// is discarded.
    /// </summary>
    public class ALStaticAdditionObjMgr
    {
        private static ALStaticAdditionObjMgr _g_instance = new ALStaticAdditionObjMgr();

        private List<ALCreatureAdditionObj> _m_lAdditionObjList = new List<ALCreatureAdditionObj>();

        public static ALStaticAdditionObjMgr instance
        {
            get { return _g_instance; }
        }

        protected internal void _unregAdditionObj(ALCreatureAdditionObj _obj)
        {
            _m_lAdditionObjList.Remove(_obj);
        }
    }
}
