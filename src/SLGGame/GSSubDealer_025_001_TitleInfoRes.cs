/*
 * Forwards every GC2GS 025_001 response, whatever its result code, to
 * PlayerTitleMgr.RecRefreshKing, which receives the whole message.
 */
namespace SLGGame
{
    public class GSSubDealer_025_001_TitleInfoRes : WCGSubDealer<GC2GS.p025_TitleOp.GC2GS_025_001_TitleInfoRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p025_TitleOp.GC2GS_025_001_TitleInfoRes _msg)
        {
            Singleton<PlayerTitleMgr>.instance.RecRefreshKing(_msg);   
        }

        #endregion
    }
}
