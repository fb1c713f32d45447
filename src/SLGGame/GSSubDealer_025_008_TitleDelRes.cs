/*
 * Passes the title from each GC2GS 025_008 response to CharacterMgr.RefreshPlayerTitleList with
 * false, where the 025_007 handler passes true.
 */
namespace SLGGame
{
    public class GSSubDealer_025_008_TitleDelRes : WCGSubDealer<GC2GS.p025_TitleOp.GC2GS_025_008_TitleDelRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p025_TitleOp.GC2GS_025_008_TitleDelRes _msg)
        {
            Singleton<CharacterMgr>.instance.RefreshPlayerTitleList(false, _msg.getTitle());
        }

        #endregion
    }
}
