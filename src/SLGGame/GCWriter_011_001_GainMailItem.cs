using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_011_001_GainMailItem
    {
        /// <summary>
        /// Creates GC2GS_011_001_GainMailItem
        /// </summary>
        public static GC2GS.p011_InteractionOp.GC2GS_011_001_GainMailItem make_011_001_GainMailItem(long _id)
        {
            GC2GS.p011_InteractionOp.GC2GS_011_001_GainMailItem _mes = new GC2GS.p011_InteractionOp.GC2GS_011_001_GainMailItem();
            _mes.setId(_id);
            return _mes;
        }
    }
}
