/*
 * Handles a cancelled astrology upgrade on a zero result code by resetting the item found by
 * reference id. The item can ask for help again, its upgrade time drops to zero, and it leaves the
 * upgrade list. The PetSchool bubble and recommended tasks are then refreshed, and the cancel
 * callback is broadcast with that building model.
 */
using ALBasicProtocolPack;
using GC2GS.p017_AstrologyOp;
using SLGGame.RefData;

namespace SLGGame
{
	public class GSSubDealer_017_003_CancelAstrologySkillRes : WCGSubDealer<GC2GS_017_003_CancelAstrologySkillRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_017_003_CancelAstrologySkillRes _msg)
		{
			if (_msg == null)
				return;

			if(_msg.getResultCode() == 0)
			{
				AstrologyItemModel mModel = Singleton<AstrologyModel>.instance.GetCurrentScienceItemModelByRefId(_msg.getId());
				BaseBuildingModel mBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.PetSchool);
				mModel.CanAskForHelp = true;
				mModel.SetUpgradeTime(0);
				Singleton<AstrologyModel>.instance.RemoveUpgradeInfo(mModel);
				Singleton<CityBuildModel>.instance.CreateBuildingBubble(mBuildingModel);
				Singleton<TaskNewMgr>.instance.RefreshRecommonTask();
				SlgMsgSend.SendMsg(SlgMsgType.CANCEL_ASTROLOGY_CALLABCK, mBuildingModel);
			}
		}
	}
}
