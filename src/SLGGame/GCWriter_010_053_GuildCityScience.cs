using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_053_GuildCityScience
    {
        /// <summary>
        /// Creates GC2GS_010_053_GuildCityScience
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_053_GuildCityScience make_010_053_GuildCityScience(int _scienceId)
        {
            GC2GS.p010_GuildOp.GC2GS_010_053_GuildCityScience _mes = new GC2GS.p010_GuildOp.GC2GS_010_053_GuildCityScience();
            _mes.setScienceId(_scienceId);
            return _mes;
        }
    }
}
