/*
 * Forwards every GC2GS 026_010 response whole to ArenaMgr.OnRecvBattleOutline, with no result code
 * check or other work done here.
 */
namespace SLGGame
{
    public class GSSubDealer_026_010_GetBattleOutlineRes : WCGSubDealer<GC2GS.p026_ArenaOp.GC2GS_026_010_GetBattleOutlineRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p026_ArenaOp.GC2GS_026_010_GetBattleOutlineRes _msg)
        {
            Singleton<ArenaMgr>.instance.OnRecvBattleOutline(_msg);
        }

        #endregion
    }
}
