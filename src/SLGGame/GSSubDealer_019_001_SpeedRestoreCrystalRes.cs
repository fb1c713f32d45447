/*
 * Applies the server's remaining crystal restore time to the city wall's crystal model whatever
 * the result code. Only on a zero code does it also broadcast the speed-up callback with that time
 * and model.
 */
using ALBasicProtocolPack;
using GC2GS.p019_CityDefence;

namespace SLGGame
{
	public class GSSubDealer_019_001_SpeedRestoreCrystalRes : WCGSubDealer<GC2GS_019_001_SpeedRestoreCrystalRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_019_001_SpeedRestoreCrystalRes _msg)
		{
			if (_msg == null)
				return;

			if(_msg.getResultCode() == 0)
			{
				var remainTime = _msg.getRemainTm();
				Singleton<CityWallModel>.instance.crystalItemModel.RecoverTime = remainTime;
				SpeedCrystalMsgModel mMsg = new SpeedCrystalMsgModel(remainTime, Singleton<CityWallModel>.instance.crystalItemModel);
				SlgMsgSend.SendMsg(SlgMsgType.SPEED_CRYSTALL_CALLBACK, mMsg);
			}
			else
			{
				// A failed speed-up still syncs the recovery time, so the local countdown matches
				// the server's.
				var remainTime = _msg.getRemainTm();
				Singleton<CityWallModel>.instance.crystalItemModel.RecoverTime = remainTime;
			}
		}
	}
}
