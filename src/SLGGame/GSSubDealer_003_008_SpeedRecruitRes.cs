/*
 * Handles a reply to speeding up recruitment. It updates the army building's manage time from the
 * server's remaining time. It then broadcasts SPEED_RECRUITORCURE_CALLBACK with that time and the
 * model, whether or not recruiting has finished.
 */
using ALBasicProtocolPack;
using DistributionProtocol;
using UnityEngine;
using SLGGame;
using GC2GS;
namespace SLGGame
{
    [ProtocolDealerAttribute(true, 3, 8, 1)]
    public class GSSubDealer_003_008_SpeedRecruitRes : WCGSubDealer<GC2GS.p003_BldgOp.GC2GS_003_008_SpeedRecruitRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS.p003_BldgOp.GC2GS_003_008_SpeedRecruitRes _msg)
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
                    long remaintime = _msg.getRemainTm();
                    // A remaining time of zero or less ends recruiting: 0 clears recruiting, sets
                    // the state to None and refreshes the running count. A value such as 120 only
                    // updates the manage time.
                    if (remaintime <= 0)
                    {
                        buildingmodel.SetManageTime(remaintime);
                        buildingmodel.recruiting = null;
                        buildingmodel.BuildingState = ArmyBuildingState.None;
                        CityBuildModel.instance.RefreshArmsBuildingRuningCount();
                    }
                    else
                    {
                        buildingmodel.SetManageTime(remaintime);
                    }
                    SpeedBuildingMsgModel speedModel = new SpeedBuildingMsgModel(remaintime, buildingmodel);
                    SlgMsgSend.SendMsg(SlgMsgType.SPEED_RECRUITORCURE_CALLBACK, speedModel);
                }
            }
        }
    }
}
