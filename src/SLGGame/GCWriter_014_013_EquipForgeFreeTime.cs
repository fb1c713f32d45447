using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_014_013_EquipForgeFreeTime
    {
        /// <summary>
        /// Creates GC2GS_014_013_EquipForgeFreeTime
        /// </summary>
        public static GC2GS.p014_EquipOp.GC2GS_014_013_EquipForgeFreeTime make_014_013_EquipForgeFreeTime(int _refId)
        {
            GC2GS.p014_EquipOp.GC2GS_014_013_EquipForgeFreeTime _mes = new GC2GS.p014_EquipOp.GC2GS_014_013_EquipForgeFreeTime();
            _mes.setRefId(_refId);
            return _mes;
        }
    }
}
