/*
 * Forwards the garrison team list in the server reply straight to
 * WorldMapMgr.OnRecvGetGarrisonList, without checking a result code first.
 */
using GC2GS.p012_GarrisonTeamOp;

namespace SLGGame
{
    /// <summary>
    /// 接收返回驻扎部队列表
    /// </summary>
    public class GSSubDealer_012_001_GetGarrisonListRes : WCGSubDealer<GC2GS_012_001_GetGarrisonListRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_012_001_GetGarrisonListRes _msg)
        {
            Singleton<WorldMapMgr>.instance.OnRecvGetGarrisonList(_msg.getGarrisonList());
        }

    }
}
