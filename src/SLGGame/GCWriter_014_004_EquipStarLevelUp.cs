using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_014_004_EquipStarLevelUp
    {
        /// <summary>
        /// Creates GC2GS_014_004_EquipStarLevelUp
        /// </summary>
        public static GC2GS.p014_EquipOp.GC2GS_014_004_EquipStarLevelUp make_014_004_EquipStarLevelUp(long _equipSid)
        {
            GC2GS.p014_EquipOp.GC2GS_014_004_EquipStarLevelUp _mes = new GC2GS.p014_EquipOp.GC2GS_014_004_EquipStarLevelUp();
            _mes.setEquipSid(_equipSid);
            return _mes;
        }
    }
}
