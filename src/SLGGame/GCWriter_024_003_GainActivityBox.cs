using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_024_003_GainActivityBox
    {
        /// <summary>
        /// Creates GC2GS_024_003_GainActivityBox
        /// </summary>
        public static GC2GS.p024_TaskOp.GC2GS_024_003_GainActivityBox make_024_003_GainActivityBox(int _boxId)
        {
            GC2GS.p024_TaskOp.GC2GS_024_003_GainActivityBox _mes = new GC2GS.p024_TaskOp.GC2GS_024_003_GainActivityBox();
            _mes.setBoxId(_boxId);
            return _mes;
        }
    }
}
