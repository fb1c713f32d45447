using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_025_006_TitleGrantGuild
    {
        /// <summary>
        /// Creates GC2GS_025_006_TitleGrantGuild
        /// </summary>
        public static GC2GS.p025_TitleOp.GC2GS_025_006_TitleGrantGuild make_025_006_TitleGrantGuild(int _serverId, int _titleRefId, long _onwerId)
        {
            GC2GS.p025_TitleOp.GC2GS_025_006_TitleGrantGuild _mes = new GC2GS.p025_TitleOp.GC2GS_025_006_TitleGrantGuild();
            _mes.setServerId(_serverId);
            _mes.setTitleRefId(_titleRefId);
            _mes.setOnwerId(_onwerId);
            return _mes;
        }
    }
}
