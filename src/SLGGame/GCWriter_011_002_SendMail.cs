using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_011_002_SendMail
    {
        /// <summary>
        /// Creates GC2GS_011_002_SendMail
        /// </summary>
        public static GC2GS.p011_InteractionOp.GC2GS_011_002_SendMail make_011_002_SendMail(System.Collections.Generic.List<long> _rIds, string _title, byte[] _content, int _type)
        {
            GC2GS.p011_InteractionOp.GC2GS_011_002_SendMail _mes = new GC2GS.p011_InteractionOp.GC2GS_011_002_SendMail();
            for (int i = 0; i < _rIds.Count; i++)
                _mes.addRIds(_rIds[i]);
            _mes.setTitle(_title);
            _mes.setContent(_content);
            _mes.setType(_type);
            return _mes;
        }
    }
}
