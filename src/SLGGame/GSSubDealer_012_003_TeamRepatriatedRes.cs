/*
 * Passes the recall reply's result code, unchecked, to WorldMapMgr.OnRecvTeamRepatriatedRes, so
 * the manager receives both success and failure codes.
 */
using UnityEngine;
using GC2GS.p012_GarrisonTeamOp;

namespace SLGGame
{
    /// <summary>
    /// 召回队伍返回
    /// </summary>
    public class GSSubDealer_012_003_TeamRepatriatedRes : WCGSubDealer<GC2GS_012_003_TeamRepatriatedRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_012_003_TeamRepatriatedRes _msg)
        {
            Singleton<WorldMapMgr>.instance.OnRecvTeamRepatriatedRes(_msg.getResultCode());    
        }
    }
}
