/*
 * Hands every GC2GS 026_001 response, without a result code check, to ArenaMgr.SetOpponentList,
 * which receives the whole message.
 */
namespace SLGGame
{
    public class GSSubDealer_026_001_GetOpponentListRes : WCGSubDealer<GC2GS.p026_ArenaOp.GC2GS_026_001_GetOpponentListRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p026_ArenaOp.GC2GS_026_001_GetOpponentListRes _msg)
        {
            Singleton<ArenaMgr>.instance.SetOpponentList(_msg);
        }

        #endregion
    }
}
