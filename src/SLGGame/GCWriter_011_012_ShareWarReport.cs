using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_011_012_ShareWarReport
    {
        /// <summary>
        /// Creates GC2GS_011_012_ShareWarReport
        /// </summary>
        public static GC2GS.p011_InteractionOp.GC2GS_011_012_ShareWarReport make_011_012_ShareWarReport(int _chatType, long _id, string _extraMsg)
        {
            GC2GS.p011_InteractionOp.GC2GS_011_012_ShareWarReport _mes = new GC2GS.p011_InteractionOp.GC2GS_011_012_ShareWarReport();
            _mes.setChatType(_chatType);
            _mes.setId(_id);
            _mes.setExtraMsg(_extraMsg);
            return _mes;
        }
    }
}
