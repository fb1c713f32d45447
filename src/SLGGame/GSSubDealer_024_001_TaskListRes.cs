/*
 * Passes each GC2GS 024_001 response unchanged to the TaskNewMgr singleton, which does all the
 * processing; no result code is checked here.
 */
namespace SLGGame
{
    public class GSSubDealer_024_001_TaskListRes : WCGSubDealer<GC2GS.p024_TaskOp.GC2GS_024_001_TaskListRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p024_TaskOp.GC2GS_024_001_TaskListRes _msg)
        {
            Singleton<TaskNewMgr>.instance.Recv_024_001_TaskListRes(_msg);
        }

        #endregion
    }
}
