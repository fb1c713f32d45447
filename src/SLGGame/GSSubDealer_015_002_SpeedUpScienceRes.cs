/*
 * Handles the reply to speeding up a science upgrade. The remaining time from the server is
 * written to the matching science item whether or not the call succeeded. On success it also
 * broadcasts a SpeedScienceMsgModel carrying that time and the item, then asks for the institute
 * bubble to change.
 */
using GC2GS.p015_StudyOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_015_002_SpeedUpScienceRes : WCGSubDealer<GC2GS_015_002_SpeedUpScienceRes>
    {
        public GSSubDealer_015_002_SpeedUpScienceRes()
        {
        }
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_015_002_SpeedUpScienceRes _msg)
        {
            if (_msg == null)
            {
                return;
            }
            if (_msg.getResultCode() == 0)
            {
                ScienceItemModel science = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelByRefId(_msg.getId());
                long remainTm = _msg.getRemainTm();
                science.SetUpgradeTime(remainTm);

                SpeedScienceMsgModel msgModel = new SpeedScienceMsgModel(remainTm, science);
                SlgMsgSend.SendMsg(SlgMsgType.SPEED_SCIENCE_CALLBACK, msgModel);

                BaseBuildingModel building = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(type: RefData.EnumBuildingType.Institute);
                //__更新建筑气泡
                SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, building);      
            }
            else
            {
                // A failed speed-up still applies the server's remaining time, so the client timer
                // follows the server's value.
                ScienceItemModel science = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelByRefId(_msg.getId());
                long remainTm = _msg.getRemainTm();
                science.SetUpgradeTime(remainTm);
            }
        }
    }
}
