/*
 * Handles a reply to cancelling a building upgrade. On success it makes help requests possible
 * again and sets the level from the server value. It then removes the upgrade info, rebuilds the
 * bubble, refreshes recommended tasks and broadcasts CANCEL_UPGRADEBUILDING_CALLBACK.
 */
using ALBasicProtocolPack;
using DistributionProtocol;
using UnityEngine;
using SLGGame;
using GC2GS;
namespace SLGGame
{
    [ProtocolDealerAttribute(true, 3, 5, 1)]
    public class GSSubDealer_003_005_CancelBuildingRes : WCGSubDealer<GC2GS.p003_BldgOp.GC2GS_003_005_CancelBldgUpRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS.p003_BldgOp.GC2GS_003_005_CancelBldgUpRes _msg)
        {
            if (null == _msg)
            {
                return;
            }
            if (0 == _msg.getResultCode())
            {
                BaseBuildingModel buildingmodel = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(_msg.getId());
                buildingmodel.CanAskForHelpInBuilding = true;
                // The level comes from the server reply rather than being worked out on the
                // client.
                buildingmodel.Level = _msg.getLevel();
                CityBuildModel.instance.RemoveUpgradeInfo(buildingmodel);
                CityBuildModel.instance.CreateBuildingBubble(buildingmodel);
                Singleton<TaskNewMgr>.instance.RefreshRecommonTask();
                SlgMsgSend.SendMsg(SlgMsgType.CANCEL_UPGRADEBUILDING_CALLBACK, buildingmodel);
            }
        }
    }
}
