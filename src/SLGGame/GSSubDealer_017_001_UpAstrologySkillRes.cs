/*
 * Handles the astrology skill upgrade response on a zero result code. It looks up the reference
 * doc by the message id and finds the item model through that doc's passive type. It then either
 * records the upgrade as in progress or clears it and shows a success tip. Both branches then
 * refresh the PetSchool building bubble, recommended tasks and tutorial triggers, and broadcast
 * the upgrade callback with that building.
 */
using ALBasicProtocolPack;
using GC2GS.p017_AstrologyOp;
using SLGGame.RefData;

namespace SLGGame
{
	public class GSSubDealer_017_001_UpAstrologySkillRes : WCGSubDealer<GC2GS_017_001_UpAstrologySkillRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_017_001_UpAstrologySkillRes _msg)
		{
			if (_msg == null)
				return;

			if(_msg.getResultCode() == 0)
			{
				AstrologyDoc mAstrologyDoc = AstrologyDocTable.AstrologyDocsByKey(_msg.getId());
				// The model is found by the doc's PassiveType rather than by the message id
				// directly, unlike the speed-up and cancel handlers.
				AstrologyItemModel mModel =  Singleton<AstrologyModel>.instance.GetCurrentScienceItemModelBySciencId(mAstrologyDoc.PassiveType);
				BaseBuildingModel mBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.PetSchool);
				// When no model matches, everything below is skipped, so no bubble, task or
				// tutorial refresh happens either.
				if (mModel != null)
				{
					// Type 2 adds the model to the in-progress upgrade list. Any other type counts
					// as a finished upgrade: its progress info is cleared and the tip shows the
					// skill name and new level.
					if (_msg.getType() == 2)
					{
						Singleton<AstrologyModel>.instance.AddUpgradeInfo(mModel);
					}
					else
					{
						mModel.ClearScienceItemInfo();
						SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("ScienceUpgradeSuccess",
							SLGLanguageSqlite.instance.GetLanguage(mModel.TypeRefData.AstrologyName), mModel.RefData.SkillLv));
					}

					Singleton<CityBuildModel>.instance.CreateBuildingBubble(mBuildingModel);
					Singleton<TaskNewMgr>.instance.SelectFitRecommonTask();
					Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
					SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_ASTROLOGY_CALLABCK, mBuildingModel);
				}
			}
		}
	}
}
