using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_007_002_CheckName
    {
        /// <summary>
        /// Creates GC2GS_007_002_CheckName
        /// </summary>
        public static GC2GS.p007_OtherOp.GC2GS_007_002_CheckName make_007_002_CheckName(int _type, string _name)
        {
            GC2GS.p007_OtherOp.GC2GS_007_002_CheckName _mes = new GC2GS.p007_OtherOp.GC2GS_007_002_CheckName();
            _mes.setType(_type);
            _mes.setName(_name);
            return _mes;
        }
    }
}
