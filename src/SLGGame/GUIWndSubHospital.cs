/*
 * Drives the hospital sub-window for the cached hospital building model. A GuiWndHospitalGrid
 * holds how many wounded of each soldier type are chosen for cure (cureNumDict) and what that
 * costs (costResourceDict). RefreshUi reads the model's BuildingState and shows one of two panels:
 * a ready panel with the selection's time, resources, diamond price and cure buttons, or a
 * managing panel with the progress of a cure already running. Messages registered on show and
 * unregistered on hide drive the per-second progress, server callbacks and diamond colouring. The
 * button handlers check counts, diamonds and resources before sending cure or cancel requests.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
	public partial class GUIWndSubHospital : GarvaFen._ATALBasicUISubWnd<GUIMonoSubHospital>
	{
		/// <summary>
		/// The lists are created here, before _onWndInitDone fills resourcesList. idList and
		/// numList are reused buffers that GetCostResourceList refills.
		/// </summary>
		public GUIWndSubHospital(GUIMonoSubHospital _wnd) : base(_wnd)
		{
			resourcesList = new List<GUIWndSoliderResourceItem>();
			idList = new List<int>();
			numList = new List<int>();
		}

		/// <summary>
		/// Wraps the grid and each resource-slot view once, routes grid count changes to the
		/// ready-panel recalculation and binds the four buttons. With no wnd it returns early and
		/// grid stays null.
		/// </summary>
		protected override void _onWndInitDone()
		{
			if(null == wnd)
				return;

			grid = new GuiWndHospitalGrid(wnd.grid);
			grid.cureNumChangeAction = _onCureSoliderCallBack;

			for(int i = 0; i < wnd.readyManageInfo.resouceItemList.Count; ++i)
			{
				// This local wnd hides the field, so the field is reached through this.wnd.
				GUIWndSoliderResourceItem wnd = new GUIWndSoliderResourceItem(this.wnd.readyManageInfo.resouceItemList[i]);
				resourcesList.Add(wnd);
			}
			
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.managingFunction.cancelBtn, _onClickCancelBtn);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.managingFunction.speedBtn, _onClickSpeedBtn);

			GarvaFen.ALUGUICommon.combineBtnClick(wnd.readyManageFunction.completeImmediatelyBtn, _onClickCompleteImmediatelyBtn);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.readyManageFunction.doneBtn, _onClickDoneBtn);
		}

		protected override void _onShowWnd()
		{
			if(null == currentInfo)
			{
				// The hospital model is fetched on the first show and kept; later shows reuse it.
				currentInfo = (ArmyBuildingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(RefData.EnumBuildingType.Hospital);
			}

			ALUGUICommon.setButtonEnable(wnd.parentGo, false);

			if(null != currentInfo)
			{
				if(null != grid)
				{
					// The grid is shown and filled from the model before RefreshUi, which
					// refreshes its items and then reads its dictionaries.
					grid.showWnd();
					grid.InitData(currentInfo);
				}

				RefreshUi();
			}

			// 注册消息
			SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, _update);
			// Each registration here has a matching unregister with the same handler in
			// _onHideWnd; keep the pairs matched when adding messages.
			SlgMsgSend.RegisterMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, _buildingManageCallback);
			SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_MANAGE_BUILDING_CALLBACK, 
				_cancelbuildingManageCallback);
			SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_RECRUITORCURE_CALLBACK, _buildingSpeedCallback);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, _refreshDiamond);
		}

		protected override void _onHideWnd()
		{
			if(null != grid)
			{
				grid.hideWnd();
			}

			ALUGUICommon.setButtonEnable(wnd.parentGo, false);

			// 注销消息
			SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, _update);
			SlgMsgSend.UnregisterMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, _buildingManageCallback);
			SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_MANAGE_BUILDING_CALLBACK, 
				_cancelbuildingManageCallback);
			SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_RECRUITORCURE_CALLBACK, _buildingSpeedCallback);

			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, _refreshDiamond);
		}

		protected override void _onReset()
		{
			if(null != grid)
			{
				grid.resetWnd();
			}
		}
		
		/// <summary>
		/// The grid is discarded and nulled, so the null checks on grid elsewhere skip it
		/// afterwards. The resource items are discarded but stay in the list.
		/// </summary>
		protected override void _onDiscard()
		{
			if(null != grid)
			{
				grid.discard();
				grid = null;
			}

			for(int i = 0; i < resourcesList.Count; ++i)
			{
				GUIWndSoliderResourceItem wnd = resourcesList[i];
				wnd.discard();
			}
		}

		/// <summary>
		/// Runs once a second while shown, but only acts while a cure is running (isUpgrade set by
		/// RefreshUi). Once ManageTime is no longer positive, the labels keep their last values
		/// until a callback calls RefreshUi.
		/// </summary>
		private void _update(object _objs)
		{
			if(!isUpgrade)
				return;

			if(currentInfo.ManageTime > 0)
			{
				ALUGUICommon.setLabelTxt(wnd.managingInfo.timeTxt, 
					TimeUtil.ConvertSecondsToStringByActivity((int)currentInfo.ManageTime, false));
				ALUGUICommon.setSliderScale(wnd.managingInfo.progressSilder, currentInfo.GetManageProgress());
			}
		}

		/// <summary>
		/// The grid calls this when the player changes a cure count, so time, cost and slot labels
		/// follow the selection.
		/// </summary>
		private void _onCureSoliderCallBack()
		{
			RefreshReadyManageInfo();
		}
		#region 输入逻辑
		/// <summary>
		/// nullGo and detailGo are always set opposite: true shows the empty-state view, false
		/// shows the details.
		/// </summary>
		private void SetNullGoVisible(bool isVisible)
		{
			// 等于无数据则显示暂无数据UI
			ALUGUICommon.setGameObjEnable(wnd.nullGo, isVisible);
			ALUGUICommon.setGameObjEnable(wnd.detailGo, !isVisible);
		}

		//获取当前数据字典
		private Dictionary<int, int> GetCureDict()
		{
			if(null != grid)
				return grid.cureNumDict;

			return null;
		}

		/// <summary>
		/// Copies costResourceDict into parallel lists, so index i gives the id and amount for the
		/// i-th resource slot. Without a grid both lists stay empty.
		/// </summary>
		private void GetCostResourceList()
		{
			idList.Clear();
			numList.Clear();
			if(null != grid)
			{
				foreach(int key in grid.costResourceDict.Keys)
				{
					idList.Add(key);
					numList.Add(grid.costResourceDict[key]);
				}
			}
		}
		
		// 获取当前dict
		public Dictionary<int, int> GetCostResourceDict()
		{
			if(null != grid)
				return grid.costResourceDict;
			
			return null;
		}
		// 点击取消
		private void _onClickCancelBtn(GameObject _go)
		{
			// The cancel request is sent only if the dialog is confirmed. The panel is updated
			// later by the CANCEL_MANAGE_BUILDING_CALLBACK handler.
			string tipTxt = string.Empty;
			BuildingInfo buildingInfo = currentInfo.RefData;
			if (buildingInfo.BuildingType == EnumBuildingType.Hospital)
			{
				// 是否确认取消兵种恢复,返还XX
				tipTxt = SLGLanguageSqlite.instance.GetLanguage("HospitalCureCancel");
				SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(tipTxt, ()=>{
					WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_017_CancelCure());
				}, null);
			}
		}
	
		// 点击加速
		private void _onClickSpeedBtn(GameObject _go)
		{
			QuickSkipUi.OpenSoliderSpeedUpWin(currentInfo, SpeedWinType.RecruitOrCureSpeed);
		}
		
		// 点击立即完成
		private void _onClickCompleteImmediatelyBtn(GameObject _go)
		{
			// Diamonds are checked first, then the selection. The maxSliderNum <= 0 case passes so
			// that an empty hospital shows HospitalSoldierLack: with 0 wounded, max is 0 and that
			// tip shows. With 5 wounded and none chosen, current is 0 and max is 5, so CureNull
			// shows.
			if(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond) >= currentCostGold)
			{
				if(currentSliderNum > 0 || maxSliderNum <= 0)
				{
					#region 网络处理，200-1-3城建恢复
					string tipTxt = string.Empty;
					BuildingInfo buildingInfo = currentInfo.RefData;
					if (buildingInfo.BuildingType == EnumBuildingType.Hospital)
					{
						if (maxSliderNum > 0)
						{
							// 是否使用XX钻石立即治疗所有伤兵?
							tipTxt = SLGLanguageSqlite.instance.getLanguage("HospitalCureInstantly", 
								currentCostGold);
							// GetCureDict is read when the dialog is confirmed, not when it opens.
							// The first argument (1 here, 2 in _onClickDoneBtn) is the only
							// difference between the two cure requests.
							SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(tipTxt, ()=>{
								WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_016_Cure(1, 
									GetCureDict()));
							}, null);
						}
						else
							SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
								SLGLanguageSqlite.instance.GetLanguage("HospitalSoldierLack"));
					}
					#endregion
				}
				else
				{
					BuildingInfo buildingInfo = currentInfo.RefData;
					if (buildingInfo.BuildingType == EnumBuildingType.Hospital)
						SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
							SLGLanguageSqlite.instance.GetLanguage("CureNull"));
				}
			}
			else
			{
				// 钻石不足
				string tipTxt = SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond");
				// Confirming the lack-of-diamond dialog opens the recharge gift list.
				SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(tipTxt, ()=>{
					SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd(null);
				}, null);
			}
		}
		
		// 点击治疗
		private void _onClickDoneBtn(GameObject _go)
		{
			// Same count gate as instant completion; after it, every cost resource must be
			// affordable.
			if(currentSliderNum > 0 || maxSliderNum <= 0)
			{
				if(isResEnough())
				{
					#region 网络处理，治疗伤兵
					BuildingInfo buildingInfo = currentInfo.RefData;
					if (buildingInfo.BuildingType == EnumBuildingType.Hospital)
					{
						if (maxSliderNum > 0)
						{
							// The model's curing list is rebuilt from the current selection before
							// the request is sent.
							currentInfo.cureingList.Clear();
							foreach(int key in GetCureDict().Keys)
							{
								currentInfo.AddCureModel(key, GetCureDict()[key]);
							}
							
							WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_016_Cure(2, GetCureDict()));
						}
						else
							SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
								SLGLanguageSqlite.instance.GetLanguage("HospitalSoldierLack"));
					}
					#endregion
				}
				else
				{
					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
						SLGLanguageSqlite.instance.GetLanguage("ResourceNotEnough"));
				}
			}
			else
			{
				BuildingInfo buildingInfo = currentInfo.RefData;
				if (buildingInfo.BuildingType == EnumBuildingType.Hospital)
					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
						SLGLanguageSqlite.instance.GetLanguage("CureNull"));
			}
		}
		#endregion
		#region 弹出窗口
		/// <summary>
		/// Recomputes the ready panel from the grid selection. currentSliderNum is the sum of
		/// chosen counts and maxSliderNum is all wounded. The original time sums ceil(count /
		/// CureSpeed) per type: for example, 10 soldiers at CureSpeed 3 give ceil(3.33) = 4
		/// seconds. The real time is the ceiling of the summed float times from
		/// GetRecruitOrCureTotalTimeByFloat.
		/// </summary>
		private void RefreshReadyManageInfo()
		{
			int time = 0;
			upgradeTotalTime = 0;
			float timeSingle = 0;
			
			// buildingInfo is also used after the if block, for the capacity lookup.
			BuildingInfo buildingInfo = currentInfo.RefData;
			if (buildingInfo.BuildingType == EnumBuildingType.Hospital)
			{
				currentSliderNum = 0;
				maxSliderNum = currentInfo.GetWoundedAllNum();
				SetNullGoVisible((maxSliderNum<=0));
				ALUGUICommon.setGameObjEnable(wnd.readyManageInfo.timeGo, (maxSliderNum > 0));
				
				foreach(int key in GetCureDict().Keys)
				{
					SoliderDoc doc = SoliderDocTable.SoliderDocsByKey(key);
					int recruitNum = GetCureDict()[key];
					float total = currentInfo.GetRecruitOrCureTotalTimeByFloat(doc, recruitNum);
					timeSingle += total;
					time += Mathf.CeilToInt(recruitNum * 1.0f / doc.CureSpeed);
					currentSliderNum += recruitNum;
				}
				upgradeTotalTime = Mathf.CeilToInt(timeSingle);

				GetCostResourceList();
				for(int i = 0; i < resourcesList.Count; ++i)
				{
					GUIWndSoliderResourceItem wnd = resourcesList[i];
					// Slots beyond the number of cost resource types are hidden; types beyond the
					// slot count are not shown.
					wnd.SetVisible(i < idList.Count);
					if(i < idList.Count)
					{
						wnd.InitWnd(idList[i], numList[i]);
					}
				}

				// The instant price is the diamond price of the real cure time plus the diamond
				// value of the required resources, so instant completion stands in for both.
				currentCostGold = PriceExchangeMgr.instance.getImmediatelyCostDiamond(PriceExchangeType.ArmyCurePriceExchange, 
					null, upgradeTotalTime);
				currentCostGold += PriceExchangeMgr.instance.GetRequireResCost(grid.costResourceDict);
			}
			
			// Runs after currentCostGold is updated, so the price colour matches the new cost.
			_refreshDiamond(null);
			
			ALUGUICommon.setLabelTxt(wnd.readyManageInfo.currentTxt, currentInfo.GetWoundedAllNum());

			CityBuildModel cityBuildModel = Singleton<CityBuildModel>.instance;
			int curLevelId = cityBuildModel.GetBuildingUpgradeId(buildingInfo.Id, currentInfo.Level);
			BuildingSoldiers bsoldier = BuildingSoldiersTable.BuildingSoldierssByKey(curLevelId);
			long oldTotalNum = bsoldier.Capacity;
			// Capacity comes from the level table row for the current building level, adjusted by
			// the SoldierHealCapc passive effect and cast to int.
			int totalNum = (int)Singleton<MainCityModel>.instance.
				GetPassiveEffectValueFormula(EnumPassiveEffectType.SoldierHealCapc, oldTotalNum);

			ALUGUICommon.setLabelTxt(wnd.readyManageInfo.totalTxt, totalNum);

			ALUGUICommon.setLabelTxt(wnd.readyManageInfo.orginTime, TimeUtil.ConvertSecondsToStringByActivity(time, false));
			ALUGUICommon.setLabelTxt(wnd.readyManageInfo.realTime, TimeUtil.ConvertSecondsToStringByActivity(upgradeTotalTime, false));
		}
		#endregion
		
		
		#region 切换逻辑
		/// <summary>
		/// Shows the ready panels, hides the managing ones, then fills the ready panel.
		/// </summary>
		private void InitReadyManageInfo()
		{
			ALUGUICommon.setGameObjEnable( wnd.readyManageInfo.parentGo);
			ALUGUICommon.setGameObjDisable(wnd.managingInfo.parentGo);
			
			ALUGUICommon.setGameObjEnable(wnd.readyManageFunction.parentGo);
			ALUGUICommon.setGameObjDisable(wnd.managingFunction.parentGo);

			ALUGUICommon.setGameObjEnable(wnd.readyManageInfo.timeGo);

			RefreshReadyManageInfo();
		}

		/// <summary>
		/// Shows the managing panels with the number being cured. The time and progress labels are
		/// set only while ManageTime is positive, the same rule _update uses.
		/// </summary>
		private void InitManagingInfo()
		{
			ALUGUICommon.setGameObjEnable( wnd.managingInfo.parentGo);
			ALUGUICommon.setGameObjDisable(wnd.readyManageInfo.parentGo);
			
			ALUGUICommon.setGameObjEnable( wnd.managingFunction.parentGo);
			ALUGUICommon.setGameObjDisable(wnd.readyManageFunction.parentGo);

			ALUGUICommon.setLabelTxt(wnd.managingInfo.DesTxt, 
				SLGLanguageSqlite.instance.getLanguage("HospitalCureing", currentInfo.GetCureingAllNum()));

			if(currentInfo.ManageTime > 0)
			{
				#region 治疗完成时间
				ALUGUICommon.setLabelTxt(wnd.managingInfo.timeTxt, 
					TimeUtil.ConvertSecondsToStringByActivity((int)currentInfo.ManageTime, false));
				ALUGUICommon.setSliderScale(wnd.managingInfo.progressSilder, currentInfo.GetManageProgress());
				#endregion
			}
		}
		#endregion
		
		#region 金钱改变
		
		private void _refreshDiamond(object _objs)
		{
			int currentHad = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond);
			// White when the held diamonds cover currentCostGold, red otherwise.
			Color color = currentHad >= currentCostGold ? DmConstant.DmColorWhite : DmConstant.DmColorRed;
			ALUGUICommon.setUIObjColor(wnd.readyManageFunction.immediatelyGold, color);
			ALUGUICommon.setLabelTxt(wnd.readyManageFunction.immediatelyGold, currentCostGold);
		}
		#endregion
		
		/// <summary>
		/// Reacts only to hospital messages. The grid is refilled from the cached currentInfo, not
		/// from the model carried in the message.
		/// </summary>
		private void _buildingManageCallback(object _objs)
		{
			ArmyBuildingModel _steelsInfo = (ArmyBuildingModel)_objs;
			if (_steelsInfo != null)
			{
				BuildingInfo buildingInfo = _steelsInfo.RefData;
				if (buildingInfo.BuildingType == EnumBuildingType.Hospital)
				{
					grid.InitData(currentInfo);
					RefreshUi();
				}
			}
		}
		
		/// <summary>
		/// The message wraps the building model in msgModel.info; only hospital speed-ups refill
		/// the grid and refresh.
		/// </summary>
		private void _buildingSpeedCallback(object _objs)
		{
			SpeedBuildingMsgModel msgModel = (SpeedBuildingMsgModel)_objs;
			ArmyBuildingModel _steelsInfo = (ArmyBuildingModel)msgModel.info;
			if (_steelsInfo != null)
			{
				BuildingInfo buildingInfo = _steelsInfo.RefData;
				if (buildingInfo.BuildingType == EnumBuildingType.Hospital)
				{
					grid.InitData(currentInfo);

					RefreshUi();
				}
			}
		}
		
		/// <summary>
		/// Unlike the other callbacks, the grid is not refilled here; only the panels are
		/// refreshed.
		/// </summary>
		private void _cancelbuildingManageCallback(object _objs)
		{
			ArmyBuildingModel _steelsInfo = (ArmyBuildingModel)_objs;
			if (_steelsInfo != null)
			{
				BuildingInfo buildingInfo = _steelsInfo.RefData;
				if (buildingInfo.BuildingType == EnumBuildingType.Hospital)
				{
					RefreshUi();
				}
			}
		}
		
		/// <summary>
		/// Returns false at the first resource type the player cannot afford. Returns true for an
		/// empty cost dictionary or a non-hospital building.
		/// </summary>
		private bool isResEnough()
		{
			BuildingInfo buildingInfo = currentInfo.RefData;
			if (buildingInfo.BuildingType == EnumBuildingType.Hospital)
			{
				foreach (int key in GetCostResourceDict().Keys)
				{
					int value = GetCostResourceDict()[key];
					
					Item item = ItemTable.ItemsByKey(key);
					if (false == Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(item.ItemType, value))
						return false;
				}
			}
			
			return true;
		}
		
		#region 刷新
		/// <summary>
		/// The grid is refreshed first. BuildingState None means no cure is running, so the ready
		/// panel shows; any other state shows progress. isUpgrade is set here and gates _update.
		/// </summary>
		private void RefreshUi()
		{
			if(null != grid)
			{
				grid.RefreshItem();
			}

			if (currentInfo.BuildingState == ArmyBuildingState.None)
			{
				isUpgrade = false;
				InitReadyManageInfo();
			}
			else
			{
				isUpgrade = true;
				InitManagingInfo();
			}
		}
		#endregion
	}
}
