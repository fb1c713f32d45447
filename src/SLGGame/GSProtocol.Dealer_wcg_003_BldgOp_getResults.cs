/*
 * Handles server replies for city building operations. These cover collecting resources, starting,
 * speeding up and cancelling apparatus upgrades, and loading the apparatus list. They also cover
 * curing, cancelling and speeding up hospital cures, and removing a building. Every dealer returns
 * at once on a null message and acts on the reply only when the result code is zero, with three
 * exceptions: the two speed-up dealers still apply the server's remaining time on failure, and the
 * remove dealer logs an error. On success the dealers update the shared singleton models
 * (CityBuildModel, ApparatusModel) and refresh building bubbles or tasks where needed. Most then
 * broadcast a SlgMsgSend message, usually carrying the changed model.
 */
using System.Collections.Generic;
using ALBasicProtocolPack;
using GC2GS;
using GC2GS.p003_BldgOp;
using SLGGame.RefData;
using UnityEngine;
using Debug = UnityEngine.Debug;

// ReSharper disable once CheckNamespace
namespace SLGGame
{
	#region wcg (0, 3, 11) 获得了资源

	///// <summary> 通讯协议号: wcg (0, 3, 11) 获得了资源</summary>
	[WCGSubDealer(PCHandlerId = Protocol.WCG_0_3_11_GainResources)]
	public class GSSubDealer_003_011_GainResourcesRes : WCGSubDealer<GC2GS_003_011_GainRsRes>
	{
		protected override void _dealProtocolByLog(
			_IALProtocolDealer _dealer,
			GC2GS_003_011_GainRsRes _msg
		)
		{
			if (null == _msg) return;
			if (0 == _msg.getResultCode())
			{
				List<ResourcesBuildingModel> list = new List<ResourcesBuildingModel>();

				// Each gain entry is matched to its building by unique id, and the collected
				// quantity is taken off that building's reserves; e.g. reserves of 500 and a
				// quantity of 120 leave 380, with chargeNum set to 120.
				for (int i = 0; i < _msg.getGainRsInfo().Count; i++)
				{
					GC2GS_GainRsInfo rsInfo = _msg.getGainRsInfo()[i];
					ResourcesBuildingModel resbuild =
						Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(rsInfo.getBldgId()) as
							ResourcesBuildingModel;
					resbuild.Reserves -= rsInfo.getQuanity();
					resbuild.ResetModel();
					resbuild.chargeNum = rsInfo.getQuanity();
					list.Add(resbuild);
				}

				// All updated buildings go out in one notification after the loop, and a reply
				// with no entries still sends an empty list.
				SlgMsgSend.SendMsg(SlgMsgType.COLLECT_RESOURCES_NOTIFY, list);
			}
		}
	}

	#endregion

	#region wcg (0, 3, 12) 开始升级军械

	///// <summary> 通讯协议号: wcg (0, 3, 12) 开始升级军械</summary>
	[WCGSubDealer(PCHandlerId = Protocol.WCG_0_3_12_UpgradeApparatus)]
	public class GSSubDealer_003_012_UpApparatusRes : WCGSubDealer<GC2GS_003_012_UpApparatusRes>
	{
		protected override void _dealProtocolByLog(
			_IALProtocolDealer _dealer,
			GC2GS_003_012_UpApparatusRes _msg
		)
		{
			if (null == _msg) return;
			if (0 == _msg.getResultCode())
			{
				// The Ordnance building is fetched for both branches because the bubble and the
				// callback below are tied to it rather than to the apparatus.
				ApparatusItemModel apparatusItem = Singleton<ApparatusModel>.instance.GetApparatusById(_msg.getId());
				BaseBuildingModel fireBase =
					Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Ordnance);

				// Type 2 records the apparatus as upgrading in ApparatusModel. Any other type
				// clears the item's info and shows the research-done tip, built from the item's
				// level and name.
				if (_msg.getType() == 0x2)
				{
					Singleton<ApparatusModel>.instance.AddUpgradeInfo(apparatusItem);
				}
				else
				{
					apparatusItem.ClearApparatusItemInfo();
					
					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
						SLGLanguageSqlite.instance.getLanguage("Done_Research", apparatusItem.RefData.AppLv, SLGLanguageSqlite.instance.GetLanguage(apparatusItem.RefData.Appname)));
				}
				// Both branches end with the same bubble, recommended-task and callback steps.
				Singleton<CityBuildModel>.instance.CreateBuildingBubble(fireBase);
				
