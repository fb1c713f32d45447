using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_014_012_EquipForgeCancel
    {
        /// <summary>
        /// Creates GC2GS_014_012_EquipForgeCancel
        /// </summary>
        public static GC2GS.p014_EquipOp.GC2GS_014_012_EquipForgeCancel make_014_012_EquipForgeCancel(int _refId)
        {
            GC2GS.p014_EquipOp.GC2GS_014_012_EquipForgeCancel _mes = new GC2GS.p014_EquipOp.GC2GS_014_012_EquipForgeCancel();
            _mes.setRefId(_refId);
            return _mes;
        }
    }
}
