using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_054_GuildDonate
    {
        /// <summary>
        /// Creates GC2GS_010_054_GuildDonate
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_054_GuildDonate make_010_054_GuildDonate(int _donateId)
        {
            GC2GS.p010_GuildOp.GC2GS_010_054_GuildDonate _mes = new GC2GS.p010_GuildOp.GC2GS_010_054_GuildDonate();
            _mes.setDonateId(_donateId);
            return _mes;
        }
    }
}
