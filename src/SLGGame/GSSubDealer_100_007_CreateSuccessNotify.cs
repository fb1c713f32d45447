/*
 * Receives the building creation notice and drops it, because the handler body is empty. The
 * Obsolete attribute points to GSSubDealer_003_001_CreateBuildingRes instead.
 */
namespace SLGGame
{
    using ALBasicProtocolPack;
    using GC2GS.p100_NoticeOp;
    using System;

    [Obsolete("建筑物创建协议采用GSSubDealer_003_001_CreateBuildingRes")]
    public class GSSubDealer_100_007_CreateSuccessNotify : WCGSubDealer<GC2GS_100_007_BldgBuildSucNotice>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_100_007_BldgBuildSucNotice _msg)
        {
        }
    }
}
