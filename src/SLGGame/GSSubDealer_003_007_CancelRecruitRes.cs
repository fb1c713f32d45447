/*
 * Handles a reply to cancelling a recruit. On success the army building goes back to the None
 * state, loses its recruiting entry and has its manage time set to 0. The running count is then
 * refreshed so it no longer includes this building, and CANCEL_MANAGE_BUILDING_CALLBACK is
 * broadcast.
 */
using ALBasicProtocolPack;
using DistributionProtocol;
using UnityEngine;
using SLGGame;
using GC2GS;
namespace SLGGame
{
    [ProtocolDealerAttribute(true, 3, 7, 1)]
    public class GSSubDealer_003_007_CancelRecruitRes : WCGSubDealer<GC2GS.p003_BldgOp.GC2GS_003_007_CancelRecruitRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS.p003_BldgOp.GC2GS_003_007_CancelRecruitRes _msg)
        {
            if (null == _msg)
            {
                return;
            }
            if (0 == _msg.getResultCode())
            {
                ArmyBuildingModel buildingmodel = (ArmyBuildingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(_msg.getBldgUid());
                if (null != buildingmodel)
                {
                    buildingmodel.BuildingState = ArmyBuildingState.None;
                    buildingmodel.recruiting = null;
                    buildingmodel.SetManageTime(0);
                    CityBuildModel.instance.RefreshArmsBuildingRuningCount();
                    CityBuildModel.instance.CreateBuildingBubble(buildingmodel);
                    SlgMsgSend.SendMsg(SlgMsgType.CANCEL_MANAGE_BUILDING_CALLBACK, buildingmodel);
                }
            }
        }
    }
}
