/*
 * Keeps one shared store of astrology item models keyed by science id, plus a queue of items whose
 * upgrade is running. The constructor subscribes _update to the UPDATE message. Each tick, _update
 * forwards to the _update of every queued item, and Release removes the subscription. Lookups
 * either only read the dictionary or, through GetAstrologyItemModelBySciencId, create and store a
 * missing entry. AddUpgradeInfo and RemoveUpgradeInfo each end by asking CityBuildModel to refresh
 * its running count. Each method first checks its static DelegateBridge and, when one is set,
 * hands the call to it and skips the C# body; in the constructor that check runs after the
 * subscription, so the subscription always happens.
 */
using SLGGame.RefData;
using System.Collections.Generic;
using System;
using XLua;

namespace SLGGame
{
	public class AstrologyModel : Singleton<AstrologyModel>
	{
		/// <summary>
		/// Items whose upgrade is in progress. Entries are unique by RefData.Id, and index 0 holds
		/// the earliest item still queued.
		/// </summary>
		public List<AstrologyItemModel> upgradeQueue = new List<AstrologyItemModel>();
		/// <summary>
		/// Keyed by science id. AddScienceItemInfo uses the item's TypeRefData.Id as the key, and
		/// GetAstrologyItemModelBySciencId uses its argument.
		/// </summary>
		private Dictionary<int, AstrologyItemModel> astrologyDcit = new Dictionary<int, AstrologyItemModel>();

