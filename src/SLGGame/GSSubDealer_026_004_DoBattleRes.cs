/*
 * On a nonzero result code in the GC2GS 026_004 response, clears the arena team edit window's
 * isSendDoBattle flag and returns; only a zero code reaches ArenaMgr.SetBattleRes.
 */
namespace SLGGame
{
    public class GSSubDealer_026_004_DoBattleRes : WCGSubDealer<GC2GS.p026_ArenaOp.GC2GS_026_004_DoBattleRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p026_ArenaOp.GC2GS_026_004_DoBattleRes _msg)
        {
            if(_msg.getResultCode() != 0)
            {
                SLGBasicUIWnd<GUIWndArenaTeamEdit, GUIMonoArenaTeamEdit>.instance.isSendDoBattle = false;
                return;
            }

            Singleton<ArenaMgr>.instance.SetBattleRes(_msg);
        }

        #endregion
    }
}
