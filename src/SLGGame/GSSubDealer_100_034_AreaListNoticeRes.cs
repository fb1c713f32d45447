/*
 * Applies a server list of city map areas. Each area's unlock stage is stored first. Fully
 * unlocked areas are also saved, and the main window's shop red point is refreshed while that
 * window is shown. Boss-stage areas run their cloud unlock. A single change message follows the
 * loop.
 */
namespace SLGGame
{
	public class GSSubDealer_100_034_AreaListNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_034_AreaListNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_034_AreaListNoticeRes _msg)
		{
            if (_msg == null)
				return;
			// A nonzero result code changes no map state and sends no message.
			if (_msg.getResultCode() == 0)
            {
                BaseMapModel mapInfo;
                for (int index = 0; index < _msg.getCityMapList().Count; index++)
                {
                    
                    Singleton<CityMapModel>.instance.ChangeCityMapUnlockState(
                        _msg.getCityMapList()[index].getId(), (CityMapUnlockState)_msg.getCityMapList()[index].getUnlockStage());
                    // The stage is compared as an int against the enum values; stages other than
                    // Unlock and Boss need no extra step.
                    if (_msg.getCityMapList()[index].getUnlockStage()==(int)CityMapUnlockState.Unlock)
                    {
                        Singleton<CityMapModel>.instance.SaveMapUnLock(_msg.getCityMapList()[index].getId());
                        if (SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.isShow)
                        {
                            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshBuildingShopRedPoint();
                        }
                    }
                    else if (_msg.getCityMapList()[index].getUnlockStage() == (int)CityMapUnlockState.Boss)
                    {
                        mapInfo = Singleton<CityMapModel>.instance.GetMapInfoByMapId(_msg.getCityMapList()[index].getId());
                        mapInfo.DoUnlockCloud();
                    }
                }
				// Sent once per notice, even when the list is empty.
				SlgMsgSend.SendMsg(SlgMsgType.CITYMAP_UNLOCK_STATE_CHANGE, null);
			}
		}
	}
}
