using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_079_RemoveGuildNormalGift
    {
        /// <summary>
        /// Creates GC2GS_010_079_RemoveGuildNormalGift
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_079_RemoveGuildNormalGift make_010_079_RemoveGuildNormalGift(long _id)
        {
            GC2GS.p010_GuildOp.GC2GS_010_079_RemoveGuildNormalGift _mes = new GC2GS.p010_GuildOp.GC2GS_010_079_RemoveGuildNormalGift();
            _mes.setId(_id);
            return _mes;
        }
    }
}
