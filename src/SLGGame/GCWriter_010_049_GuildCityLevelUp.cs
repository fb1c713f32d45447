using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_049_GuildCityLevelUp
    {
        /// <summary>
        /// Creates GC2GS_010_049_GuildCityLevelUp
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_049_GuildCityLevelUp make_010_049_GuildCityLevelUp(long _citySId)
        {
            GC2GS.p010_GuildOp.GC2GS_010_049_GuildCityLevelUp _mes = new GC2GS.p010_GuildOp.GC2GS_010_049_GuildCityLevelUp();
            _mes.setCitySId(_citySId);
            return _mes;
        }
    }
}
