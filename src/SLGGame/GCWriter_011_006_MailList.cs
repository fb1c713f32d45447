using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_011_006_MailList
    {
        /// <summary>
        /// Creates GC2GS_011_006_MailList
        /// </summary>
        public static GC2GS.p011_InteractionOp.GC2GS_011_006_MailList make_011_006_MailList()
        {
            GC2GS.p011_InteractionOp.GC2GS_011_006_MailList _mes = new GC2GS.p011_InteractionOp.GC2GS_011_006_MailList();
            return _mes;
        }
    }
}
