using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_011_005_CollectMail
    {
        /// <summary>
        /// Creates GC2GS_011_005_CollectMail
        /// </summary>
        public static GC2GS.p011_InteractionOp.GC2GS_011_005_CollectMail make_011_005_CollectMail(long _id)
        {
            GC2GS.p011_InteractionOp.GC2GS_011_005_CollectMail _mes = new GC2GS.p011_InteractionOp.GC2GS_011_005_CollectMail();
            _mes.setId(_id);
            return _mes;
        }
    }
}
