/*
 * Copies only the skip flag from each GC2GS 026_003 response into ArenaMgr.SetSkipBattle; the
 * result code is not looked at before the call.
 */
namespace SLGGame
{
    public class GSSubDealer_026_003_SetSkipBattleProcessRes : WCGSubDealer<GC2GS.p026_ArenaOp.GC2GS_026_003_SetSkipBattleProcessRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, 
               GC2GS.p026_ArenaOp.GC2GS_026_003_SetSkipBattleProcessRes _msg)
        {
            Singleton<ArenaMgr>.instance.SetSkipBattle(_msg.getSkip());
        }

        #endregion
    }
}
