/*
 * A row in a building-upgrade condition list, shown in one of four modes chosen by the last setter
 * called. SetQueueInfo (state 0) shows free build-queue slots. SetQueueItemInfo (state 1) shows a
 * building already upgrading, with a countdown. SetRequireItemInfo (state 2) shows a prerequisite
 * building level, and SetResourcesItemInfo (state 3) shows a resource cost. While visible, the row
 * listens for currency and queue messages; update() ticks the state-1 countdown. Button clicks are
 * forwarded to the click-action fields with buildingInfo, requireId or buyType/buyNum, depending
 * on the mode.
 */
namespace SLGGame
{
	using GarvaFen;
	using SLGGame.RefData;
	using System;
	using UnityEngine;
	using UnityEngine.UI;

	public partial class GuiWndBuildingUpgradeItem : _ATALBasicUISubWnd<GuiMonoBuildingUpgradeItem>
	{
		// Methods
		public GuiWndBuildingUpgradeItem(GuiMonoBuildingUpgradeItem _wnd) : base(_wnd)
		{
		}

		/// <summary>
		/// Nulling buildingIcon after discard makes a later _onReset skip it instead of touching a
		/// discarded sprite.
		/// </summary>
		protected override void _onDiscard()
		{
			if (this.buildingIcon != null)
			{
				this.buildingIcon.discard();
			}
			this.buildingIcon = null;
		}

