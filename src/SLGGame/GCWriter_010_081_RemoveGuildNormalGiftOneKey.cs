using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_081_RemoveGuildNormalGiftOneKey
    {
        /// <summary>
        /// Creates GC2GS_010_081_RemoveGuildNormalGiftOneKey
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_081_RemoveGuildNormalGiftOneKey make_010_081_RemoveGuildNormalGiftOneKey()
        {
            GC2GS.p010_GuildOp.GC2GS_010_081_RemoveGuildNormalGiftOneKey _mes = new GC2GS.p010_GuildOp.GC2GS_010_081_RemoveGuildNormalGiftOneKey();
            return _mes;
        }
    }
}
