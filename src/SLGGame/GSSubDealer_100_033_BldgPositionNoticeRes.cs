/*
 * Handles a building position notice: when the message is present and its result code is zero, it
 * moves the building to the reported area and x/y position.
 */
namespace SLGGame
{
	public class GSSubDealer_100_033_BldgPositionNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_033_BldgPositionNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_033_BldgPositionNoticeRes _msg)
		{
			if (_msg == null)
				return;
			if (_msg.getResultCode() == 0)
			{
				CityBuildMgr.instance.UpdateBuildingPos (_msg.getBldgId (),_msg.getAreanId (),_msg.getPosX (),_msg.getPosY ());
			}
		}
	}
}
