/*
 * Receives the GC2GS 024_004 response and only logs a Unity error when the result code is nonzero;
 * a zero code leaves everything unchanged here.
 */
namespace SLGGame
{
    public class GSSubDealer_024_004_GainChapterTaskRewardRes : WCGSubDealer<GC2GS.p024_TaskOp.GC2GS_024_004_GainChapterTaskRewardRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p024_TaskOp.GC2GS_024_004_GainChapterTaskRewardRes _msg)
        {
            if(_msg.getResultCode() != 0)
            {
                UnityEngine.Debug.LogError("GSSubDealer_024_004_GainChapterTaskRewardRes 领取章节奖励失败！");
            }
        }

        #endregion
    }
}
