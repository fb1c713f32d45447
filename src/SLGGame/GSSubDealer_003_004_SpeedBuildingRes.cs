/*
 * Handles a speed-up reply for a building. On success it broadcasts SPEED_BUILDING_CALLBACK
 * carrying the building model and the server's remaining time. A null message or failure result
 * sends nothing, so listeners get no notice.
 */
using ALBasicProtocolPack;
using DistributionProtocol;
using UnityEngine;
using SLGGame;
using GC2GS;
namespace SLGGame
{
    [ProtocolDealerAttribute(true, 3, 4, 1)]
    public class GSSubDealer_003_004_SpeedBuildingRes : WCGSubDealer<GC2GS.p003_BldgOp.GC2GS_003_004_SpeedUpBldgRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS.p003_BldgOp.GC2GS_003_004_SpeedUpBldgRes _msg)
        {
            if (null == _msg)
            {
                return;
            }
            if (0 == _msg.getResultCode())
            {
                BaseBuildingModel buildingmodel = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(_msg.getId());
                // The remaining time is passed on exactly as the server sent it, with no clamping.
                long remaintime = _msg.getRemainTm();
                SpeedBuildingMsgModel speedbuildingmodel = new SpeedBuildingMsgModel(remaintime, buildingmodel);
                SlgMsgSend.SendMsg(SlgMsgType.SPEED_BUILDING_CALLBACK, speedbuildingmodel);
            }
        }
    }
}
