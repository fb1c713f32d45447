/*
 * Applies the server's remaining wall restore time to the building found by the message id, on
 * success or failure. On a zero result code only, it also broadcasts the wall speed-up callback
 * with that time and model.
 */
using ALBasicProtocolPack;
using GC2GS.p019_CityDefence;

namespace SLGGame
{
	public class GSSubDealer_019_002_SpeedRestoreWallRes : WCGSubDealer<GC2GS_019_002_SpeedRestoreWallRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_019_002_SpeedRestoreWallRes _msg)
		{
			if (_msg == null)
				return;

			if (_msg.getResultCode() == 0)
			{
				// The explicit cast requires the building with this uid to be a WallBuidlingModel.
				// Any other building type throws InvalidCastException.
				var model = (WallBuidlingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(_msg.getId());
				var remainTime = _msg.getRemainTm();
				model.RecoverTime = remainTime;
				SpeedBuildingMsgModel mMsg = new SpeedBuildingMsgModel(remainTime, model);
				SlgMsgSend.SendMsg(SlgMsgType.SPEED_WALLHP_CALLBACK, mMsg);
			}
			else
			{
				var model = (WallBuidlingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(_msg.getId());
				var remainTime = _msg.getRemainTm();
				model.RecoverTime = remainTime;
			}
		}
	}
}
