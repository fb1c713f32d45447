/*
 * Applies an upgrade reply to the building with the returned id. A null message or non-zero result
 * code changes nothing. A type of 2 sets the level and registers upgrade info. Any other type
 * clears the building state to the returned level and shows a success tip. Both paths then refresh
 * recommended tasks, unlocks and tutorials, and broadcast UPGRADE_BUILDING_CALLBACK.
 */
using ALBasicProtocolPack;
using DistributionProtocol;
using UnityEngine;
using SLGGame;
using GC2GS;
namespace SLGGame
{
    [ProtocolDealerAttribute(true, 3, 2, 1)]
    public class GSSubDealer_003_002_UpdateBuildingRes : WCGSubDealer<GC2GS.p003_BldgOp.GC2GS_003_002_UpgradeBldgRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS.p003_BldgOp.GC2GS_003_002_UpgradeBldgRes _msg)
        {
            if (null == _msg)
            {
                return;
            }
            if (0 != _msg.getResultCode())
            {
                return;
            }

            BaseBuildingModel buildingmodel = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(_msg.getId());
            // Only type 2 stores upgrade info; every other type value takes the state-clearing
            // path.
            if (2 == _msg.getType())
            {
                buildingmodel.Level = _msg.getLevel();
                Singleton<CityBuildModel>.instance.AddUpgradeInfo(buildingmodel);
            }
            else
            {
                buildingmodel.ClearBaseBuildingState(_msg.getLevel());
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                SLGLanguageSqlite.instance.getLanguage("BuildingUpgradeSuccess", SLGLanguageSqlite.instance.GetLanguage(buildingmodel.RefData.BuildingName), buildingmodel.Level));
            }
            // These steps and the broadcast run for both type branches.
            Singleton<TaskNewMgr>.instance.SelectFitRecommonTask();
            Singleton<UnlockFunctionMgr>.instance.ShowUnlock();
            Singleton<TutorialMgr>.instance.ReqTriggerTutorial();

            SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, buildingmodel);
        }
    }
}
