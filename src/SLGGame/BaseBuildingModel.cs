/*
 * Holds the state of one city building: map placement, level and an upgrade countdown, and
 * reflects that state onto the building's scene objects. A building is built either from a server
 * building record, which places it on the map, or from reference data alone for a building that is
 * not placed. _update reads the frame's unscaled delta time to count down the upgrade, send
 * bubble-change messages and toggle the building and insight-eye objects; SetUpgradeTime starts or
 * stops an upgrade. IsAchieveRequireLevel and IsAchieveRequireItem compute and cache whether the
 * building is ready to upgrade, and GetUpgradeState combines the two. Each method first checks its
 * static DelegateBridge and, when one is set, passes the call to it and skips its body.
 */
using GarvaFen;
using GC2GS;
using SLGGame.RefData;
using System;
using UnityEngine;
using XLua;

namespace SLGGame
{
	public class BaseBuildingModel
	{
		/// <summary>
		/// The fields are set before the bridge check, so they are filled even when a bridge takes
		/// over. The level field is written directly, so no level-up sound or bubble message fires
		/// here.
		/// </summary>
		public BaseBuildingModel(GC2GS_BldgInfo info, BuildingInfo _refData)
		{
			this.refData = _refData;
			this.buildingUid = info.getId();
			this.mapId = info.getAreaId();
			this.position = new DLMapPos(info.getPosX(), info.getPosY());
			this.level = info.getLevel();
			this.isInMap = true;
			this.canAskForHelp = true;
			this.sendFreeMsg = false;
			if (BaseBuildingModel._c__Hotfix0_ctor != null)
			{
				BaseBuildingModel._c__Hotfix0_ctor.__Gen_Delegate_Imp1004(this, info, _refData);
				return;
			}
		}

		/// <summary>
		/// Used for a building that is not on the map: level 0 and map id -1, with no uid or
		/// position set.
		/// </summary>
		public BaseBuildingModel(BuildingInfo _refData)
		{
			this.refData = _refData;
			this.isInMap = false;
			this.level = 0;
			this.mapId = -1;
			this.sendFreeMsg = false;
			this.canAskForHelp = true;
			if (BaseBuildingModel._c__Hotfix1_ctor != null)
			{
				BaseBuildingModel._c__Hotfix1_ctor.__Gen_Delegate_Imp1005(this, _refData);
				return;
			}
		}

		/// <summary>
		/// Unlike the constructor, this goes through the Level setter, so a changed level plays the
		/// level-up sound and a Castle sends its bubble message. upgradeTime and upgradeTotalTime
		/// go back to 0.
		/// </summary>
		public virtual void ReSetData(GC2GS_BldgInfo info)
		{
			if (BaseBuildingModel.__Hotfix0_ReSetData != null)
			{
				BaseBuildingModel.__Hotfix0_ReSetData.__Gen_Delegate_Imp325(this, info);
				return;
			}
			this.mapId = info.getAreaId();
			this.position = new DLMapPos(info.getPosX(), info.getPosY());
			this.Level = info.getLevel();
			this.isInMap = true;
			this.sendFreeMsg = false;
			this.upgradeTime = 0f;
			this.upgradeTotalTime = 0;
			this.canAskForHelp = true;
		}

		public int MapId
		{
			get
			{
				return this.mapId;
			}
			set
			{
				this.mapId = value;
			}
		}

		public long BuildingUid
		{
			get
			{
				return this.buildingUid;
			}
			set
			{
				this.buildingUid = value;
			}
		}

		public int ViewId
		{
			get
			{
				return this.viewId;
			}
			set
			{
				this.viewId = value;
			}
		}

		public int Level
		{
			get
			{
				return this.level;
			}
			set
			{
				// The sound plays only when the value changes, but a Castle sends
				// CHANGE_BUILDING_BUBBLE on every assignment, even when the level is the same.
				if (this.level != value)
				{
					this.PlayLevelUpSfx();
				}
				this.level = value;
				if (this.refData.BuildingType == EnumBuildingType.Castle)
				{
					SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, this);
				}
			}
		}

