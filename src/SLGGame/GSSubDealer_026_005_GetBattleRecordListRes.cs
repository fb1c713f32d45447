/*
 * Passes each GC2GS 026_005 response whole to ArenaMgr.SetBattleRecord, without any result code
 * check, so all handling happens in ArenaMgr.
 */
namespace SLGGame
{
    public class GSSubDealer_026_005_GetBattleRecordListRes : WCGSubDealer<GC2GS.p026_ArenaOp.GC2GS_026_005_GetBattleRecordListRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p026_ArenaOp.GC2GS_026_005_GetBattleRecordListRes _msg)
        {
            Singleton<ArenaMgr>.instance.SetBattleRecord(_msg);
        }

        #endregion
    }
}
