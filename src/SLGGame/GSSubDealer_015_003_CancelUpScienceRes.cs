/*
 * Handles the reply to cancelling a science upgrade. On success the matching item gets zero
 * remaining time, can ask for help again and leaves the upgrade list. Then the institute bubble,
 * recommended tasks and science UI are refreshed.
 */
using GC2GS.p015_StudyOp;
using UnityEngine;

namespace SLGGame
{
    public class  GSSubDealer_015_003_CancelUpScienceRes: WCGSubDealer<GC2GS_015_003_CancelUpScienceRes>
    {
        public GSSubDealer_015_003_CancelUpScienceRes()
        {
        }
        //__取消研究
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_015_003_CancelUpScienceRes _msg)
        {
            if (_msg == null)
            {
                return;
            }
            if (_msg.getResultCode() == 0)
            {
                ScienceItemModel science = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelByRefId(_msg.getId());
                BaseBuildingModel building = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(type: RefData.EnumBuildingType.Institute);
                // The item is reset before the bubble, tasks and UI are refreshed, so they all see
                // it as no longer upgrading.
                science.CanAskForHelp = true;
                science.SetUpgradeTime(0);
                Singleton<ScienceModel>.instance.RemoveUpgradeInfo(science);

                //__客户端更新
                //__清除建筑冒泡
                Singleton<CityBuildModel>.instance.CreateBuildingBubble(building);
                
                //__更新任务
                Singleton<TaskNewMgr>.instance.RefreshRecommonTask();
                //__通知科技界面处理相关界面
                SlgMsgSend.SendMsg(SlgMsgType.CANCEL_SCIENCE_CALLBACK, building);
            }
        }
    }
}
