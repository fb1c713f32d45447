/*
 * Forwards every GC2GS 026_008 response unchanged to ArenaMgr.SetRankListInfo, which receives the
 * full message; nothing is checked in this handler.
 */
namespace SLGGame
{
    public class GSSubDealer_026_008_GetRankListRes : WCGSubDealer<GC2GS.p026_ArenaOp.GC2GS_026_008_GetRankListRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p026_ArenaOp.GC2GS_026_008_GetRankListRes _msg)
        {
            Singleton<ArenaMgr>.instance.SetRankListInfo(_msg);
        }

        #endregion
    }
}
