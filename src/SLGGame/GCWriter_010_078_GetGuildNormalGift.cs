using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_078_GetGuildNormalGift
    {
        /// <summary>
        /// Creates GC2GS_010_078_GetGuildNormalGift
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_078_GetGuildNormalGift make_010_078_GetGuildNormalGift(long _id)
        {
            GC2GS.p010_GuildOp.GC2GS_010_078_GetGuildNormalGift _mes = new GC2GS.p010_GuildOp.GC2GS_010_078_GetGuildNormalGift();
            _mes.setId(_id);
            return _mes;
        }
    }
}
