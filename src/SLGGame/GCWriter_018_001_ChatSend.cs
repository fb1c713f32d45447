using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_018_001_ChatSend
    {
        /// <summary>
        /// Creates GC2GS_018_001_ChatSend
        /// </summary>
        public static GC2GS.p018_ChatOp.GC2GS_018_001_ChatSend make_018_001_ChatSend(int _chatType, string _content, int _expressionId)
        {
            GC2GS.p018_ChatOp.GC2GS_018_001_ChatSend _mes = new GC2GS.p018_ChatOp.GC2GS_018_001_ChatSend();
            _mes.setChatType(_chatType);
            _mes.setContent(_content);
            _mes.setExpressionId(_expressionId);
            return _mes;
        }
    }
}
