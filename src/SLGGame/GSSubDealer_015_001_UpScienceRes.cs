/*
 * Handles the reply to a science upgrade request. On success it looks up the science document by
 * id, then finds the current item for that science and the institute building. It then either
 * queues the upgrade (type 2) or completes it with a success tip. In both cases it refreshes the
 * institute bubble, the recommended tasks and the science UI.
 */
using GC2GS.p015_StudyOp;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_015_001_UpScienceRes : WCGSubDealer<GC2GS_015_001_UpScienceRes>
    {
        public GSSubDealer_015_001_UpScienceRes()
        { }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_015_001_UpScienceRes _msg)
        {
            if (_msg == null )
            {
                return;
            }

            if (_msg.getResultCode() == 0)
            {
                ScienceDoc sciencedoc = ScienceDocTable.ScienceDocsByKey(_msg.getId());

                ScienceItemModel science = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelBySciencId(sciencedoc.ScienceId);
                BaseBuildingModel building = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(type: RefData.EnumBuildingType.Institute);

                // If no current item matches the science id, nothing is updated or broadcast, even
                // though the server reported success.
                if (science != null )
                {
                    // Type 2 records the upgrade as in progress. Any other type is treated as done
                    // at once: the item's pending state is cleared and a tip shows the science
                    // name and its new level.
                    if ( _msg.getType() == 2 )
                    {
                        Singleton<ScienceModel>.instance.AddUpgradeInfo(science);
                    }
                    else
                    {
                        science.ClearScienceItemInfo();
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("ScienceUpgradeSuccess",
                                                                                                  SLGLanguageSqlite.instance.GetLanguage(science.TypeRefData.ScienceName),
                                                                                                  science.RefData.ScienceLv));
                    }
                    //__重设城建冒泡
                    Singleton<CityBuildModel>.instance.CreateBuildingBubble(building);

                    //__更新推荐任务
                    Singleton<TaskNewMgr>.instance.SelectFitRecommonTask();
                    //__发送消息更新科技界面
                    SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_SCIENCE_CALLABCK, building);
                }
            }

        }
    }
}
