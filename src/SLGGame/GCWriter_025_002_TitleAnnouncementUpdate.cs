using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_025_002_TitleAnnouncementUpdate
    {
        /// <summary>
        /// Creates GC2GS_025_002_TitleAnnouncementUpdate
        /// </summary>
        public static GC2GS.p025_TitleOp.GC2GS_025_002_TitleAnnouncementUpdate make_025_002_TitleAnnouncementUpdate(int _serverId, string _announcement)
        {
            GC2GS.p025_TitleOp.GC2GS_025_002_TitleAnnouncementUpdate _mes = new GC2GS.p025_TitleOp.GC2GS_025_002_TitleAnnouncementUpdate();
            _mes.setServerId(_serverId);
            _mes.setAnnouncement(_announcement);
            return _mes;
        }
    }
}
