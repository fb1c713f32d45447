/*
 * Handles a cure success notice the same way as recruit success, except that it clears the cure
 * list instead of the recruiting entry and the tip refers to the hospital cure.
 */
namespace SLGGame
{
    using GC2GS.p100_NoticeOp;

    public class GSSubDealer_100_004_CureSucNotice : WCGSubDealer<GC2GS_100_004_CureSucNotice>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_100_004_CureSucNotice _msg)
        {
            if (_msg != null)
            {
                if (_msg.getResultCode() == 0)
                {
                    ArmyBuildingModel model = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(_msg.getId()) as ArmyBuildingModel;
                    model.BuildingState = ArmyBuildingState.None;
                    model.cureingList.Clear();
                    // Comes after the state is reset to None, so the recount sees the updated
                    // state.
                    Singleton<CityBuildModel>.instance.RefreshArmsBuildingRuningCount();
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HospitalCureSuccess"));
                    SlgMsgSend.SendMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, model);
                }
            }
        }
    }
}
