/*
 * Handles a building upgrade success notice. For result code 0 it clears the building's state
 * using the notice's level, then reselects recommended tasks and checks unlocks and tutorials. It
 * then broadcasts the model and shows a tip naming the building and its level.
 */
namespace SLGGame
{
    using ALBasicProtocolPack;
    using GC2GS.p100_NoticeOp;
    using SLGGame.RefData;

    public class GSSubDealer_100_001_UpgradeSuccessNotify : WCGSubDealer<GC2GS_100_001_BldgUpSucNotice>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_100_001_BldgUpSucNotice _msg)
        {
            if (_msg != null)
            {
                if (_msg.getResultCode() == 0)
                {
                    // The lookup result is used without a null check, so the id must match a
                    // building CityBuildModel holds.
                    BaseBuildingModel model = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(_msg.getId());
                    model.ClearBaseBuildingState(_msg.getLevel());
                    Singleton<TaskNewMgr>.instance.SelectFitRecommonTask();
                    Singleton<UnlockFunctionMgr>.instance.ShowUnlock(false);
                    Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
                    SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, model);
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("BuildingUpgradeSuccess", new object[] { SLGLanguageSqlite.instance.GetLanguage(model.RefData.BuildingName), model.Level }));
                }
            }
        }
    }
}
