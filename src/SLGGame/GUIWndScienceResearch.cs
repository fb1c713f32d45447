/*
 * Drives the research panel for a single science item, showing its icon, description, upgrade
 * progress or upgrade cost, and action buttons. Showing the window stores the science id, then
 * Init loads the Institute building and the science model and fills every sub-panel. While the
 * window is visible, message-bus handlers keep the panel current: a per-second timer, upgrade and
 * cancel replies, and currency changes. Hiding removes those handlers. Button clicks check
 * conditions locally, may ask for confirmation, and then send a request to the server. The panel
 * then redraws when the matching reply message arrives.
 */
using System;
using GarvaFen;
using SLGGame;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
	public partial class GUIWndScienceResearch : SLGBasicUIWnd<GUIWndScienceResearch, GUIMonoScienceResearch>
	{
		public GUIWndScienceResearch() : base(GarvaFen.EALUIWndLayer.NORMAL) { }

		protected override string _monoAssetPath
		{
			get
			{
				return GUIMonoScienceResearch.assetPath;
			}
		}

		protected override string _monoObjName
		{
			get
			{
				return GUIMonoScienceResearch.objName;
			}
		}

		protected override GarvaFen.ALResourceCore _resourceCore
		{
			get
			{
				return SLGGameResModule.instance;
			}
		}

		/// <summary>
		/// Builds the sub-windows and wires the buttons once the view object exists, and does
		/// nothing if it is missing. upgradeGird receives currentTreeWnd as it stands at this
		/// moment, and when Init later reassigns that field it does not rebuild the grid.
		/// </summary>
		protected override void _onWndInitDone()
		{
			if (null == this.wnd)
			{
                return;
			}
			this.iconWin = new GUIWndScienceResearchIcon(this.wnd.icon);
			this.descWin = new GUIWndScienceResearchDesc(this.wnd.desc);
			this.upgradeGird = new GuiWndScienceResearchUpgradeGird(this.wnd.upgradeGird, this.currentTreeWnd);
            GarvaFen.ALUGUICommon.combineBtnClick(this.wnd.closeBtn, new Action<UnityEngine.GameObject>(this._onClickCloseBtn));
            GarvaFen.ALUGUICommon.combineBtnClick(this.wnd.detailsBtn, new Action<UnityEngine.GameObject>(this._onClickDetailsBtn));
			GarvaFen.ALUGUICommon.combineBtnClick(this.wnd.upgradeInfo.speedBtn, new Action<UnityEngine.GameObject>(this._onClickSpeedBtn));
			GarvaFen.ALUGUICommon.combineBtnClick(this.wnd.upgradeInfo.cancelBtn, new Action<UnityEngine.GameObject>(this._onClickCancelBtn));
			GarvaFen.ALUGUICommon.combineBtnClick(this.wnd.upgradeInfo.freeBtn, new Action<UnityEngine.GameObject>(this._onClickFreeBtn));
			GarvaFen.ALUGUICommon.combineBtnClick(this.wnd.upgradeInfo.helpBtn, new Action<UnityEngine.GameObject>(this._onClickHelpBtn));
			GarvaFen.ALUGUICommon.combineBtnClick(this.wnd.readyUpgradeInfo.gradeInstantlyBtn, new Action<UnityEngine.GameObject>(this._onClickInstantlyBtn));
			GarvaFen.ALUGUICommon.combineBtnClick(this.wnd.readyUpgradeInfo.upgradeBtn, new Action<UnityEngine.GameObject>(this._onClickUpgradeBtn));

        }
        /// <summary>
        /// Init runs before any handler is registered, so currentModel is already set when the
        /// timer or a currency message first arrives. This Init passes null, which clears any tree
        /// window stored by an earlier Init call.
        /// </summary>
        protected override void _onShowWnd()
		{
            SLGBasicUIWnd<GGUIWndResources, GuiMonoResources>.instance.showWnd(null);
            this.Init(this.scienceId, null);
			SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this._update));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_SCIENCE_CALLABCK, new MsgCallBack(this._sceienceUpgradeCallback));
			SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_SCIENCE_CALLBACK, new MsgCallBack(this._cancelUpgradeCallback));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, new MsgCallBack(this._refreshDiamond));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, new MsgCallBack(this.refreshCost));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, new MsgCallBack(this.refreshCost));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, new MsgCallBack(this.refreshCost));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, new MsgCallBack(this.refreshCost));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, new MsgCallBack(this.refreshCost));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, new MsgCallBack(this.refreshCost));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, new MsgCallBack(this.refreshCost));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, new MsgCallBack(this.refreshCost));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, new MsgCallBack(this.refreshCost));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, new MsgCallBack(this.refreshCost));
        }

        /// <summary>
        /// Each unregister builds a new delegate over the same method and the same instance, which
        /// compares equal to the one registered in _onShowWnd. Any message added there needs a
        /// matching line here, or its handler keeps firing after the window is hidden.
        /// </summary>
        protected override void _onHideWnd()
		{
			if (this.upgradeGird != null)
			{
				this.upgradeGird.hideWnd();
			}
			SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this._update));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_SCIENCE_CALLABCK, new MsgCallBack(this._sceienceUpgradeCallback));
			SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_SCIENCE_CALLBACK, new MsgCallBack(this._cancelUpgradeCallback));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, new MsgCallBack(this._refreshDiamond));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, new MsgCallBack(this.refreshCost));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, new MsgCallBack(this.refreshCost));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, new MsgCallBack(this.refreshCost));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, new MsgCallBack(this.refreshCost));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, new MsgCallBack(this.refreshCost));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, new MsgCallBack(this.refreshCost));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, new MsgCallBack(this.refreshCost));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, new MsgCallBack(this.refreshCost));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, new MsgCallBack(this.refreshCost));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, new MsgCallBack(this.refreshCost));

            SLGBasicUIWnd<GGUIWndResources, GuiMonoResources>.instance.hideWnd(null);
        }

		protected override void _onReset()
		{
			if (this.upgradeGird != null)
			{
				this.upgradeGird.resetWnd();
			}

        }

        /// <summary>
        /// Calls discard on each sub-window and then drops it. A later show would hit null
        /// sub-windows in RefreshScienceInfo unless _onWndInitDone runs again.
        /// </summary>
        protected override void _onDiscard()
		{
			if (this.iconWin != null)
			{
				this.iconWin.discard();
				this.iconWin = null;
			}
			if (this.descWin != null)
			{
				this.descWin.discard();
				this.descWin = null;
			}
			if (this.upgradeGird != null)
			{
				this.upgradeGird.discard();
			}
			this.upgradeGird = null;

        }
		
		/// <summary>
		/// Runs once per second. For a science that is upgrading, it rewrites the remaining time
		/// and updates the slider only when the progress value has changed. It also rechecks which
		/// speed-up button applies, because the remaining time can fall under the free threshold
		/// during the upgrade. The grid's queue timers refresh even when this science is not
		/// upgrading.
		/// </summary>
		private void _update(object _objs)
		{
			if (this.currentModel != null)
			{
				if (this.currentModel.IsUpgrade)
				{
					GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.upgradeInfo.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)this.currentModel.UpgradeTime, false));
					float upgradeProgress = this.currentModel.GetUpgradeProgress();
					if (upgradeProgress != this.wnd.upgradeInfo.upgradeSlider.value)
					{
						this.wnd.upgradeInfo.upgradeSlider.value = upgradeProgress;
					}
					this.ChangeBtn();
				}
				if (this.upgradeGird != null)
				{
					this.upgradeGird.RefreshQueueUpdateTime();
				}
			}
		}
		
		/// <summary>
		/// _wnd can be null, and both _onShowWnd and ShowWnd pass null. The building model is read
		/// before RefreshScienceInfo because the grid refresh in InitUpgradeInfo needs it.
		/// </summary>
		public void Init(int scienceId, SLGBasicUIWnd<GUIWndScienceResearch, GUIMonoScienceTree> _wnd)
		{
			this.currentTreeWnd = _wnd;
			this.buildingModel = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Institute);
			this.currentModel = ScienceModel.instance.GetScienceItemModelBySciencId(scienceId);
			this.RefreshScienceInfo(scienceId);
		}
		
		/// <summary>
		/// Requires the sub-windows and currentModel to be set. The scienceId argument is not read,
		/// because all data comes from currentModel.
		/// </summary>
		private void RefreshScienceInfo(int scienceId)
		{
			this.iconWin.InitWin(this.currentModel.GetIconModel());
			this.descWin.InitWin(this.currentModel.GetDescModel(), false);
			this.InitUpgradeInfo();
		}
		
		/// <summary>
		/// isMaxLevel compares the current level with the type's limit. For example, level 5 with a
		/// limit of 5 shows only maxGo and hides both the upgrading panels and the ready-to-upgrade
		/// panels.
		/// </summary>
		private void InitUpgradeInfo()
		{
			ScienceDoc refData = this.currentModel.RefData;
			bool isMaxLevel = refData.ScienceLv >= this.currentModel.TypeRefData.ScienceLvLimt;
			// The upgrading branch shows progress and the current level alongside the next level
			// (level + 1). It also hides the time comparison block, which only applies before an
			// upgrade starts.
			if (this.currentModel.IsUpgrade)
			{
				GarvaFen.ALUGUICommon.setSliderScale(this.wnd.upgradeInfo.upgradeSlider, this.currentModel.GetUpgradeProgress());
				GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.upgradeInfo.scienceNameTxt, SLGLanguageSqlite.instance.GetLanguage(this.currentModel.TypeRefData.ScienceName));
				GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.upgradeInfo.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)this.currentModel.UpgradeTime, false));
				GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.upgradeInfo.currentLevel, SLGLanguageSqlite.instance.getLanguage("Level", new object[]
				{
					this.currentModel.RefData.ScienceLv
				}));
				GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.upgradeInfo.nextLevel, SLGLanguageSqlite.instance.getLanguage("Level", new object[]
				{
					this.currentModel.RefData.ScienceLv + 1
				}));
				GarvaFen.ALUGUICommon.setGameObjEnable(this.wnd.timeGo.parentGo, false);
			}
			else
			{
				if (this.upgradeGird != null)
				{
					this.upgradeGird.showWnd();
					this.upgradeGird.RefreshListData(this.buildingModel, this.currentModel);
				}
				// The research-speed passive effect turns the table's base CostTime into the real
				// duration, truncated to int. That value is cached in upgradeTime because
				// refreshCost reuses it.
				this.upgradeTime = (int)MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.ResearchSpeed, this.currentModel.RefData.CostTime);
				this.currentCostGold = PriceExchangeMgr.instance.getImmediatelyCostDiamond(PriceExchangeType.SciencePriceExchange, this.currentModel.RefData, this.upgradeTime, true, 1);
				this._refreshDiamond(null);
				// The time comparison appears only when the science meets its required level and
				// is not maxed. It shows the base time in orginTime next to the adjusted time in
				// realTime.
				GarvaFen.ALUGUICommon.setGameObjEnable(this.wnd.timeGo.parentGo, this.currentModel.IsAchieveRequireLevel() && !isMaxLevel);
				GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.timeGo.orginTime, TimeUtil.ConvertSecondsToStringByActivity(this.currentModel.RefData.CostTime, false));
				GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.timeGo.realTime, TimeUtil.ConvertSecondsToStringByActivity(this.upgradeTime, false));
			}
			// The four panel toggles below are mutually exclusive. When not maxed, exactly one of
			// upgradeInfo or readyUpgradeInfo is visible, depending on IsUpgrade.
			this.ChangeBtn();
			GarvaFen.ALUGUICommon.setGameObjEnable(this.wnd.maxGo, isMaxLevel);
			GarvaFen.ALUGUICommon.setGameObjEnable(this.wnd.upgradeInfo.parentGo, !isMaxLevel && this.currentModel.IsUpgrade);
			GarvaFen.ALUGUICommon.setGameObjEnable(this.wnd.upgradeInfo.parentFunGo, !isMaxLevel && this.currentModel.IsUpgrade);
			GarvaFen.ALUGUICommon.setGameObjEnable(this.wnd.readyUpgradeInfo.parentGo, !isMaxLevel && !this.currentModel.IsUpgrade);
			GarvaFen.ALUGUICommon.setGameObjEnable(this.wnd.readyUpgradeInfo.parentFunGo, !isMaxLevel && !this.currentModel.IsUpgrade);
		}
		
		/// <summary>
		/// Exactly one of help, free or speed is left active. Help takes priority for guild members
		/// while the model still allows a help request. Otherwise the choice depends on time: with
		/// UpgradeTime 240 and FreeTime 300 the free button shows, and with UpgradeTime 400 the
		/// speed button shows.
		/// </summary>
		private void ChangeBtn()
		{
			if(Singleton<GuildMgr>.instance.IsGuildMember() && currentModel.CanAskForHelp)
			{
                ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.helpBtn);
                ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.freeBtn, false);
				ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.speedBtn, false);
			}
			else
			{
                ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.helpBtn, false);
				bool canFinishFree = currentModel.UpgradeTime <= CharacterMgr.instance.FreeTime;
				if (canFinishFree)
				{
                    ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.freeBtn, true);
					ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.speedBtn, false);
				}
				else
				{
                    ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.freeBtn, false);
                    ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.speedBtn, true);
				}
			}
		}
		
		/// <summary>
		/// Each failed check shows a tip message and returns false, and the first failure wins. For
		/// example, when HoldScienceUpgradeNum is 1 and one item is already queued, 1 &lt;= 1
		/// counts as full. With immediately set, the queue check and the item check are skipped,
		/// but the level requirement still applies.
		/// </summary>
		public bool IsMeetConditions(ScienceItemModel info, bool immediately = false)
		{
			if (CharacterMgr.instance.HoldScienceUpgradeNum <= ScienceModel.instance.upgradeQueue.Count && !immediately)
			{
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("BuildingFull"));
				return false;
			}
			if (!info.IsAchieveRequireLevel())
			{
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ConditionLack"));
				return false;
			}
			if (!info.IsAchieveRequireItem() && !immediately)
			{
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ConditionLack"));
				return false;
			}
			return true;
		}
		
		private void _onClickDetailsBtn(UnityEngine.GameObject go)
		{
			SLGBasicUIWnd<GuiWndApparatusInfo, GuiMonoApparatusInfo>.instance.OpenWnd(EArmsType.Science, currentModel.RefData.Id, currentModel.RefData.ScienceLv);
		}
		
		private void _onClickCloseBtn(UnityEngine.GameObject go)
		{
			OnReturn();
		}
		
		/// <summary>
		/// The speed-up window's callback re-shows this window and reloads it with the stored tree
		/// window. This keeps the panel in step with whatever the speed-up changed.
		/// </summary>
		private void _onClickSpeedBtn(UnityEngine.GameObject go)
		{
            QuickSkipUi.OpenScienceSpeedUpWin(this.currentModel, delegate
			{
				this.showWnd();
				this.Init(this.currentModel.RefData.ScienceId, this.currentTreeWnd);
			}, null);
		}
		
		private void _onClickCancelBtn(UnityEngine.GameObject go)
		{
			// Cancel is offered only while time remains, and the request goes out only after the
			// player confirms. The panel redraws later in _cancelUpgradeCallback.
			if (this.currentModel.UpgradeTime > 0f)
			{
				string message = SLGLanguageSqlite.instance.GetLanguage("scienceUpgradeCancel");
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(message, delegate
				{
					WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_003_CancelUpScience(this.currentModel.RefData.Id));
				}, null, true);
			}
		}
		
		public void _onClickFreeBtn(UnityEngine.GameObject go)
		{
			WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_002_SpeedUpScience(this.currentModel.RefData.Id, 1, -1, 0));
		}
		
		/// <summary>
		/// CanAskForHelp is cleared before the request is sent, so ChangeBtn immediately swaps the
		/// help button for the free or speed button. This stops the player from sending a second
		/// request.
		/// </summary>
		public void _onClickHelpBtn(UnityEngine.GameObject go)
		{
			if (this.currentModel.UpgradeTime > 0f)
			{
				this.currentModel.CanAskForHelp = false;
				this.ChangeBtn();
				Singleton<GuildMgr>.instance.Send_GCWriter_010_038_GuildRequestHelp(this.currentModel.RefData.Id, 1, this.currentModel.RefData.Id);
			}
		}
		
		public void _onClickInstantlyBtn(UnityEngine.GameObject go)
		{
			// Compares total diamonds with the cached currentCostGold. A shortfall offers the
			// recharge list instead of sending anything.
			if (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond) >= this.currentCostGold)
			{
				if (this.IsMeetConditions(this.currentModel, true))
				{
					// A zero cost sends the instant request straight away with mode argument 3. A
					// non-zero cost first asks for confirmation, with the amount shown in the
					// text, and then sends with argument 1.
					if (this.currentCostGold == 0)
					{
						WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_001_UpScience(this.currentModel.RefData.Id, 3));
					}
					else
					{
						string confirmText = SLGLanguageSqlite.instance.getLanguage("BuildingUpgradeConfirm", new object[]
						{
							this.currentCostGold
						});
                        SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(confirmText, delegate
						{
							WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_001_UpScience(this.currentModel.RefData.Id, 1));
						}, null, true);
					}
				}
			}
			else
			{
				string message = SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond");
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(message, delegate
				{
                    SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd(null);
				}, null, true);
			}
		}
		
		/// <summary>
		/// The normal upgrade runs the full condition check, including queue space and required
		/// items, and then sends with argument 2. The result arrives through
		/// _sceienceUpgradeCallback.
		/// </summary>
		public void _onClickUpgradeBtn(UnityEngine.GameObject go)
		{
			if (this.IsMeetConditions(this.currentModel, false))
			{
				WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_001_UpScience(this.currentModel.RefData.Id, 2));
			}
		}
		
		/// <summary>
		/// The cost text turns red when the player holds fewer diamonds than currentCostGold. A
		/// cost of zero shows the localized free label instead of the number.
		/// </summary>
		private void _refreshDiamond(object _objs)
		{
			int itemAllValue = CurrencyMgr.instance.GetItemAllValue(EnumItemType.Diamond);
			Color uiObjColor = (itemAllValue >= this.currentCostGold) ? DmConstant.DmColorResItemBase : DmConstant.DmColorRed;
			GarvaFen.ALUGUICommon.setUIObjColor(this.wnd.readyUpgradeInfo.goldTxt, uiObjColor);
			if (this.currentCostGold == 0)
			{
				GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.readyUpgradeInfo.goldTxt, SLGLanguageSqlite.instance.GetLanguage("$Free"));
			}
			else
			{
				GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.readyUpgradeInfo.goldTxt, this.currentCostGold);
			}
		}
		
		/// <summary>
		/// Recomputes the diamond cost from the cached upgradeTime, so it depends on
		/// InitUpgradeInfo having run for the current science. Every registered resource-change
		/// message routes here.
		/// </summary>
		private void refreshCost(object _objs)
		{
			this.currentCostGold = PriceExchangeMgr.instance.getImmediatelyCostDiamond(PriceExchangeType.SciencePriceExchange, this.currentModel.RefData, this.upgradeTime, true, 1);
			this._refreshDiamond(null);
		}
		
		/// <summary>
		/// If the model is now upgrading, the upgrade has started: the main window opens with a
		/// sound and a tip. If it is not upgrading and the cost was non-zero, this window hides. A
		/// zero cost instead redraws the panel in place.
		/// </summary>
		private void _sceienceUpgradeCallback(object _objs)
		{
			if (this.currentModel != null)
			{
				if (this.currentModel.IsUpgrade)
				{
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.showWnd(null);
					Singleton<PlayAudioMgr>.instance.playOneShotClip(20114, null, Vector3.zero);
					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("BuildingStartUpgrade"));
				}
				else if (this.currentCostGold != 0)
				{
					this.hideWnd();
				}
				else
				{
					this.RefreshScienceInfo(this.currentModel.RefData.ScienceId);
				}
			}
		}
		
		/// <summary>
		/// A cancelled upgrade flips the model back to not upgrading, so a full redraw switches the
		/// panel back to the ready-to-upgrade layout.
		/// </summary>
		private void _cancelUpgradeCallback(object _objs)
		{
			if (this.currentModel != null)
			{
				this.RefreshScienceInfo(this.currentModel.RefData.ScienceId);
			}
		}

        /// <summary>
        /// scienceId must be stored before the base open, because _onShowWnd reads it to load the
        /// science.
        /// </summary>
        public void OpenWnd(int _scienceId)
        {
            scienceId = _scienceId;   
            base.OpenWnd();
        }

        /// <summary>
        /// The callback passed to showWnd runs Init again with a null tree window, using the id
        /// stored just before.
        /// </summary>
        public void ShowWnd(int _scienceId)
        {
            scienceId = _scienceId;
            this.showWnd(delegate
            {
                this.Init(scienceId, null);
            });
        }

    }
}