		public float UpgradeTime
		{
			get
			{
				return this.upgradeTime;
			}
		}

		public int UpgradeTotalTime
		{
			get
			{
				return this.upgradeTotalTime;
			}
		}

		public bool IsInMap
		{
			get
			{
				return this.isInMap;
			}
			set
			{
				this.isInMap = value;
			}
		}

		public bool IsUpgrade
		{
			get
			{
				return this.isUpgrade;
			}
		}

		public bool CanAskForHelpInBuilding
		{
			get
			{
				return this.canAskForHelp;
			}
			set
			{
				this.canAskForHelp = value;
			}
		}

		public DLMapPos Position
		{
			get
			{
				return this.position;
			}
			set
			{
				this.position = value;
			}
		}

		public BuildingInfo RefData
		{
			get
			{
				return this.refData;
			}
		}

		public int GetMainId()
		{
			if (BaseBuildingModel.__Hotfix0_GetMainId != null)
			{
				return BaseBuildingModel.__Hotfix0_GetMainId.__Gen_Delegate_Imp332(this);
			}
			return this.refData.Model(0).Value.MainId;
		}

		public int GetSubId()
		{
			if (BaseBuildingModel.__Hotfix0_GetSubId != null)
			{
				return BaseBuildingModel.__Hotfix0_GetSubId.__Gen_Delegate_Imp332(this);
			}
			return this.refData.Model(0).Value.SubId;
		}

		public WCGGSpriteIndex GetIcon()
		{
			if (BaseBuildingModel.__Hotfix0_GetIcon != null)
			{
				return BaseBuildingModel.__Hotfix0_GetIcon.__Gen_Delegate_Imp1002(this);
			}
			// Built on first use from the first BuildingIcon entry and then reused on every later
			// call.
			if (this.icon == null)
			{
				this.icon = new WCGGSpriteIndex();
				this.icon.mainId = this.refData.BuildingIcon(0).Value.MainId;
				this.icon.subId = this.refData.BuildingIcon(0).Value.SubId;
			}
			return this.icon;
		}

