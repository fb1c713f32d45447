using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_011_003_ReadMail
    {
        /// <summary>
        /// Creates GC2GS_011_003_ReadMail
        /// </summary>
        public static GC2GS.p011_InteractionOp.GC2GS_011_003_ReadMail make_011_003_ReadMail(long _id)
        {
            GC2GS.p011_InteractionOp.GC2GS_011_003_ReadMail _mes = new GC2GS.p011_InteractionOp.GC2GS_011_003_ReadMail();
            _mes.addIds(_id);
            return _mes;
        }
    }
}
