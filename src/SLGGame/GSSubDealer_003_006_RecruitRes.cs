/*
 * Handles a recruit reply for an army building. A type of 1 sets the state to None and shows a
 * success tip. Any other type starts recruiting with the recruit id and count kept on the model.
 * Both paths rebuild the bubble and broadcast MANAGE_BUILDING_CALLBACK.
 */
using ALBasicProtocolPack;
using DistributionProtocol;
using UnityEngine;
using SLGGame;
using GC2GS;
namespace SLGGame
{
    public class GSSubDealer_003_006_RecruitRes : WCGSubDealer<GC2GS.p003_BldgOp.GC2GS_003_006_RecruitRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS.p003_BldgOp.GC2GS_003_006_RecruitRes _msg)
        {
            if (null == _msg)
            {
                return;
            }
            if (0 == _msg.getResultCode())
            {
                // The explicit cast throws if the found model is not an ArmyBuildingModel. A null
                // lookup result passes the cast and is skipped by the check below.
                ArmyBuildingModel buildingmodel = (ArmyBuildingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(_msg.getBldgUid());
                if (null != buildingmodel)
                {
                    if (1 == _msg.getType())
                    {
                        buildingmodel.BuildingState = ArmyBuildingState.None;
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("BarracksRecuritSuccess"));
                    }
                    else
                    {
                        buildingmodel.BuildingState = ArmyBuildingState.Recruit;
                        // Recruit id and count come from the model's Temp fields, not from the
                        // message.
                        buildingmodel.SetRecruiting(buildingmodel.TempRecruitID, buildingmodel.TempRecruitNum);
                    }
                    CityBuildModel.instance.CreateBuildingBubble(buildingmodel);
                    SlgMsgSend.SendMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, buildingmodel);
                }
            }
        }
    }
}
