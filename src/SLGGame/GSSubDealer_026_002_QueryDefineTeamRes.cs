/*
 * Hands every GC2GS 026_002 response to ArenaMgr.SetDefineTeam as a whole message, with no result
 * code check made in this handler.
 */
namespace SLGGame
{
    public class GSSubDealer_026_002_QueryDefineTeamRes : WCGSubDealer<GC2GS.p026_ArenaOp.GC2GS_026_002_QueryDefineTeamRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p026_ArenaOp.GC2GS_026_002_QueryDefineTeamRes _msg) 
        {
            Singleton<ArenaMgr>.instance.SetDefineTeam(_msg);
        }

        #endregion
    }
}
