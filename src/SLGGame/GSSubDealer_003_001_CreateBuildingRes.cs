/*
 * Handles the reply to placing a new building. On failure it broadcasts a Cancle fix-building
 * message and stops. On success it adds the building to the map, counts it if it holds troops, and
 * shows the completion tip and bubbles. It then checks unlocks and tutorials and broadcasts the
 * upgrade and FixOk messages. An Ordnance building also triggers a request for apparatus info.
 */
using ALBasicProtocolPack;
using DistributionProtocol;
using UnityEngine;
using SLGGame;
using GC2GS;
using SLGGame.RefData;

namespace SLGGame
{
    [ProtocolDealerAttribute(true, 3, 1, 1)]
    public class GSSubDealer_003_001_CreateBuildingRes : WCGSubDealer<GC2GS.p003_BldgOp.GC2GS_003_001_AddNewBldgRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS.p003_BldgOp.GC2GS_003_001_AddNewBldgRes _msg)
        {
            if (null == _msg)
            {
                return;
            }
            // A null message returns without any broadcast. Only a non-zero result code sends the
            // Cancle state.
            if (0 != _msg.getResultCode())
            {
                FixBuildingMsgModel msgmodel = new FixBuildingMsgModel(CityBuildingState.Cancle);
                SlgMsgSend.SendMsg(SlgMsgType.CITYBUILD_FIXBUILDING, msgmodel);
                return;
            }
            CityBuildMgr.instance.AddBuildingInMap(_msg.getUid());

            // The lookup by uid comes after CityBuildMgr.AddBuildingInMap, so it reads the model
            // as that call leaves it.
            BaseBuildingModel buildingmodel = CityBuildModel.instance.GetBuildingInfoByUId(_msg.getUid());
            buildingmodel.ClearBaseBuildingState(buildingmodel.Level);
            // These are the same six types SetPlayerInfo counts at login. Adding one here keeps
            // HoldArmsBuildingNum in step without a full reload.
            if (buildingmodel.RefData.BuildingType == EnumBuildingType.Barracks || buildingmodel.RefData.BuildingType == EnumBuildingType.Hospital || buildingmodel.RefData.BuildingType == EnumBuildingType.PetSchool || buildingmodel.RefData.BuildingType == EnumBuildingType.Institute || buildingmodel.RefData.BuildingType == EnumBuildingType.Ordnance || buildingmodel.RefData.BuildingType == EnumBuildingType.MagicBarracks)
            {
                CharacterMgr.instance.HoldArmsBuildingNum++;
            }

            // The tip text uses the Done_Build key, filled with the building's level and its
            // localised name.
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
            SLGLanguageSqlite.instance.getLanguage("Done_Build", buildingmodel.Level, SLGLanguageSqlite.instance.GetLanguage(buildingmodel.RefData.BuildingName)));
            CityBuildModel.instance.InitBuildingBubble(buildingmodel);
            CityBuildModel.instance.CreateBuildingBubble(buildingmodel);
            UnlockFunctionMgr.instance.ShowUnlock();
            TutorialMgr.instance.ReqTriggerTutorial();

            // Listeners get UPGRADE_BUILDING_CALLBACK before the FixOk fix-building message.
            SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, buildingmodel);
            FixBuildingMsgModel fixbuildingmsg = new FixBuildingMsgModel(CityBuildingState.FixOk);
            SlgMsgSend.SendMsg(SlgMsgType.CITYBUILD_FIXBUILDING, fixbuildingmsg);
            // Only a new Ordnance building sends the apparatus-info request.
            if (buildingmodel.RefData.BuildingType == EnumBuildingType.Ordnance)
            {
                WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_015_ApparatusInfos());
            }
        }
    }
}
