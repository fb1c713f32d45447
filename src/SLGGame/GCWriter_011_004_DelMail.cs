using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_011_004_DelMail
    {
        /// <summary>
        /// Creates GC2GS_011_004_DelMail
        /// </summary>
        public static GC2GS.p011_InteractionOp.GC2GS_011_004_DelMail make_011_004_DelMail(long _id)
        {
            GC2GS.p011_InteractionOp.GC2GS_011_004_DelMail _mes = new GC2GS.p011_InteractionOp.GC2GS_011_004_DelMail();
            _mes.addIds(_id);
            return _mes;
        }
    }
}