		/// <summary>
		/// Removes exactly the twelve handler registrations added in _onShowWnd. A fresh delegate
		/// for the same method on the same instance compares equal in .NET, so these new
		/// MsgCallBack objects match the registered ones.
		/// </summary>
		protected override void _onHideWnd()
		{
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, new MsgCallBack(this.RefreshGold));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, new MsgCallBack(this.RefreshGold));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, new MsgCallBack(this.RefreshIron));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, new MsgCallBack(this.RefreshIron));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, new MsgCallBack(this.RefreshWood));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, new MsgCallBack(this.RefreshWood));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, new MsgCallBack(this.RefreshStone));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, new MsgCallBack(this.RefreshStone));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, new MsgCallBack(this.RefreshGrain));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, new MsgCallBack(this.RefreshGrain));
			SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_UPGRADEBUILDING_CALLBACK, new MsgCallBack(this.RefreshBuildingQueue));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, new MsgCallBack(this.RefreshBuildingQueue));
		}

		/// <summary>
		/// Only the texture is released. The sprite wrapper is kept so the next Set call can assign
		/// a new texture to it.
		/// </summary>
		protected override void _onReset()
		{
			if (this.buildingIcon != null)
			{
				this.buildingIcon.discardTexture();
			}
		}

		/// <summary>
		/// Each currency has a plain and an _S message, and both go to the same handler. The
		/// handler then filters by this row's buyType.
		/// </summary>
		protected override void _onShowWnd()
		{
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, new MsgCallBack(this.RefreshGold));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, new MsgCallBack(this.RefreshGold));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, new MsgCallBack(this.RefreshIron));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, new MsgCallBack(this.RefreshIron));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, new MsgCallBack(this.RefreshWood));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, new MsgCallBack(this.RefreshWood));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, new MsgCallBack(this.RefreshStone));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, new MsgCallBack(this.RefreshStone));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, new MsgCallBack(this.RefreshGrain));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, new MsgCallBack(this.RefreshGrain));
			SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_UPGRADEBUILDING_CALLBACK, new MsgCallBack(this.RefreshBuildingQueue));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, new MsgCallBack(this.RefreshBuildingQueue));
		}

		/// <summary>
		/// The Set methods call buildingIcon.setTexture, so they depend on this having run with a
		/// non-null wnd.
		/// </summary>
		protected override void _onWndInitDone()
		{
			if (null == this.wnd)
			{
				return;
			}
			this.buildingIcon = new WCGGuiWndSprite(this.wnd.conditionItem.icon);
		}

		/// <summary>
		/// The message payload is ignored; the resource state is rechecked only when this row's
		/// cost item is gold in either variant.
		/// </summary>
		private void RefreshGold(object _objs)
		{
			if ((this.buyType == RefData.EnumItemType.Gold) || (this.buyType == RefData.EnumItemType.Gold_S))
			{
				this.RefreshResState();
			}
		}

		/// <summary>
		/// Same filter as RefreshGold, for iron.
		/// </summary>
		private void RefreshIron(object _objs)
		{
			if ((this.buyType == RefData.EnumItemType.Iron) || (this.buyType == RefData.EnumItemType.Iron_S))
			{
				this.RefreshResState();
			}
		}

		/// <summary>
		/// Same filter as RefreshGold, for grain.
		/// </summary>
		private void RefreshGrain(object _objs)
		{
			if ((this.buyType == RefData.EnumItemType.Grain) || (this.buyType == RefData.EnumItemType.Grain_S))
			{
				this.RefreshResState();
			}
		}

		/// <summary>
		/// Same filter as RefreshGold, for stone.
		/// </summary>
		private void RefreshStone(object _objs)
		{
			if ((this.buyType == RefData.EnumItemType.Stone) || (this.buyType == RefData.EnumItemType.Stone_S))
			{
				this.RefreshResState();
			}
		}

		/// <summary>
		/// Same filter as RefreshGold, for wood.
		/// </summary>
		private void RefreshWood(object _objs)
		{
			if ((this.buyType == RefData.EnumItemType.Wood) || (this.buyType == RefData.EnumItemType.Wood_S))
			{
				this.RefreshResState();
			}
		}

		/// <summary>
		/// Repeats the slot display from SetQueueInfo, and only while the row is in queue mode.
		/// Example: HoldUpgradeNum 2 with one queued upgrade shows "1/2" in base colour with the
		/// enough icon. With two queued, it shows "0/2" in red, and the buy button stays hidden
		/// because HoldUpgradeNum is not 1.
		/// </summary>
		private void RefreshBuildingQueue(object _objs)
		{
			if (this.state == 0)
			{
				ALUGUICommon.setLabelTxt(this.wnd.conditionItem.updgrageTime, ((Singleton<CharacterMgr>.instance.HoldUpgradeNum - Singleton<CityBuildModel>.instance.upgradeQueue.Count) + "/") + Singleton<CharacterMgr>.instance.HoldUpgradeNum);
				if (Singleton<CityBuildModel>.instance.upgradeQueue.Count >= Singleton<CharacterMgr>.instance.HoldUpgradeNum)
				{
					this.wnd.conditionItem.updgrageTime.color = DmConstant.DmColorRed;
					ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.notEnoughIcon, true);
					ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.enoughIcon, false);
					ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.buyBtn, Singleton<CharacterMgr>.instance.HoldUpgradeNum == 1);
				}
				else
				{
					this.wnd.conditionItem.updgrageTime.color = DmConstant.DmColorResItemBase;
					ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.notEnoughIcon, false);
					ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.enoughIcon, true);
					ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.buyBtn, false);
				}
			}
		}

		/// <summary>
		/// Meant to be called repeatedly by the owner and only does work in state 1. UpgradeTime is
		/// truncated to whole seconds, so 65.7 displays as 65. ChangeBtn runs on every tick, so the
		/// free button replaces the speed button once remaining time drops to
		/// CharacterMgr.FreeTime.
		/// </summary>
		public void update()
		{
			if (this.state != 1)
			{
				return;
			}
			if (((this.buildingInfo != null) && this.buildingInfo.IsUpgrade) && ((this.buildingInfo.UpgradeTime > 0f) && (this.state == 1)))
			{
				ALUGUICommon.setLabelTxt(this.wnd.conditionItem.updgrageTime, TimeUtil.ConvertSecondsToStringByActivity((int)this.buildingInfo.UpgradeTime, false));
				this.ChangeBtn();
			}
		}

		/// <summary>
		/// Only info is null-checked, but every displayed value comes from uInfo, which also
		/// becomes buildingInfo for the speed and free clicks.
		/// </summary>
		public void SetQueueItemInfo(BaseBuildingModel info, BaseBuildingModel uInfo)
		{
			if ((null == this.wnd) || (info == null))
			{
				return;
			}
			this.buildingInfo = uInfo;
			this.state = 1;
			ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.parentGo);
			this.buildingIcon.setTexture(uInfo.GetIcon());
			string upgradeDes = string.Empty;
			// A level above zero means an upgrade, and the text names the target level (level 3
			// shows 4). Level 0 means the building is being constructed, and the text has no
			// level.
			if (uInfo.Level > 0)
			{
				SLGLanguageSqlite instance = SLGLanguageSqlite.instance;
				string label = "BuildingBeingUpgrade";
				SLGLanguageSqlite sqlite2 = SLGLanguageSqlite.instance;
				BuildingInfo refData = uInfo.RefData;
				upgradeDes = instance.getLanguage(label, sqlite2.GetLanguage(refData.BuildingName), uInfo.Level + 1);
			}
			else
			{
				SLGLanguageSqlite sqlite3 = SLGLanguageSqlite.instance;
				string label = "BuildingBeingBuild";
				SLGLanguageSqlite sqlite4 = SLGLanguageSqlite.instance;
				BuildingInfo info3 = uInfo.RefData;
				upgradeDes = sqlite3.getLanguage(label, sqlite4.GetLanguage(info3.BuildingName));
			}
			// The description is always red in this mode and the not-enough icon is shown. Speed
			// and free get handlers here, but ChangeBtn decides which of them is visible.
			this.wnd.conditionItem.upgradeDes.color = DmConstant.DmColorRed;
			ALUGUICommon.setLabelTxt(this.wnd.conditionItem.upgradeDes, upgradeDes);
			ALUGUICommon.setLabelTxt(this.wnd.conditionItem.updgrageTime, TimeUtil.ConvertSecondsToStringByActivity((int)uInfo.UpgradeTime, false));
			ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.notEnoughIcon);
			ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.enoughIcon);
			ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.JumpBtn);
			ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.buyBtn);
			ALUGUICommon.combineBtnClick(this.wnd.conditionItem.freeBtn, new Action<GameObject>(this.OnClickFreeBtn));
			ALUGUICommon.combineBtnClick(this.wnd.conditionItem.speedBtn, new Action<GameObject>(this.OnClickSpeedBtn));
			this.ChangeBtn();
		}

		/// <summary>
		/// requireId comes from the upgrade reference row at index. CityBuildModel maps it to a
		/// building id and a required level, which is compared with the player's highest level of
		/// that building.
		/// </summary>
		public void SetRequireItemInfo(BaseBuildingModel info, BuildingUpgrade upgradeRefData, int index)
		{
			if ((null == this.wnd) || (info == null))
			{
				return;
			}
			this.state = 2;
			this.requireId = upgradeRefData.RequireId(index);
			ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.parentGo);
			ALUGUICommon.setLabelTxt(this.wnd.conditionItem.updgrageTime, string.Empty);
			int buildingId = Singleton<CityBuildModel>.instance.GetBuildingId(this.requireId);
			int buildingLevel = Singleton<CityBuildModel>.instance.GetBuildingLevel(this.requireId);
			int maxLevel = Singleton<CityBuildModel>.instance.GetMaxLevel(buildingId);
			// The requirement counts as unmet only when the owned maximum is strictly below the
			// required level. Example: required 5 with owned 4 is red; owned 5 passes.
			if (maxLevel < buildingLevel)
			{
				this.wnd.conditionItem.upgradeDes.color = DmConstant.DmColorRed;
				ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.notEnoughIcon);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.enoughIcon);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.freeBtn);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.buyBtn);
				BaseBuildingModel maxLevelBuildingModel = Singleton<CityBuildModel>.instance.GetMaxLevelBuildingModel(buildingId);
				// If the highest-level copy is already upgrading, buildingInfo is repointed to it
				// so the speed click acts on that building. Otherwise the jump button is offered
				// with requireId.
				if ((maxLevelBuildingModel != null) && maxLevelBuildingModel.IsUpgrade)
				{
					this.buildingInfo = maxLevelBuildingModel;
					ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.speedBtn);
					ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.JumpBtn);
					ALUGUICommon.combineBtnClick(this.wnd.conditionItem.speedBtn, new Action<GameObject>(this.OnClickSpeedBtn));
				}
				else
				{
					ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.JumpBtn);
					ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.speedBtn);
					ALUGUICommon.combineBtnClick(this.wnd.conditionItem.JumpBtn, new Action<GameObject>(this.OnClickJumpBtn));
				}
			}
			else
			{
				this.wnd.conditionItem.upgradeDes.color = DmConstant.DmColorResItemBase;
				ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.enoughIcon);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.notEnoughIcon);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.speedBtn);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.freeBtn);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.JumpBtn);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.buyBtn);
			}
			// With building id 0 the icon and description are left unchanged and the time label
			// stays empty.
			if (buildingId != 0)
			{
				BuildingInfo info2 = BuildingInfoTable.BuildingInfosByKey(buildingId);
				this.buildingIcon.setTexture(info2.BuildingIcon(0).Value.MainId, info2.BuildingIcon(0).Value.SubId);
				// The text is the building name, then the "Level1" language string, then the
				// required level number.
				ALUGUICommon.setLabelTxt(this.wnd.conditionItem.upgradeDes, SLGLanguageSqlite.instance.GetLanguage(info2.BuildingName) + SLGLanguageSqlite.instance.GetLanguage("Level1") + buildingLevel);
			}
		}

		/// <summary>
		/// CostType in the cost entry is an item key. That item's ItemType becomes buyType, which
		/// the currency handlers filter on, and CostNum becomes buyNum.
		/// </summary>
		public void SetResourcesItemInfo(BaseBuildingModel info, BuildingUpgrade upgradeRefData, int index)
		{
			if ((null == this.wnd) || (info == null))
			{
				return;
			}
			this.state = 3;
			ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.parentGo);
			ALUGUICommon.setLabelTxt(this.wnd.conditionItem.updgrageTime, string.Empty);
			int costType = upgradeRefData.BuildingUpgradeCost(index).Value.CostType;
			Item info2 = ItemTable.ItemsByKey(costType);
			this.buyType = info2.ItemType;
			this.buyNum = upgradeRefData.BuildingUpgradeCost(index).Value.CostNum;
			this.buildingIcon.setTexture(info2.Icon(0).Value.MainId, info2.Icon(0).Value.SubId);
			int itemAllValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(info2.ItemType);
			// Compares the player's total of that item type with the cost. Example: cost 500 with
			// 300 held shows red text and the buy button; 500 held counts as enough. The label
			// shows buyNum either way.
			if (itemAllValue >= this.buyNum)
			{
				this.wnd.conditionItem.upgradeDes.color = DmConstant.DmColorResItemBase;
				ALUGUICommon.setLabelTxt(this.wnd.conditionItem.upgradeDes, this.buyNum);
				ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.enoughIcon);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.notEnoughIcon);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.speedBtn);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.JumpBtn);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.buyBtn);
			}
			else
			{
				this.wnd.conditionItem.upgradeDes.color = DmConstant.DmColorRed;
				ALUGUICommon.setLabelTxt(this.wnd.conditionItem.upgradeDes, this.buyNum);
				ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.notEnoughIcon);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.enoughIcon);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.speedBtn);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.JumpBtn);
				ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.buyBtn);
				ALUGUICommon.combineBtnClick(this.wnd.conditionItem.buyBtn, new Action<GameObject>(this.OnClickBuyBtn));
			}
		}

		/// <summary>
		/// Queue mode shows free slots as (HoldUpgradeNum − queued)/HoldUpgradeNum. The buy handler
		/// is attached before the branch below decides whether the button is visible.
		/// </summary>
		public void SetQueueInfo()
		{
			if (null == this.wnd)
			{
				return;
			}
			this.state = 0;
			ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.parentGo);
			ALUGUICommon.setLabelTxt(this.wnd.conditionItem.updgrageTime, ((Singleton<CharacterMgr>.instance.HoldUpgradeNum - Singleton<CityBuildModel>.instance.upgradeQueue.Count) + "/") + Singleton<CharacterMgr>.instance.HoldUpgradeNum);
			ALUGUICommon.setLabelTxt(this.wnd.conditionItem.upgradeDes, SLGLanguageSqlite.instance.GetLanguage("FreeQueue"));
			this.buildingIcon.setTexture(GeneralTable.Instance.IconFreeBuildingQueue.Value.MainId, GeneralTable.Instance.IconFreeBuildingQueue.Value.SubId);
			ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.speedBtn);
			ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.freeBtn);
			ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.JumpBtn);
			ALUGUICommon.combineBtnClick(this.wnd.conditionItem.buyBtn, new Action<GameObject>(this.OnClickBuyBtn));
			// A full queue turns the count red. The buy button appears only when HoldUpgradeNum is
			// 1, matching the unlock prompt in OnClickBuyBtn.
			if (Singleton<CityBuildModel>.instance.upgradeQueue.Count >= Singleton<CharacterMgr>.instance.HoldUpgradeNum)
			{
				this.wnd.conditionItem.updgrageTime.color = DmConstant.DmColorRed;
				ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.notEnoughIcon, true);
				ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.enoughIcon, false);
				ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.buyBtn, Singleton<CharacterMgr>.instance.HoldUpgradeNum == 1);
			}
			else
			{
				this.wnd.conditionItem.updgrageTime.color = DmConstant.DmColorResItemBase;
				ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.notEnoughIcon, false);
				ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.enoughIcon, true);
				ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.buyBtn, false);
			}
		}

		/// <summary>
		/// Reuses the buyType and buyNum stored by SetResourcesItemInfo and repeats its
		/// enough/not-enough branch after a currency change.
		/// </summary>
		private void RefreshResState()
		{
			int itemAllValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(this.buyType);
			if (itemAllValue >= this.buyNum)
			{
				this.wnd.conditionItem.upgradeDes.color = DmConstant.DmColorResItemBase;
				ALUGUICommon.setLabelTxt(this.wnd.conditionItem.upgradeDes, this.buyNum);
				ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.enoughIcon);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.notEnoughIcon);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.speedBtn);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.JumpBtn);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.buyBtn);
			}
			else
			{
				this.wnd.conditionItem.upgradeDes.color = DmConstant.DmColorRed;
				ALUGUICommon.setLabelTxt(this.wnd.conditionItem.upgradeDes, this.buyNum);
				ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.notEnoughIcon);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.enoughIcon);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.speedBtn);
				ALUGUICommon.setGameObjDisable(this.wnd.conditionItem.JumpBtn);
				ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.buyBtn);
				ALUGUICommon.combineBtnClick(this.wnd.conditionItem.buyBtn, new Action<GameObject>(this.OnClickBuyBtn));
			}
		}

		/// <summary>
		/// The two conditions are complementary, so exactly one of speed and free is visible.
		/// Example: FreeTime 300 with 301 remaining shows speed; 300 remaining shows free.
		/// buildingInfo must be non-null here.
		/// </summary>
		private void ChangeBtn()
		{
			ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.speedBtn, this.buildingInfo.UpgradeTime > Singleton<CharacterMgr>.instance.FreeTime);
			ALUGUICommon.setGameObjEnable(this.wnd.conditionItem.freeBtn, this.buildingInfo.UpgradeTime <= Singleton<CharacterMgr>.instance.FreeTime);
		}

		/// <summary>
		/// Passes buildingInfo, which is uInfo from SetQueueItemInfo or the upgrading max-level
		/// building chosen in SetRequireItemInfo.
		/// </summary>
		private void OnClickSpeedBtn(GameObject _go)
		{
			if (this.speedClickAction != null)
			{
				this.speedClickAction(this.buildingInfo);
			}
		}

		private void OnClickFreeBtn(GameObject _go)
		{
			if (this.freeClickAction != null)
			{
				this.freeClickAction(this.buildingInfo);
			}
		}

		/// <summary>
		/// Passes the prerequisite id from SetRequireItemInfo rather than a building model.
		/// </summary>
		private void OnClickJumpBtn(GameObject _go)
		{
			if (this.jumpClickAction != null)
			{
				this.jumpClickAction(this.requireId);
			}
		}

		/// <summary>
		/// In queue mode the click never reaches buyClickAction. It only acts when HoldUpgradeNum
		/// is 1 and does nothing otherwise. In the other modes it forwards the stored resource type
		/// and amount.
		/// </summary>
		private void OnClickBuyBtn(GameObject _go)
		{
			if (this.state == 0)
			{
				if (Singleton<CharacterMgr>.instance.HoldUpgradeNum == 1)
				{
					// Shows the "BuildingQueueUnlock" message, and its confirm callback opens the
					// VIP window with no argument.
					SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("BuildingQueueUnlock"), () => {
                        SLGBasicUIWnd<GUIWndVip, GUIMonoVip>.instance.showWnd(null);
                    }, null, true);
				}
			}
			else if (this.buyClickAction != null)
			{
				this.buyClickAction(this.buyType, this.buyNum);
			}
		}
	}
}
