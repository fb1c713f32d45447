using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_007_001_Cmd
    {
        /// <summary>
        /// Creates GC2GS_007_001_Cmd
        /// </summary>
        public static GC2GS.p007_OtherOp.GC2GS_007_001_Cmd make_007_001_Cmd(string _cmd)
        {
            GC2GS.p007_OtherOp.GC2GS_007_001_Cmd _mes = new GC2GS.p007_OtherOp.GC2GS_007_001_Cmd();
            _mes.setCmd(_cmd);
            return _mes;
        }
    }
}
