/*
 * Forwards the player title data from every GC2GS 025_004 response to
 * PlayerTitleMgr.RecSearchPlayerList, with no result code check before the call.
 */
namespace SLGGame
{
    public class GSSubDealer_025_004_TitleSelectPlayerRes : WCGSubDealer<GC2GS.p025_TitleOp.GC2GS_025_004_TitleSelectPlayerRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p025_TitleOp.GC2GS_025_004_TitleSelectPlayerRes _msg)
        {
             Singleton<PlayerTitleMgr>.instance.RecSearchPlayerList(_msg.getPlayerTitle());
        }

        #endregion
    }
}