		public virtual void _update(object _objs)
		{
			if (BaseBuildingModel.__Hotfix0__update != null)
			{
				BaseBuildingModel.__Hotfix0__update.__Gen_Delegate_Imp325(this, _objs);
				return;
			}
			// This runs before the upgrade check, so the insight-eye objects follow the spy list
			// every tick even when nothing is upgrading.
			if (this.refData.BuildingType == EnumBuildingType.InsightEye)
			{
				this.SetInsightEyeGoActive(Singleton<InsightEyeMgr>.instance.SpyInfoList.Count > 0);
			}
			if (this.upgradeTime <= 0f)
			{
				return;
			}
			// Unscaled time builds up and is subtracted only once more than 1 second has gathered.
			// With 0.4 s frames, the third frame brings the total to 1.2 s, which comes off
			// upgradeTime in one step, so the countdown moves in steps of just over a second.
			this.incrementalTime += Time.unscaledDeltaTime;
			if (this.incrementalTime > 1f)
			{
				this.upgradeTime -= this.incrementalTime;
				this.incrementalTime = 0f;
			}
			// sendFreeMsg limits the bubble message to once per upgrade after the remaining time
			// falls within CharacterMgr.FreeTime.
			if (this.upgradeTime <= Singleton<CharacterMgr>.instance.FreeTime && !this.sendFreeMsg)
			{
				SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, this);
				this.sendFreeMsg = true;
			}
			// Called on every counting frame; SetBuildingGoActive touches the object only when its
			// state differs.
			this.SetBuildingGoActive(true);
			// On completion the time is clamped to 0, the flags are cleared, the bubble is
			// refreshed and the building object is hidden. From the next tick on, _update returns
			// at the earlier check.
			if (this.upgradeTime <= 0f)
			{
				this.upgradeTime = 0f;
				this.isUpgrade = false;
				this.sendFreeMsg = false;
				SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, this);
				this.SetBuildingGoActive(false);
			}
		}

		public void ClearBaseBuildingState(int _level)
		{
			if (BaseBuildingModel.__Hotfix0_ClearBaseBuildingState != null)
			{
				BaseBuildingModel.__Hotfix0_ClearBaseBuildingState.__Gen_Delegate_Imp333(this, _level);
				return;
			}
			// Goes through the Level setter (sound and Castle message), then updates capacity and
			// removes this building from CityBuildModel's upgrade list.
			this.Level = _level;
			this.isUpgrade = false;
			this.CanAskForHelpInBuilding = true;
			Singleton<CityBuildModel>.instance.InitResourcesCapacity(this);
			Singleton<CityBuildModel>.instance.RemoveUpgradeInfo(this);
			this.SetBuildingGoActive(false);
		}

		public bool IsAchieveRequireLevel(bool isNeedCalculateAgain)
		{
			if (BaseBuildingModel.__Hotfix0_IsAchieveRequireLevel != null)
			{
				return BaseBuildingModel.__Hotfix0_IsAchieveRequireLevel.__Gen_Delegate_Imp948(this, isNeedCalculateAgain);
			}
			// With false, this returns the value cached by the last recalculation, which is false
			// before any recalculation has run.
			if (!isNeedCalculateAgain)
			{
				return this.isLevelEnough;
			}
			this.isLevelEnough = true;
			// A building at level 0 or below counts as meeting its requirements without reading
			// the table.
			if (this.level > 0)
			{
				int buildingUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(this.refData.Id, this.level);
				BuildingUpgrade buildingUpgrade = BuildingUpgradeTable.BuildingUpgradesByKey(buildingUpgradeId);
				// For each RequireId entry, the check fails when GetMaxLevel for the derived
				// building id is below the level taken from that same entry. The first shortfall
				// sets false and ends the loop.
				for (int i = 0; i < buildingUpgrade.RequireIdLength; i++)
				{
					int buildingId = Singleton<CityBuildModel>.instance.GetBuildingId(buildingUpgrade.RequireId(i));
					int maxLevel = Singleton<CityBuildModel>.instance.GetMaxLevel(buildingId);
					int buildingLevel = Singleton<CityBuildModel>.instance.GetBuildingLevel(buildingUpgrade.RequireId(i));
					if (maxLevel < buildingLevel)
					{
						this.isLevelEnough = false;
						break;
					}
				}
			}
			return this.isLevelEnough;
		}

		public bool IsAchieveRequireItem(bool isNeedCalculateAgain)
		{
			if (BaseBuildingModel.__Hotfix0_IsAchieveRequireItem != null)
			{
				return BaseBuildingModel.__Hotfix0_IsAchieveRequireItem.__Gen_Delegate_Imp948(this, isNeedCalculateAgain);
			}
			if (!isNeedCalculateAgain)
			{
				return this.isResourcesEnough;
			}
			this.isResourcesEnough = true;
			if (this.level > 0)
			{
				int buildingUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(this.refData.Id, this.level);
				BuildingUpgrade buildingUpgrade = BuildingUpgradeTable.BuildingUpgradesByKey(buildingUpgradeId);
				// Each cost entry compares the total held of its item's ItemType with CostNum. The
				// first shortfall sets false and ends the loop.
				for (int i = 0; i < buildingUpgrade.BuildingUpgradeCostLength; i++)
				{
					Item item = ItemTable.ItemsByKey(buildingUpgrade.BuildingUpgradeCost(i).Value.CostType);
					int costNum = buildingUpgrade.BuildingUpgradeCost(i).Value.CostNum;
					int itemAllValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(item.ItemType);
					if (itemAllValue < costNum)
					{
						this.isResourcesEnough = false;
						break;
					}
				}
			}
			return this.isResourcesEnough;
		}

		public int GetUpgradeState(bool isNeedCalculateAgain)
		{
			if (BaseBuildingModel.__Hotfix0_GetUpgradeState != null)
			{
				return BaseBuildingModel.__Hotfix0_GetUpgradeState.__Gen_Delegate_Imp1003(this, isNeedCalculateAgain);
			}
			int result = -1;
			// A building that is upgrading at level 0 or below returns 2 at once, and neither
			// check is recomputed.
			if (this.isUpgrade && this.level <= 0)
			{
				result = 2;
				return result;
			}
			// Both checks run before the comparison, so with true both caches are refreshed. The
			// level is tested first, so when both checks fail the result is 0, not 1.
			bool isLevelAchieved = this.IsAchieveRequireLevel(isNeedCalculateAgain);
			bool isItemAchieved = this.IsAchieveRequireItem(isNeedCalculateAgain);
			if (isLevelAchieved && isItemAchieved)
			{
				result = 2;
			}
			else if (!isLevelAchieved)
			{
				result = 0;
			}
			else if (!isItemAchieved)
			{
				result = 1;
			}
			return result;
		}

		public bool IsMaxLevel()
		{
			if (BaseBuildingModel.__Hotfix0_IsMaxLevel != null)
			{
				return BaseBuildingModel.__Hotfix0_IsMaxLevel.__Gen_Delegate_Imp276(this);
			}
			// A level at or above the ref data MaxLevel counts as maxed.
			return this.level >= this.refData.MaxLevel;
		}

		public void SetUpgradeTime(float _upgradeTime)
		{
			if (BaseBuildingModel.__Hotfix0_SetUpgradeTime != null)
			{
				BaseBuildingModel.__Hotfix0_SetUpgradeTime.__Gen_Delegate_Imp381(this, _upgradeTime);
				return;
			}
			this.upgradeTime = _upgradeTime;
			// Approximately treats values very close to 0 as zero, which stops the upgrade and
			// hides the building. Any other value starts it and shows the building.
			if (Mathf.Approximately(this.upgradeTime, 0f))
			{
				this.isUpgrade = false;
				this.SetBuildingGoActive(false);
			}
			else
			{
				this.isUpgrade = true;
				this.SetBuildingGoActive(true);
			}
		}

		public int GetUpgradeTotalTime()
		{
			if (BaseBuildingModel.__Hotfix0_GetUpgradeTotalTime != null)
			{
				return BaseBuildingModel.__Hotfix0_GetUpgradeTotalTime.__Gen_Delegate_Imp332(this);
			}
			return this.UpgradeTotalTime;
		}

		public void SetUpgradeTotalTime(int _time)
		{
			if (BaseBuildingModel.__Hotfix0_SetUpgradeTotalTime != null)
			{
				BaseBuildingModel.__Hotfix0_SetUpgradeTotalTime.__Gen_Delegate_Imp333(this, _time);
				return;
			}
			// This only stores the total. upgradeTime is set separately through SetUpgradeTime,
			// and GetUpgradeProgress needs both.
			this.upgradeTotalTime = _time;
		}

		public float GetUpgradeProgress()
		{
			if (BaseBuildingModel.__Hotfix0_GetUpgradeProgress != null)
			{
				return BaseBuildingModel.__Hotfix0_GetUpgradeProgress.__Gen_Delegate_Imp361(this);
			}
			// A zero total returns 0 so nothing is divided by zero. Otherwise the result is the
			// elapsed fraction; for example, 25 s left of 100 gives 1 - 0.25 = 0.75.
			if (this.upgradeTotalTime == 0)
			{
				return 0f;
			}
			return 1f - this.upgradeTime / this.upgradeTotalTime;
		}

		private void SetBuildingGoActive(bool _active)
		{
			if (BaseBuildingModel.__Hotfix0_SetBuildingGoActive != null)
			{
				BaseBuildingModel.__Hotfix0_SetBuildingGoActive.__Gen_Delegate_Imp410(this, _active);
				return;
			}
			// Looks up the view by ViewId. Nothing happens when the view or its BuildingGo is
			// missing or is already in the wanted state.
			CityBuildingView buildingViewById = CityBuildMgr.instance.buildingFactory.GetBuildingViewById(this.ViewId);
			if (buildingViewById != null && buildingViewById.BuildingGo != null && buildingViewById.BuildingGo.activeSelf != _active)
			{
				buildingViewById.BuildingGo.SetActive(_active);
			}
		}

		private void PlayLevelUpSfx()
		{
			if (BaseBuildingModel.__Hotfix0_PlayLevelUpSfx != null)
			{
				BaseBuildingModel.__Hotfix0_PlayLevelUpSfx.__Gen_Delegate_Imp6(this);
				return;
			}
			// No sound is played when the view or its BuildingGo does not exist yet.
			CityBuildingView buildingViewById = CityBuildMgr.instance.buildingFactory.GetBuildingViewById(this.ViewId);
			if (buildingViewById == null || buildingViewById.BuildingGo == null)
			{
				return;
			}
			// Economy buildings use effect 1030 on the parent of BuildingGo. Military and None use
			// 1029, attached to ColliderGo for CityWall and Castle and to the BuildingGo parent
			// for the rest. Other attribute types play nothing.
			if (this.refData.BuildAttributeType == EnumBuildAttributeType.Economy)
			{
				Singleton<ManekiMgr>.instance.PlaySfxByMS(Vector3.zero, 6000, 1030, new Action<ManekiObj>(this.OnPlaySfxByMS), EALUIWndLayer.ADDITION, buildingViewById.BuildingGo.transform.parent.gameObject, 0f, 2f, 0f, null);
			}
			else if (this.refData.BuildAttributeType == EnumBuildAttributeType.Military || this.refData.BuildAttributeType == EnumBuildAttributeType.None)
			{
				if (this.refData.BuildingType == EnumBuildingType.CityWall || this.refData.BuildingType == EnumBuildingType.Castle)
				{
					Singleton<ManekiMgr>.instance.PlaySfxByMS(Vector3.zero, 6000, 1029, new Action<ManekiObj>(this.OnPlaySfxByMS), EALUIWndLayer.ADDITION, buildingViewById.ColliderGo, 0f, 2f, 0f, null);
				}
				else
				{
					Singleton<ManekiMgr>.instance.PlaySfxByMS(Vector3.zero, 6000, 1029, new Action<ManekiObj>(this.OnPlaySfxByMS), EALUIWndLayer.ADDITION, buildingViewById.BuildingGo.transform.parent.gameObject, 0f, 2f, 0f, null);
				}
			}
		}

		private void OnPlaySfxByMS(ManekiObj _sfxObj)
		{
			if (BaseBuildingModel.__Hotfix0_OnPlaySfxByMS != null)
			{
				BaseBuildingModel.__Hotfix0_OnPlaySfxByMS.__Gen_Delegate_Imp325(this, _sfxObj);
				return;
			}
			// Sets the sorting order of the spawned effect object; a null object is ignored.
			if (_sfxObj != null)
			{
				_sfxObj.setOrder(301);
			}
		}

		private void SetInsightEyeGoActive(bool _active)
		{
			if (BaseBuildingModel.__Hotfix0_SetInsightEyeGoActive != null)
			{
				BaseBuildingModel.__Hotfix0_SetInsightEyeGoActive.__Gen_Delegate_Imp410(this, _active);
				return;
			}
			// Other building types return here; _update also calls this only for InsightEye.
			if (this.refData.BuildingType != EnumBuildingType.InsightEye)
			{
				return;
			}
			CityBuildingView buildingViewById = CityBuildMgr.instance.buildingFactory.GetBuildingViewById(this.ViewId);
			// The idle and investigation objects are swapped only when the view and both objects
			// exist, and each SetActive runs only when the state differs.
			if (buildingViewById != null && buildingViewById.IdleGO != null && buildingViewById.InvestigationGO != null)
			{
				if (_active)
				{
					if (buildingViewById.IdleGO.activeSelf)
					{
						buildingViewById.IdleGO.SetActive(false);
					}
					if (!buildingViewById.InvestigationGO.activeSelf)
					{
						buildingViewById.InvestigationGO.SetActive(true);
					}
				}
				else
				{
					if (!buildingViewById.IdleGO.activeSelf)
					{
						buildingViewById.IdleGO.SetActive(true);
					}
					if (buildingViewById.InvestigationGO.activeSelf)
					{
						buildingViewById.InvestigationGO.SetActive(false);
					}
				}
			}
		}

		public void SetDailyRewardGoActive()
		{
			if (BaseBuildingModel.__Hotfix0_SetDailyRewardGoActive != null)
			{
				BaseBuildingModel.__Hotfix0_SetDailyRewardGoActive.__Gen_Delegate_Imp6(this);
				return;
			}
			// Shows DailyRewardGo when any entry in SevenDayRewardState equals 1. Otherwise, or
			// when that list is null, it hides the object.
			if (this.refData.BuildingType != EnumBuildingType.SignInReward)
			{
				return;
			}
			CityBuildingView buildingViewById = CityBuildMgr.instance.buildingFactory.GetBuildingViewById(this.ViewId);
			if (Singleton<RechargeGiftMgr>.instance.SevenDayRewardState != null)
			{
				for (int i = 0; i < Singleton<RechargeGiftMgr>.instance.SevenDayRewardState.Count; i++)
				{
					if (Singleton<RechargeGiftMgr>.instance.SevenDayRewardState[i] == 1 && buildingViewById != null && buildingViewById.DailyRewardGo != null)
					{
						buildingViewById.DailyRewardGo.SetActive(true);
						return;
					}
				}
			}
			if (buildingViewById != null && buildingViewById.DailyRewardGo != null)
			{
				buildingViewById.DailyRewardGo.SetActive(false);
				return;
			}
		}

		private int mapId;

		private long buildingUid;

		private int viewId;

		private int level;

		/// <summary>
		/// Seconds left in the current upgrade; at 0 or less, _update does not count down.
		/// </summary>
		private float upgradeTime;

		private int upgradeTotalTime;

		private bool isInMap;

		private bool isUpgrade;

		/// <summary>
		/// Set once the free-time bubble message has gone out for the current upgrade. It is
		/// cleared on completion and in ReSetData.
		/// </summary>
		private bool sendFreeMsg;

		/// <summary>
		/// Caches for IsAchieveRequireLevel and IsAchieveRequireItem, returned when those methods
		/// are called with false.
		/// </summary>
		private bool isLevelEnough;

		private bool isResourcesEnough;

		private bool canAskForHelp;

		private DLMapPos position;

		private BuildingInfo refData;

		private WCGGSpriteIndex icon;

		/// <summary>
		/// Unscaled seconds gathered by _update since the last deduction from upgradeTime.
		/// </summary>
		private float incrementalTime;

		private static DelegateBridge _c__Hotfix0_ctor;

		private static DelegateBridge _c__Hotfix1_ctor;

		private static DelegateBridge __Hotfix0_ReSetData;

		private static DelegateBridge __Hotfix0_GetMainId;

		private static DelegateBridge __Hotfix0_GetSubId;

		private static DelegateBridge __Hotfix0_GetIcon;

		private static DelegateBridge __Hotfix0__update;

		private static DelegateBridge __Hotfix0_ClearBaseBuildingState;

		private static DelegateBridge __Hotfix0_IsAchieveRequireLevel;

		private static DelegateBridge __Hotfix0_IsAchieveRequireItem;

		private static DelegateBridge __Hotfix0_GetUpgradeState;

		private static DelegateBridge __Hotfix0_IsMaxLevel;

		private static DelegateBridge __Hotfix0_SetUpgradeTime;

		private static DelegateBridge __Hotfix0_GetUpgradeTotalTime;

		private static DelegateBridge __Hotfix0_SetUpgradeTotalTime;

		private static DelegateBridge __Hotfix0_GetUpgradeProgress;

		private static DelegateBridge __Hotfix0_SetBuildingGoActive;

		private static DelegateBridge __Hotfix0_PlayLevelUpSfx;

		private static DelegateBridge __Hotfix0_OnPlaySfxByMS;

		private static DelegateBridge __Hotfix0_SetInsightEyeGoActive;

		private static DelegateBridge __Hotfix0_SetDailyRewardGoActive;
	}
}
