/*
 * Handles a recruit success notice. On result code 0 it sets the army building to idle, drops its
 * recruiting entry, recounts running army buildings, shows a tip and broadcasts the model.
 */
namespace SLGGame
{
    using ALBasicProtocolPack;
    using GC2GS.p100_NoticeOp;

    public class GSSubDealer_100_003_RecruitSucNotice : WCGSubDealer<GC2GS_100_003_RecruitSucNotice>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_100_003_RecruitSucNotice _msg)
        {
            if (_msg != null)
            {
                if (_msg.getResultCode() == 0)
                {
                    // The as cast gives null when the building is not an ArmyBuildingModel, and
                    // the next line dereferences it, so the id must name an army building.
                    ArmyBuildingModel model = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(_msg.getId()) as ArmyBuildingModel;
                    model.BuildingState = ArmyBuildingState.None;
                    model.recruiting = null;
                    Singleton<CityBuildModel>.instance.RefreshArmsBuildingRuningCount();
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("BarracksRecuritSuccess"));
                    SlgMsgSend.SendMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, model);
                }
            }
        }
    }
}
