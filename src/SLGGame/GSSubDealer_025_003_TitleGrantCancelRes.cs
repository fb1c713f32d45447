/*
 * Handles the GC2GS 025_003 cancel response: on result code 0 it passes the title ref id and
 * remaining time to PlayerTitleMgr.RecCancleTitle, and on any other code it only logs a Unity
 * error.
 */
namespace SLGGame
{
    public class GSSubDealer_025_003_TitleGrantCancelRes : WCGSubDealer<GC2GS.p025_TitleOp.GC2GS_025_003_TitleGrantCancelRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p025_TitleOp.GC2GS_025_003_TitleGrantCancelRes _msg)
        {
             if(_msg.getResultCode() == 0)
            {
                Singleton<PlayerTitleMgr>.instance.RecCancleTitle(_msg.getTitleRefId(), _msg.getRemainTime());
            }
             else
            {
                UnityEngine.Debug.LogError("GSSubDealer_025_003_TitleGrantCancelRes 取消册封失败！");
            }
        }

        #endregion
    }
}
