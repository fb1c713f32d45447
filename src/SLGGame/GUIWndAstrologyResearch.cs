/*
 * Drives the research window for one astrology item. OpenWnd stores the id, and showing the window
 * then loads the building and item models and redraws the icon, description and upgrade panel. It
 * also registers four message handlers, which hiding unregisters. While an upgrade runs, a
 * per-second tick updates the countdown, progress bar and action buttons. The buttons send
 * upgrade, speed-up, cancel and help requests to the server. The window is redrawn only when the
 * matching upgrade or cancel callback message arrives.
 */
using GarvaFen;
using SLGGame.RefData;

using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
	//占星研究
	public partial class GUIWndAstrologyResearch : SLGBasicUIWnd<GUIWndAstrologyResearch, GUIMonoAstrologyResearch>
	{
		public GUIWndAstrologyResearch()
			: base(EALUIWndLayer.NORMAL)
		{
		}

		protected override string _monoAssetPath
		{
			get { return GUIMonoAstrologyResearch.assetPath; }
		}

		protected override string _monoObjName
		{
			get { return GUIMonoAstrologyResearch.objName; }
		}

		protected override ALResourceCore _resourceCore
		{
			get { return SLGGameResModule.instance; }
		}

		protected override void _onWndInitDone()
		{
			if (null == wnd)
			{
				return;
			}

			// These sub-windows wrap child parts of the loaded view. They are built once here,
			// released in _onDiscard, and must exist before Init or RefreshScienceInfo runs.
			iconWin = new GUIWndScienceResearchIcon(wnd.icon);
			descWin = new GUIWndAstrologyResearchDesc(wnd.desc);
			upgradeGird = new GuiWndAstrologyResearchUpgradeGird(wnd.upgradeGird);

			ALUGUICommon.combineBtnClick(wnd.closeBtn, _onClickCloseBtn);
			ALUGUICommon.combineBtnClick(wnd.detailsBtn, _onClickDetailsBtn);

			ALUGUICommon.combineBtnClick(wnd.upgradeInfo.speedBtn, _onClickSpeedBtn);
			ALUGUICommon.combineBtnClick(wnd.upgradeInfo.cancelBtn, _onClickCancelBtn);
			ALUGUICommon.combineBtnClick(wnd.upgradeInfo.freeBtn, _onClickFreeBtn);
			ALUGUICommon.combineBtnClick(wnd.upgradeInfo.helpBtn, _onClickHelpBtn);

			ALUGUICommon.combineBtnClick(wnd.readyUpgradeInfo.gradeInstantlyBtn, _onClickInstantlyBtn);
			ALUGUICommon.combineBtnClick(wnd.readyUpgradeInfo.upgradeBtn, _onClickUpgradeBtn);
		}

		protected override void _onShowWnd()
		{
			SLGBasicUIWnd<GGUIWndResources, GuiMonoResources>.instance.showWnd();

			// scienceId was stored by OpenWnd before the base open, so the id is ready by the time
			// the window is shown.
			Init(scienceId);

			//注册驻留消息
			SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, _update);
			// Each RegisterMsg here has a matching UnregisterMsg in _onHideWnd, so handlers only
			// fire while the window is visible.
			SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_ASTROLOGY_CALLABCK, _sceienceUpgradeCallback);
			SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_ASTROLOGY_CALLABCK, _cancelUpgradeCallback);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, _refreshDiamond);
		}

		protected override void _onHideWnd()
		{
			if (null != upgradeGird)
			{
				upgradeGird.hideWnd();
			}

			SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, _update);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_ASTROLOGY_CALLABCK, _sceienceUpgradeCallback);
			SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_ASTROLOGY_CALLABCK, _cancelUpgradeCallback);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, _refreshDiamond);
			SLGBasicUIWnd<GGUIWndResources, GuiMonoResources>.instance.hideWnd();
		}

		protected override void _onReset()
		{
			if (null != upgradeGird)
			{
				upgradeGird.resetWnd();
			}
		}

		protected override void _onDiscard()
		{
			if (null != iconWin)
			{
				iconWin.discard();
				iconWin = null;
			}

			if (null != descWin)
			{
				descWin.discard();
				descWin = null;
			}

			if (null != upgradeGird)
			{
				upgradeGird.discard();
				upgradeGird = null;
			}
		}

		/// <summary>
		/// Runs once a second while shown. The countdown, progress bar and buttons are redrawn only
		/// during an upgrade. The queue time in the upgrade grid refreshes whenever a model is
		/// loaded.
		/// </summary>
		private void _update(object _objs)
		{
			if (null != currentModel)
			{
				if (currentModel.IsUpgrade)
				{
					//升级倒计时
					ALUGUICommon.setLabelTxt(wnd.upgradeInfo.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int) currentModel.UpgradeTime));

					//升级进度
					var current = currentModel.GetUpgradeProgress();
					// The slider is written only when the progress value changes, which avoids an
					// assignment on every tick.
					if (current != wnd.upgradeInfo.upgradeSlider.value)
					{
						wnd.upgradeInfo.upgradeSlider.value = current;
					}

					ChangeBtn();
				}

				//升级排队时间
				if (null != upgradeGird)
				{
					upgradeGird.RefreshQueueUpdateTime();
				}
			}
		}

		public void Init(int scienceId)
		{
			// Both models must be set before RefreshScienceInfo, which reads currentModel and
			// passes buildingModel to the upgrade grid.
			buildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.PetSchool);
			currentModel = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(scienceId);
			RefreshScienceInfo(scienceId);
		}


		//刷新Wnd
		private void RefreshScienceInfo(int scienceId)
		{
			// Redraws in a fixed order: icon, then description, then the upgrade panel, all from
			// currentModel rather than the id argument.
			iconWin.InitWin(currentModel.GetIconModel());
			InitDesc();
			InitUpgradeInfo();
		}

		//初始化显示描述
		private void InitDesc()
		{
			descWin.showWnd();
			descWin.InitWin(currentModel);
		}

		//初始化升级进度显示
		private void InitUpgradeInfo()
		{
			var refData = currentModel.RefData;

			// For example, SkillLv 10 with SkillLvMax 10 counts as max level. The max marker is
			// then shown and both upgrade panels are hidden.
			var isLevelMax = refData.SkillLv >= currentModel.TypeRefData.SkillLvMax;

			if (currentModel.IsUpgrade)
			{
				// Upgrade in progress: fill the progress panel with the remaining time and the
				// current and next level, and hide the time-comparison block.
				ALUGUICommon.setSliderScale(wnd.upgradeInfo.upgradeSlider, currentModel.GetUpgradeProgress());
				ALUGUICommon.setLabelTxt(wnd.upgradeInfo.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int) currentModel.UpgradeTime));
				ALUGUICommon.setLabelTxt(wnd.upgradeInfo.currentLevel, SLGLanguageSqlite.instance.getLanguage("Level", currentModel.RefData.SkillLv));
				ALUGUICommon.setLabelTxt(wnd.upgradeInfo.nextLevel, SLGLanguageSqlite.instance.getLanguage("Level", currentModel.RefData.SkillLv + 1));
				ALUGUICommon.setLabelTxt(wnd.upgradeInfo.upgradeNameTxt, SLGLanguageSqlite.instance.GetLanguage(currentModel.TypeRefData.AstrologyName));

				ALUGUICommon.setGameObjEnable(wnd.timeGo.parentGo, false);
			}
			else
			{
				if (null != upgradeGird)
				{
					upgradeGird.showWnd();
					upgradeGird.RefreshListData(buildingModel, currentModel);
				}

				//设置花费的时间
				upgradeTime = (int) SLGGame.Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.AstrologySpeed, currentModel.RefData.CostTime);

				//设置立即完成所需钻石
				currentCostGold = PriceExchangeMgr.instance.getImmediatelyCostDiamond(PriceExchangeType.AstrologyPriceExchange, currentModel.RefData, upgradeTime);
				// upgradeTime is CostTime adjusted by the AstrologySpeed passive effect, and the
				// instant diamond price is derived from that adjusted time. Both must be set
				// before this call, which reads currentCostGold for the label and its colour.
				_refreshDiamond(null);

				// The original and adjusted times are shown only when the required level is met
				// and the item is below max level.
				ALUGUICommon.setGameObjEnable(wnd.timeGo.parentGo, currentModel.IsAchieveRequireLevel() && !isLevelMax);
				ALUGUICommon.setLabelTxt(wnd.timeGo.orginTime, TimeUtil.ConvertSecondsToStringByActivity(currentModel.RefData.CostTime));
				ALUGUICommon.setLabelTxt(wnd.timeGo.realTime, TimeUtil.ConvertSecondsToStringByActivity(upgradeTime));
			}

			ChangeBtn();

			// Below max level, exactly one of the in-progress and ready panels is active, chosen
			// by IsUpgrade; at max level both are hidden.
			ALUGUICommon.setGameObjEnable(wnd.maxGo, isLevelMax);

			//进度条
			ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.parentGo, !isLevelMax && currentModel.IsUpgrade);
			ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.parentFunGo, !isLevelMax && currentModel.IsUpgrade);
			ALUGUICommon.setGameObjEnable(wnd.readyUpgradeInfo.parentGo, !isLevelMax && !currentModel.IsUpgrade);
			ALUGUICommon.setGameObjEnable(wnd.readyUpgradeInfo.parentFunGo, !isLevelMax && !currentModel.IsUpgrade);
		}

		/// <summary>
		/// Only one action button is visible at a time. A guild member with CanAskForHelp gets
		/// help. Otherwise free appears when the remaining time is within CharacterMgr.FreeTime,
		/// for example 120 against 300, and speed-up appears when it is over.
		/// </summary>
		private void ChangeBtn()
		{
			//如果可以求助了是否可以求助
			if (Singleton<GuildMgr>.instance.IsGuildMember() && currentModel.CanAskForHelp)
			{
				ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.helpBtn);
				ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.freeBtn, false);
				ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.speedBtn, false);
			}
			else
			{
				ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.helpBtn, false);

				if (currentModel.UpgradeTime <= Singleton<CharacterMgr>.instance.FreeTime)
				{
					ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.freeBtn);
					ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.speedBtn, false);
				}
				else
				{
					ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.freeBtn, false);
					ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.speedBtn);
				}
			}
		}

		//是否满足升级或者加速条件
		public bool IsMeetConditions(AstrologyItemModel info, bool immediately = false)
		{
			//判断队列
			if (Singleton<AstrologyModel>.instance.upgradeQueue.Count > 0 && !immediately)
			{
				// Any queued astrology upgrade blocks a normal upgrade. Passing immediately as
				// true skips the queue and item checks, but the level check still applies. Each
				// failure shows its tip and returns false.
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("BuildingFull"));

				//队列已满提示
				return false;
			}

			//判断等级
			if (!info.IsAchieveRequireLevel())
			{
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ConditionLack"));

				//等级不足提示
				return false;
			}

			//判断道具
			if (!info.IsAchieveRequireItem() && !immediately)
			{
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ConditionLack"));

				return false;
			}

			return true;
		}

		void _onClickDetailsBtn(GameObject go)
		{
			// Opens the detail window for this item's id at its current skill level.
			SLGBasicUIWnd<GuiWndApparatusInfo, GuiMonoApparatusInfo>.instance.OpenWnd(EArmsType.Astrology, currentModel.RefData.Id, currentModel.RefData.SkillLv);
		}

		//关闭按钮点击事件
		void _onClickCloseBtn(GameObject go)
		{
			OnReturn();
		}

		//加速按钮点击
		void _onClickSpeedBtn(GameObject go)
		{
			// The callback handed to the speed-up window shows this window again and reloads it,
			// passing RefData.PassiveType as the id to look up.
			QuickSkipUi.OpenAstrologySpeedUpWin(currentModel, () =>
			{
				showWnd();
				Init(currentModel.RefData.PassiveType);
			});
		}

		//取消按钮点击事件
		void _onClickCancelBtn(GameObject go)
		{
			// Cancelling is offered only while time remains, and the request is sent only after
			// the player confirms. The redraw waits for the cancel callback message.
			if (currentModel.UpgradeTime > 0)
			{
				string Txt = SLGLanguageSqlite.instance.GetLanguage("scienceUpgradeCancel");
				SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(Txt, () =>
				{
					WCGGSClientListener.instance.sendMesByLog(Writer_017_Astrology.make_017_003_CancelAstrologySkill(currentModel.RefData.Id));
				});
			}
		}

		//免费按钮点击事件
		public void _onClickFreeBtn(GameObject go)
		{
			WCGGSClientListener.instance.sendMesByLog(Writer_017_Astrology.make_017_002_SpeedUpAstrologySkill(currentModel.RefData.Id, 1, -1, 0));
		}

		//求助按钮点击事件
		public void _onClickHelpBtn(GameObject go)
		{
			if (currentModel.UpgradeTime > 0)
			{
				// The flag is cleared locally before sending, so ChangeBtn at once swaps the help
				// button for free or speed-up.
				currentModel.CanAskForHelp = false;
				ChangeBtn();
				Singleton<GuildMgr>.instance.Send_GCWriter_010_038_GuildRequestHelp(currentModel.RefData.Id, (int) EnumGuildHelpType.Astrology, currentModel.RefData.Id);
			}
		}

		//立刻升级
		public void _onClickInstantlyBtn(GameObject go)
		{
			// The diamond balance is checked before the other conditions, and a shortfall leads to
			// a confirm that opens the recharge list. A zero price sends the Immediately type
			// without asking; any other price asks first and then sends Directly.
			if (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond) >= currentCostGold)
			{
				if (IsMeetConditions(currentModel, true))
				{
					if (currentCostGold == 0)
					{
						//报文
						WCGGSClientListener.instance.sendMesByLog(Writer_017_Astrology.make_017_001_UpAstrologySkill(currentModel.RefData.Id, (int) EnumUpgradeType.Immediately));
					}
					else
					{
						string tip = SLGLanguageSqlite.instance.getLanguage("BuildingUpgradeConfirm", currentCostGold);

						//确定消耗钻石提示
						SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(tip, () =>
						{
							WCGGSClientListener.instance.sendMesByLog(Writer_017_Astrology.make_017_001_UpAstrologySkill(currentModel.RefData.Id, (int) EnumUpgradeType.Directly));
						});
					}
				}
			}
			else
			{
				string tip = SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond");

				//确定钻石不足
				SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(tip, () =>
				{
					SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd();
				});
			}
		}

		//升级
		public void _onClickUpgradeBtn(GameObject go)
		{
			// A normal upgrade sends the Normal type only after every check in IsMeetConditions
			// passes.
			if (IsMeetConditions(currentModel))
			{
				//报文
				WCGGSClientListener.instance.sendMesByLog(Writer_017_Astrology.make_017_001_UpAstrologySkill(currentModel.RefData.Id, (int) EnumUpgradeType.Normal));
			}
		}

		void _refreshDiamond(object _objs)
		{
			int haveDiamond = Singleton<CurrencyMgr>.instance.GetItemAllValue(SLGGame.RefData.EnumItemType.Diamond);
			// For example, holding 50 diamonds against a cost of 80 turns the price red. A cost of
			// 0 shows the "$Free" text instead of a number.
			Color targetColor = (haveDiamond >= currentCostGold) ? DmConstant.DmColorResItemBase : DmConstant.DmColorRed;
			ALUGUICommon.setUIObjColor(wnd.readyUpgradeInfo.goldTxt, targetColor);
			if (currentCostGold == 0)
			{
				ALUGUICommon.setLabelTxt(wnd.readyUpgradeInfo.goldTxt, SLGLanguageSqlite.instance.GetLanguage("$Free"));
			}
			else
			{
				ALUGUICommon.setLabelTxt(wnd.readyUpgradeInfo.goldTxt, currentCostGold);
			}
		}

		//升级回调
		void _sceienceUpgradeCallback(object _objs)
		{
			// If the item is now upgrading, the player is sent to the main window with a sound and
			// a start tip. Otherwise the panel is redrawn, and the window is hidden if the price
			// was non-zero or redrawn again if it was zero.
			if (currentModel != null)
			{
				//判断是立刻升级还是 改变类型。
				if (currentModel.IsUpgrade)
				{
					//UI切换到主界面
					SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.showWnd();

					Singleton<PlayAudioMgr>.instance.playOneShotClip(20111, null, Vector3.zero);

					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("BuildingStartUpgrade"));
				}
				else
				{
					//刷新当前要升级的科技
					RefreshScienceInfo(currentModel.RefData.PassiveType);

					//关闭界面
					if (currentCostGold != 0)
					{
						hideWnd();
					}
					else
					{
						//刷新当前要升级的科技
						RefreshScienceInfo(currentModel.RefData.PassiveType);
					}
				}
			}
		}

		//升级取消回调
		void _cancelUpgradeCallback(object _objs)
		{
			// After a cancel the item is no longer upgrading, so redrawing switches the panel back
			// to its ready state.
			if (currentModel != null)
			{
				//刷新当前要升级的科技
				RefreshScienceInfo(currentModel.RefData.PassiveType);
			}
		}

		//打开界面
		public void OpenWnd(int _scienceId)
		{
			// The id must be stored before base.OpenWnd, because showing the window reads
			// scienceId.
			scienceId = _scienceId;
			base.OpenWnd();
		}

	}
}
