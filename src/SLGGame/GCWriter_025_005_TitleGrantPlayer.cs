using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_025_005_TitleGrantPlayer
    {
        /// <summary>
        /// Creates GC2GS_025_005_TitleGrantPlayer
        /// </summary>
        public static GC2GS.p025_TitleOp.GC2GS_025_005_TitleGrantPlayer make_025_005_TitleGrantPlayer(int _serverId, int _titleRefId, long _uid)
        {
            GC2GS.p025_TitleOp.GC2GS_025_005_TitleGrantPlayer _mes = new GC2GS.p025_TitleOp.GC2GS_025_005_TitleGrantPlayer();
            _mes.setServerId(_serverId);
            _mes.setTitleRefId(_titleRefId);
            _mes.setUid(_uid);
            return _mes;
        }
    }
}
