using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_014_009_EquipForge
    {
        /// <summary>
        /// Creates GC2GS_014_009_EquipForge
        /// </summary>
        public static GC2GS.p014_EquipOp.GC2GS_014_009_EquipForge make_014_009_EquipForge(int _refId)
        {
            GC2GS.p014_EquipOp.GC2GS_014_009_EquipForge _mes = new GC2GS.p014_EquipOp.GC2GS_014_009_EquipForge();
            _mes.setRefId(_refId);
            return _mes;
        }
    }
}
