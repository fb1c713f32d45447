using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_025_004_TitleSelectPlayer
    {
        /// <summary>
        /// Creates GC2GS_025_004_TitleSelectPlayer
        /// </summary>
        public static GC2GS.p025_TitleOp.GC2GS_025_004_TitleSelectPlayer make_025_004_TitleSelectPlayer(int _serverId, string _name)
        {
            GC2GS.p025_TitleOp.GC2GS_025_004_TitleSelectPlayer _mes = new GC2GS.p025_TitleOp.GC2GS_025_004_TitleSelectPlayer();
            _mes.setServerId(_serverId);
            _mes.setName(_name);
            return _mes;
        }
    }
}
