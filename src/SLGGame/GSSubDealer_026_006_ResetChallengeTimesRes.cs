/*
 * Passes each GC2GS 026_006 response whole to ArenaMgr.SetRemainChallengeTimes; this handler
 * checks no result code and keeps no state.
 */
namespace SLGGame
{
    public class GSSubDealer_026_006_ResetChallengeTimesRes : WCGSubDealer<GC2GS.p026_ArenaOp.GC2GS_026_006_ResetChallengeTimesRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p026_ArenaOp.GC2GS_026_006_ResetChallengeTimesRes _msg)
        {
            Singleton<ArenaMgr>.instance.SetRemainChallengeTimes(_msg);
        }

        #endregion
    }
}
