/*
 * Handles an astrology speed-up response on a zero result code. It finds the item model by
 * reference id and wraps it with the server's remaining time in one message for listeners. It then
 * asks for the PetSchool building bubble to change. A nonzero code or a null message does nothing.
 */
using ALBasicProtocolPack;
using GC2GS.p017_AstrologyOp;
using SLGGame.RefData;

namespace SLGGame
{
	public class GSSubDealer_017_002_SpeedUpAstrologySkillRes : WCGSubDealer<GC2GS_017_002_SpeedUpAstrologySkillRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_017_002_SpeedUpAstrologySkillRes _msg)
		{
			if (_msg == null)
				return;

			if(_msg.getResultCode() == 0)
			{
				AstrologyItemModel mModel = Singleton<AstrologyModel>.instance.GetCurrentScienceItemModelByRefId(_msg.getId());
				long remainTime = _msg.getRemainTm();
				// Listeners of SPEED_ASTROLOGY_CALLBACK get the remaining time and the model
				// together in this one object.
				SpeedAstrologyMsgModel mMsg = new SpeedAstrologyMsgModel(remainTime, mModel);
				SlgMsgSend.SendMsg(SlgMsgType.SPEED_ASTROLOGY_CALLBACK, mMsg);
				var mBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.PetSchool);
				SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, mBuildingModel);
			}
		}
	}
}