				//更新军械研究任务
				Singleton<TaskNewMgr>.instance.SelectFitRecommonTask();

				SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_APPARATUS_CALLBACK, fireBase);
			}
		}
	}

	#endregion

	#region wcg (0, 3, 13) 加速军械升级

	///// <summary> 通讯协议号: wcg (0, 3, 13) 加速军械升级</summary>
	[WCGSubDealer(PCHandlerId = Protocol.WCG_0_3_13_SpeedApparatus)]
	public class GSSubDealer_003_013_SpeedApparatusRes : WCGSubDealer<GC2GS_003_013_SpeedApparatusRes>
	{
		protected override void _dealProtocolByLog(
			_IALProtocolDealer _dealer,
			GC2GS_003_013_SpeedApparatusRes _msg
		)
		{
			if (null == _msg) return;
			if (0 == _msg.getResultCode())
			{
				// The server's remaining time replaces the item's local timer, and the same value
				// goes to listeners in a SpeedApparatusMsgModel.
				ApparatusItemModel applyItem = Singleton<ApparatusModel>.instance.GetApparatusById(_msg.getId());
				long time = _msg.getRemainTm();
				applyItem.SetUpgradeTime(time);
				SpeedApparatusMsgModel model = new SpeedApparatusMsgModel(time, applyItem);
				SlgMsgSend.SendMsg(SlgMsgType.SPEED_APPARATUS_CALLBACK, model);

				// The Ordnance building's bubble change is sent as a separate message after the
				// speed callback.
				BaseBuildingModel fireBase = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Ordnance);
				SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, fireBase);
			}
			else
			{
				// On failure the remaining time from the reply is still applied, so the local
				// timer follows the server, but no listener is notified.
				ApparatusItemModel applyItem = Singleton<ApparatusModel>.instance.GetApparatusById(_msg.getId());
				long time = _msg.getRemainTm();
				applyItem.SetUpgradeTime(time);
			}
		}
	}

	#endregion

	#region wcg (0, 3, 14) 取消军械升级

	///// <summary> 通讯协议号: wcg (0, 3, 14) 取消军械升级</summary>
	[WCGSubDealer(PCHandlerId = Protocol.WCG_0_3_14_CancelUpApparatus)]
	public class GSSubDealer_003_014_CancelUpApparatusRes : WCGSubDealer<GC2GS_003_014_CancelUpApparatusRes>
	{
		protected override void _dealProtocolByLog(
			_IALProtocolDealer _dealer,
			GC2GS_003_014_CancelUpApparatusRes _msg
		)
		{
			if (null == _msg) return;
			if (0 == _msg.getResultCode())
			{
				ApparatusItemModel applyItem = Singleton<ApparatusModel>.instance.GetApparatusById(_msg.getId());
				BaseBuildingModel bData = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Ordnance);

				// Cancelling returns the item to its idle form before the bubble is rebuilt: help
				// can be asked for again, the timer is zero, and the item leaves the upgrade list.
				applyItem.CanAskForHelp = true;
				applyItem.SetUpgradeTime(0L);
				Singleton<ApparatusModel>.instance.RemoveUpgradeInfo(applyItem);

				Singleton<CityBuildModel>.instance.CreateBuildingBubble(bData);

				//刷新任务
				Singleton<TaskNewMgr>.instance.RefreshRecommonTask();

				SlgMsgSend.SendMsg(SlgMsgType.CANCEL_APPARATUS_CALLBACK, bData);
			}

		}
	}

	#endregion

	#region wcg (0, 3, 15) 军械信息

	///// <summary> 通讯协议号: wcg (0, 3, 15) 军械信息</summary>
	[WCGSubDealer(PCHandlerId = Protocol.WCG_0_3_15_ApparatusInfos)]
	public class GSSubDealer_003_015_ApparatusInfosRes : WCGSubDealer<GC2GS_003_015_ApparatusInfosRes>
	{
		protected override void _dealProtocolByLog(
			_IALProtocolDealer _dealer,
			GC2GS_003_015_ApparatusInfosRes _msg
		)
		{
			if (null == _msg) return;
			if (0 == _msg.getResultCode())
			{
				// A new ApparatusItemModel is built for every id in the reply and added to the
				// shared model.
				var ea = _msg.getInfos();
				for (int i = 0; i < ea.getApparatuses().Count; i++)
				{
					int appId = ea.getApparatuses()[i];
					ApparatusItemModel apparatusItem = new ApparatusItemModel(appId);
					Singleton<ApparatusModel>.instance.AddApparatus(apparatusItem);
				}

				// The count checked is the whole shared list, not only this reply. Entries added
				// earlier therefore also trigger the sort and the refresh message, which carries
				// no payload.
				if (Singleton<ApparatusModel>.instance.apparatusList.Count > 0)
				{
					Singleton<ApparatusModel>.instance.SortList();
					SlgMsgSend.SendMsg(SlgMsgType.REFRESH_APPARATUS_CALLBACK, null);
				}
			}
		}
	}

	#endregion

	#region wcg (0, 3, 16) 治疗士兵

	///// <summary> 通讯协议号: wcg (0, 3, 16) 治疗士兵</summary>
	[WCGSubDealer(PCHandlerId = Protocol.WCG_0_3_16_Cure)]
	public class GSSubDealer_003_016_Cure : WCGSubDealer<GC2GS_003_016_CureRes>
	{
		protected override void _dealProtocolByLog(
			_IALProtocolDealer _dealer,
			GC2GS_003_016_CureRes _msg
		)
		{
			if (null == _msg) return;
			if (0 == _msg.getResultCode())
			{
				// The hospital is fetched by building type and cast to ArmyBuildingModel.
				ArmyBuildingModel armyModel = Singleton<CityBuildModel>.instance.
					GetBuildingInfoByBuildingType(EnumBuildingType.Hospital) as ArmyBuildingModel;

				// Type 1 marks the cure as finished, returning the hospital to None with a success
				// tip. Any other type puts the hospital in the Cure state.
				if (1 == _msg.getType())
				{
					armyModel.BuildingState = ArmyBuildingState.None;
					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HospitalCureSuccess"));
				}
				else
				{
					armyModel.BuildingState = ArmyBuildingState.Cure;
				}
				Singleton<CityBuildModel>.instance.CreateBuildingBubble(armyModel);
				SlgMsgSend.SendMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, armyModel);
			}
		}
	}

	#endregion

	#region wcg (0, 3, 17) 取消治疗士兵

	///// <summary> 通讯协议号: wcg (0, 3, 17) 取消治疗士兵</summary>
	[WCGSubDealer(PCHandlerId = Protocol.WCG_0_3_17_CancelCure)]
	public class GSSubDealer_003_017_CancelCure : WCGSubDealer<GC2GS_003_017_CancelCureRes>
	{
		protected override void _dealProtocolByLog(
			_IALProtocolDealer _dealer,
			GC2GS_003_017_CancelCureRes _msg
		)
		{
			if (null == _msg) return;
			if (0 == _msg.getResultCode())
			{
				ArmyBuildingModel armyModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Hospital) as ArmyBuildingModel;

				// Cancelling clears the state, the curing list and the manage timer, then
				// refreshes the recruit and cure counts, the bubble and the listeners.
				armyModel.BuildingState = ArmyBuildingState.None;
				armyModel.cureingList.Clear();
				armyModel.SetManageTime(0L);

				//刷新士兵制造和治疗数量
				Singleton<CityBuildModel>.instance.RefreshArmsBuildingRuningCount();

				Singleton<CityBuildModel>.instance.CreateBuildingBubble(armyModel);

				SlgMsgSend.SendMsg(SlgMsgType.CANCEL_MANAGE_BUILDING_CALLBACK, armyModel);
			}
		}
	}

	#endregion

	#region wcg (0, 3, 18) 加速治疗士兵

	///// <summary> 通讯协议号: wcg (0, 3, 18) 加速治疗士兵</summary>
	[WCGSubDealer(PCHandlerId = Protocol.WCG_0_3_18_SpeedCure)]
	public class GSSubDealer_003_018_SpeedCureRes : WCGSubDealer<GC2GS_003_018_SpeedCureRes>
	{
		protected override void _dealProtocolByLog(
			_IALProtocolDealer _dealer,
			GC2GS_003_018_SpeedCureRes _msg
		)
		{
			if (null == _msg) return;
			if (0 == _msg.getResultCode())
			{
				ArmyBuildingModel armyModel = Singleton<CityBuildModel>.instance.
					GetBuildingInfoByBuildingType(EnumBuildingType.Hospital) as ArmyBuildingModel;

				long time = _msg.getRemainTm();

				// The remaining time from the reply is applied in both branches before anything
				// else.
				armyModel.SetManageTime(time);

				// A remaining time of zero or less means the speed-up finished the cure, so the
				// hospital returns to None with an empty curing list and refreshed counts; e.g. 0
				// clears the list, while 300 keeps it curing with 300 left.
				if (time <= 0)
				{
					armyModel.BuildingState = ArmyBuildingState.None;
					armyModel.cureingList.Clear();
					//刷新士兵制造和治疗数量
					Singleton<CityBuildModel>.instance.RefreshArmsBuildingRuningCount();
				}

				// Listeners get the remaining time and the hospital model whether or not the cure
				// finished.
				SpeedBuildingMsgModel msg = new SpeedBuildingMsgModel(time, armyModel);

				SlgMsgSend.SendMsg(SlgMsgType.SPEED_RECRUITORCURE_CALLBACK, msg);
			}
			else
			{
				ArmyBuildingModel armyModel = Singleton<CityBuildModel>.instance.
					GetBuildingInfoByBuildingType(EnumBuildingType.Hospital) as ArmyBuildingModel;

				// As with the apparatus speed-up, a failed reply still resyncs the timer without
				// notifying listeners.
				long time = _msg.getRemainTm();

				armyModel.SetManageTime(time);
			}
		}
	}

	#endregion

	#region wcg (0, 3, 19) 移除建筑

	///// <summary> 通讯协议号: wcg (0, 3, 19) 移除建筑</summary>
	[WCGSubDealer(PCHandlerId = Protocol.WCG_0_3_19_RemoveBldg)]
	public class GSSubDealer_003_019_RemoveBldgRes : WCGSubDealer<GC2GS_003_019_RemoveBldgRes>
	{
		protected override void _dealProtocolByLog(
			_IALProtocolDealer _dealer,
			GC2GS_003_019_RemoveBldgRes _msg
		)
		{
			if (null == _msg) return;
			if (0 == _msg.getResultCode())
			{
				// CityBuildMgr removes the building named by the uid in the reply before the
				// confirmation tip is shown.
				CityBuildMgr.instance.RemoveBuild(_msg.getBldgUid());
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("RemoveBuildingOk"));
			}
			else
				Debug.LogError("移除该建筑失败");
		}
	}

	#endregion
}
