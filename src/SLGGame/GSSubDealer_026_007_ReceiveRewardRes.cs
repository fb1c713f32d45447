/*
 * Calls ArenaMgr.GetReceiveReward only when the GC2GS 026_007 response has result code 0; the call
 * takes no data from the message itself.
 */
namespace SLGGame
{
    public class GSSubDealer_026_007_ReceiveRewardRes : WCGSubDealer<GC2GS.p026_ArenaOp.GC2GS_026_007_ReceiveRewardRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p026_ArenaOp.GC2GS_026_007_ReceiveRewardRes _msg)
        {
            if(_msg.getResultCode() == 0)
            {
                Singleton<ArenaMgr>.instance.GetReceiveReward();
            }
        }

        #endregion
    }
}
