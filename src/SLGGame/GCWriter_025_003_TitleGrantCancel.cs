using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_025_003_TitleGrantCancel
    {
        /// <summary>
        /// Creates GC2GS_025_003_TitleGrantCancel
        /// </summary>
        public static GC2GS.p025_TitleOp.GC2GS_025_003_TitleGrantCancel make_025_003_TitleGrantCancel(int _serverId, int _titleRefId)
        {
            GC2GS.p025_TitleOp.GC2GS_025_003_TitleGrantCancel _mes = new GC2GS.p025_TitleOp.GC2GS_025_003_TitleGrantCancel();
            _mes.setServerId(_serverId);
            _mes.setTitleRefId(_titleRefId);
            return _mes;
        }
    }
}
