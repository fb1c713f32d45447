using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// The addition objects attached to one creature; each one unregisters itself when it is
    /// discarded.
    /// </summary>
    public class ALCreatureAdditionObjMgr
    {
        private List<ALCreatureChildAdditionObj> _m_lChildAdditionObjList = new List<ALCreatureChildAdditionObj>();

        protected internal void _unregChildAdditionObj(ALCreatureChildAdditionObj _obj)
        {
            _m_lChildAdditionObjList.Remove(_obj);
        }
    }
}
