/*
 * Passes the title from each GC2GS 025_007 response to CharacterMgr.RefreshPlayerTitleList with
 * true, the same call the 025_008 handler makes with false.
 */
namespace SLGGame
{
    public class GSSubDealer_025_007_TitleAddRes : WCGSubDealer<GC2GS.p025_TitleOp.GC2GS_025_007_TitleAddRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p025_TitleOp.GC2GS_025_007_TitleAddRes _msg)
        {
            Singleton<CharacterMgr>.instance.RefreshPlayerTitleList(true, _msg.getTitle());
        }

        #endregion
    }
}