		public AstrologyModel()
		{
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this._update));
			if (AstrologyModel._c__Hotfix0_ctor != null)
			{
				AstrologyModel._c__Hotfix0_ctor.__Gen_Delegate_Imp6(this);
				return;
			}
		}

		public void Release()
		{
			if (AstrologyModel.__Hotfix0_Release != null)
			{
				AstrologyModel.__Hotfix0_Release.__Gen_Delegate_Imp6(this);
				return;
			}
			// A fresh delegate works for removal because delegates compare equal by target and
			// method.
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this._update));
		}

		public void ClearData()
		{
			if (AstrologyModel.__Hotfix0_ClearData != null)
			{
				AstrologyModel.__Hotfix0_ClearData.__Gen_Delegate_Imp6(this);
				return;
			}
			// Only the dictionary is emptied; upgradeQueue keeps its entries.
			this.astrologyDcit.Clear();
		}

		private void _update(object _objs)
		{
			if (AstrologyModel.__Hotfix0__update != null)
			{
				AstrologyModel.__Hotfix0__update.__Gen_Delegate_Imp325(this, _objs);
				return;
			}
			if (this.upgradeQueue.Count <= 0)
			{
				return;
			}
			// The loop walks from the last index down, so an entry taken out of the queue during
			// its own update does not shift the indices still to be visited.
			int num = this.upgradeQueue.Count - 1;
			while (num >= 0)
			{
				AstrologyItemModel astrologyItemModel = this.upgradeQueue[num];
				astrologyItemModel._update(null);
				num--;
			}
		}

		public Dictionary<int, AstrologyItemModel> GetAstrologyDcit()
		{
			if (AstrologyModel.__Hotfix0_GetAstrologyDcit != null)
			{
				return AstrologyModel.__Hotfix0_GetAstrologyDcit.__Gen_Delegate_Imp999(this);
			}
			return this.astrologyDcit;
		}

		public void AddScienceItemInfo(AstrologyItemModel itemModel)
		{
			if (AstrologyModel.__Hotfix0_AddScienceItemInfo != null)
			{
				AstrologyModel.__Hotfix0_AddScienceItemInfo.__Gen_Delegate_Imp325(this, itemModel);
				return;
			}
			// An id already present keeps its first model, so a later model with the same id is
			// ignored and does not replace it.
			if (!this.astrologyDcit.ContainsKey(itemModel.TypeRefData.Id))
			{
				this.astrologyDcit[itemModel.TypeRefData.Id] = itemModel;
			}
		}

		public int GetScienceAllCount()
		{
			if (AstrologyModel.__Hotfix0_GetScienceAllCount != null)
			{
				return AstrologyModel.__Hotfix0_GetScienceAllCount.__Gen_Delegate_Imp332(this);
			}
			return this.astrologyDcit.Count;
		}

		public bool GetExistBattleSkill()
		{
			if (AstrologyModel.__Hotfix0_GetExistBattleSkill != null)
			{
				return AstrologyModel.__Hotfix0_GetExistBattleSkill.__Gen_Delegate_Imp276(this);
			}
			if (this.astrologyDcit != null && this.astrologyDcit.Count > 0)
			{
				foreach (KeyValuePair<int, AstrologyItemModel> keyValuePair in this.astrologyDcit)
				{
					// Each key already exists, so this lookup returns the stored model and never
					// adds to the dictionary while it is being enumerated. The first unlocked item
					// with SkillLv above 0 gives true, and an empty dictionary gives false.
					AstrologyItemModel astrologyItemModelBySciencId = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(keyValuePair.Key);
					if (astrologyItemModelBySciencId.IsUnLock() && astrologyItemModelBySciencId.RefData.SkillLv > 0)
					{
						return true;
					}
				}
			}
			return false;
		}

		public AstrologyItemModel GetCurrentScienceItemModelByRefId(int refId)
		{
			if (AstrologyModel.__Hotfix0_GetCurrentScienceItemModelByRefId != null)
			{
				return AstrologyModel.__Hotfix0_GetCurrentScienceItemModelByRefId.__Gen_Delegate_Imp1000(this, refId);
			}
			// Reads the doc row for refId and uses its PassiveType as the science id. Unlike
			// GetAstrologyItemModelBySciencId, this never creates a model, so it returns null when
			// none is stored.
			AstrologyDoc astrologyDoc = AstrologyDocTable.AstrologyDocsByKey(refId);
			return this.GetCurrentScienceItemModelBySciencId(astrologyDoc.PassiveType);
		}

		public AstrologyItemModel GetAstrologyItemModelBySciencId(int sciencId)
		{
			if (AstrologyModel.__Hotfix0_GetAstrologyItemModelBySciencId != null)
			{
				return AstrologyModel.__Hotfix0_GetAstrologyItemModelBySciencId.__Gen_Delegate_Imp1000(this, sciencId);
			}
			// Returns the stored model when present. Otherwise it builds one from the derived ref
			// id and stores it, so later calls get the same instance.
			AstrologyItemModel astrologyItemModel = this.GetCurrentScienceItemModelBySciencId(sciencId);
			if (astrologyItemModel == null)
			{
				int refDataIdBySciencId = this.GetRefDataIdBySciencId(sciencId);
				astrologyItemModel = new AstrologyItemModel(refDataIdBySciencId);
				this.astrologyDcit[sciencId] = astrologyItemModel;
			}
			return astrologyItemModel;
		}

		public AstrologyItemModel GetCurrentScienceItemModelBySciencId(int sciencId)
		{
			if (AstrologyModel.__Hotfix0_GetCurrentScienceItemModelBySciencId != null)
			{
				return AstrologyModel.__Hotfix0_GetCurrentScienceItemModelBySciencId.__Gen_Delegate_Imp1000(this, sciencId);
			}
			AstrologyItemModel result = null;
			this.astrologyDcit.TryGetValue(sciencId, out result);
			return result;
		}

		public int GetRefDataIdBySciencId(int sciencId)
		{
			if (AstrologyModel.__Hotfix0_GetRefDataIdBySciencId != null)
			{
				return AstrologyModel.__Hotfix0_GetRefDataIdBySciencId.__Gen_Delegate_Imp979(this, sciencId);
			}
			// The ref data id is the science id times 100; for example, 7 gives 700.
			return sciencId * 100;
		}

		public void AddUpgradeInfo(AstrologyItemModel _info)
		{
			if (AstrologyModel.__Hotfix0_AddUpgradeInfo != null)
			{
				AstrologyModel.__Hotfix0_AddUpgradeInfo.__Gen_Delegate_Imp325(this, _info);
				return;
			}
			// Items with no remaining time are not queued, and in that case the refresh below is
			// skipped as well.
			if (_info.UpgradeTime <= 0f)
			{
				return;
			}
			bool alreadyQueued = false;
			int num = this.upgradeQueue.Count - 1;
			while (num >= 0)
			{
				AstrologyItemModel astrologyItemModel = this.upgradeQueue[num];
				if (astrologyItemModel.RefData.Id == _info.RefData.Id)
				{
					alreadyQueued = true;
					break;
				}
				num--;
			}
			if (!alreadyQueued)
			{
				this.upgradeQueue.Add(_info);
			}
			// The count is refreshed even when the item was already queued and nothing was added.
			Singleton<CityBuildModel>.instance.RefreshArmsBuildingRuningCount();
		}

		public void RemoveUpgradeInfo(AstrologyItemModel _info)
		{
			if (AstrologyModel.__Hotfix0_RemoveUpgradeInfo != null)
			{
				AstrologyModel.__Hotfix0_RemoveUpgradeInfo.__Gen_Delegate_Imp325(this, _info);
				return;
			}
			int num = this.upgradeQueue.Count - 1;
			while (num >= 0)
			{
				AstrologyItemModel astrologyItemModel = this.upgradeQueue[num];
				if (astrologyItemModel.RefData.Id == _info.RefData.Id)
				{
					// The match is by RefData.Id, so the queued entry is removed even if it is a
					// different instance with that id.
					this.upgradeQueue.RemoveAt(num);
					break;
				}
				num--;
			}
			// The refresh runs even when no matching entry was found.
			Singleton<CityBuildModel>.instance.RefreshArmsBuildingRuningCount();
		}

		public AstrologyItemModel GetUpgradeScienceItem()
		{
			if (AstrologyModel.__Hotfix0_GetUpgradeScienceItem != null)
			{
				return AstrologyModel.__Hotfix0_GetUpgradeScienceItem.__Gen_Delegate_Imp1001(this);
			}
			AstrologyItemModel result = null;
			// Returns the earliest queued item, or null when the queue is empty.
			if (this.upgradeQueue.Count > 0)
			{
				result = this.upgradeQueue[0];
			}
			return result;
		}

		private static DelegateBridge _c__Hotfix0_ctor;

		private static DelegateBridge __Hotfix0_Release;

		private static DelegateBridge __Hotfix0_ClearData;

		private static DelegateBridge __Hotfix0__update;

		private static DelegateBridge __Hotfix0_GetAstrologyDcit;

		private static DelegateBridge __Hotfix0_AddScienceItemInfo;

		private static DelegateBridge __Hotfix0_GetScienceAllCount;

		private static DelegateBridge __Hotfix0_GetExistBattleSkill;

		private static DelegateBridge __Hotfix0_GetCurrentScienceItemModelByRefId;

		private static DelegateBridge __Hotfix0_GetAstrologyItemModelBySciencId;

		private static DelegateBridge __Hotfix0_GetCurrentScienceItemModelBySciencId;

		private static DelegateBridge __Hotfix0_GetRefDataIdBySciencId;

		private static DelegateBridge __Hotfix0_AddUpgradeInfo;

		private static DelegateBridge __Hotfix0_RemoveUpgradeInfo;

		private static DelegateBridge __Hotfix0_GetUpgradeScienceItem;
	}
}
