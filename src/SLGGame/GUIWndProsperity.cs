/*
 * Shows the city's prosperity as a pop-up: current over max with a progress bar, a recovery timer,
 * a fire warning, bonus percentages at the current value next to those at full value, and a
 * diamond-paid restore. InitWnd shows the window, fills the fixed labels and tips, then calls
 * RefurbishInfo and SetTargetProsperityBonusInfo. While shown, the window listens for a per-second
 * timer and a city-fire message. _update refreshes every tick while prosperity is recovering and
 * once more after it stops, with isUpdate marking that one pending refresh. RefurbishInfo stores
 * currentCostGold, which the buy button later compares against owned diamonds.
 */
using GarvaFen;
using System;
using UnityEngine;
using UnityEngine.UI;
namespace SLGGame
{
	public partial class GUIWndProsperity : SLGBasicUIWnd<GUIWndProsperity, GUIMonoProsperity>
	{
		public GUIWndProsperity() : base(EALUIWndLayer.ADDITION)
		{
		}
		protected override string _monoAssetPath
		{
			get
			{
				return GUIMonoProsperity.assetPath;
			}
		}
		protected override string _monoObjName
		{
			get
			{
				return GUIMonoProsperity.objName;
			}
		}
		protected override ALResourceCore _resourceCore
		{
			get
			{
				return SLGGameResModule.instance;
			}
		}
		/// <summary>
		/// Button handlers are bound here once the prefab is loaded; with no loaded wnd nothing is
		/// bound.
		/// </summary>
		protected override void _onWndInitDone()
		{
			if (null == this.wnd)
			{
				return;
			}
			ALUGUICommon.combineBtnClick(this.wnd.closeBtn, new Action<GameObject>(this._onClickCloseBtn));
			ALUGUICommon.combineBtnClick(this.wnd.perBtn, new Action<GameObject>(this._onClickPerBtn));
			ALUGUICommon.combineBtnClick(this.wnd.perCloseBtn, new Action<GameObject>(this._onClickPerCloseBtn));
			ALUGUICommon.combineBtnClick(this.wnd.buyBtn, new Action<GameObject>(this._onClickBuyBtn));
		}
		protected override void _onShowWnd()
		{
			// Subscriptions last only while the window is visible; _onHideWnd removes the same
			// two.
			SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this._update));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CITY_FIRE_CALLBACK, new MsgCallBack(this._cityFireCallback));
		}
		protected override void _onHideWnd()
		{
			SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this._update));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CITY_FIRE_CALLBACK, new MsgCallBack(this._cityFireCallback));
		}
		protected override void _onReset()
		{
		}
		protected override void _onDiscard()
		{
		}
		public void InitWnd()
		{
			// The window is shown before its labels are filled, so every later line writes into
			// wnd.
			this.showWnd();
			float currentProsperity = Singleton<ProsperityModel>.instance.CurrentProsperity;
			// Max is clamped to at least 1 to match the other readers; here it only feeds the
			// comparison below.
			int maxProsperity = (Singleton<ProsperityModel>.instance.MaxProsperity > 0) ? Singleton<ProsperityModel>.instance.MaxProsperity : 1;
			ALUGUICommon.setLabelTxt(this.wnd.recoverySpeedTxt, 60);
			// The recovery timer is visible only while below max and with no fire, the same test
			// _update applies each tick.
			ALUGUICommon.setGameObjEnable(this.wnd.recoveryTimeGo, (currentProsperity < maxProsperity && !Singleton<MainCityModel>.instance.Fire));
			ALUGUICommon.setLabelTxt(this.wnd.recoveryTimeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)Singleton<ProsperityModel>.instance.ReversionTime, false));
			ALUGUICommon.setGameObjEnable(this.wnd.fireTipGo, Singleton<MainCityModel>.instance.Fire);
			// Each tip label takes one row of the prosperity limit table; labels past the table's
			// length keep their existing text.
			for (int i = 0; i < this.wnd.tipsTxt.Count; i++)
			{
				int index = i;
				SLGGame.RefData.General instance = SLGGame.RefData.GeneralTable.Instance;
				if (index < instance.ProsperityLimitListLength)
				{
					Text txt = this.wnd.tipsTxt[i];
					SLGLanguageSqlite instance2 = SLGLanguageSqlite.instance;
					string language = "ProsperityLimitBonus";
					object[] arg = new object[2];
					arg[0] = SLGGame.RefData.GeneralTable.Instance.ProsperityLimitList(i);
					// The stored bonus is divided by 100 before formatting, so a stored 1500 shows
					// as 15.
					arg[1] = SLGGame.RefData.GeneralTable.Instance.ProsperityLimitBonusList(i) / 100;
					ALUGUICommon.setLabelTxt(txt, instance2.getLanguage(language, arg));
				}
			}
			// RefurbishInfo fills the current-value column and the cost.
			// SetTargetProsperityBonusInfo fills the full-value column, which ticks do not change,
			// so it is set only here.
			this.RefurbishInfo();
			this.SetTargetProsperityBonusInfo();
		}
		/// <summary>
		/// Fills the current column. The overall bonus is the bonus of the tier reached by max
		/// prosperity minus a loss looked up from how full prosperity is, measured in
		/// ten-thousandths. The build and science rows instead use the tier reached by current
		/// prosperity and subtract no loss.
		/// </summary>
		private void SetCurrentProsperityBonusInfo()
		{
			int refIndex = Singleton<ProsperityModel>.instance.GetRefIndex(Singleton<ProsperityModel>.instance.MaxProsperity);
			int bonusPer = (int)Singleton<ProsperityModel>.instance.GetCurrentPer(refIndex);
			// The fill ratio is passed scaled to 10000, e.g. current 300 of max 400 gives 7500.
			int losePer = Singleton<ProsperityModel>.instance.GetLosePer((float)Singleton<ProsperityModel>.instance.CurrentProsperity * 1f / Singleton<ProsperityModel>.instance.MaxProsperity * 10000f);
			// Example: bonus 20 and loss 30 give -10, shown as "90%" and "-10%" in red; a negative
			// int prints its own minus sign, so only the positive branch adds "+".
			bonusPer -= losePer;
			if (bonusPer >= 0)
			{
				ALUGUICommon.setLabelTxt(this.wnd.currentTxt, StringUtil.StringBuild(new object[]
				{
					100 + bonusPer,
					"%"
				}));
				ALUGUICommon.setLabelTxt(this.wnd.currentPerTxt, StringUtil.StringBuild(new object[]
				{
					"+",
					bonusPer,
					"%"
				}));
				ALUGUICommon.setUIObjColor(this.wnd.currentTxt, DmConstant.DmColorGreen);
				ALUGUICommon.setUIObjColor(this.wnd.currentPerTxt, DmConstant.DmColorGreen);
			}
			else
			{
				ALUGUICommon.setLabelTxt(this.wnd.currentTxt, StringUtil.StringBuild(new object[]
				{
					100 + bonusPer,
					"%"
				}));
				ALUGUICommon.setLabelTxt(this.wnd.currentPerTxt, StringUtil.StringBuild(new object[]
				{
					bonusPer,
					"%"
				}));
				ALUGUICommon.setUIObjColor(this.wnd.currentTxt, DmConstant.DmColorRed);
				ALUGUICommon.setUIObjColor(this.wnd.currentPerTxt, DmConstant.DmColorRed);
			}
			// From here refIndex is the tier of current prosperity, reused for both the build and
			// the science rows.
			refIndex = Singleton<ProsperityModel>.instance.GetRefIndex(Singleton<ProsperityModel>.instance.CurrentProsperity);
			bonusPer = (int)Singleton<ProsperityModel>.instance.GetCurrentPerByBuild(refIndex);
			if (bonusPer >= 0)
			{
				ALUGUICommon.setLabelTxt(this.wnd.currentBuildTxt, StringUtil.StringBuild(new object[]
				{
					100 + bonusPer,
					"%"
				}));
				ALUGUICommon.setLabelTxt(this.wnd.currentBuildPerTxt, StringUtil.StringBuild(new object[]
				{
					"+",
					bonusPer,
					"%"
				}));
				ALUGUICommon.setUIObjColor(this.wnd.currentBuildTxt, DmConstant.DmColorGreen);
				ALUGUICommon.setUIObjColor(this.wnd.currentBuildPerTxt, DmConstant.DmColorGreen);
			}
			else
			{
				ALUGUICommon.setLabelTxt(this.wnd.currentBuildTxt, StringUtil.StringBuild(new object[]
				{
					100 + bonusPer,
					"%"
				}));
				ALUGUICommon.setLabelTxt(this.wnd.currentBuildPerTxt, StringUtil.StringBuild(new object[]
				{
					bonusPer,
					"%"
				}));
				ALUGUICommon.setUIObjColor(this.wnd.currentBuildTxt, DmConstant.DmColorRed);
				ALUGUICommon.setUIObjColor(this.wnd.currentBuildPerTxt, DmConstant.DmColorRed);
			}
			bonusPer = (int)Singleton<ProsperityModel>.instance.GetCurrentPerByScience(refIndex);
			if (bonusPer >= 0)
			{
				ALUGUICommon.setLabelTxt(this.wnd.currentScienceTxt, StringUtil.StringBuild(new object[]
				{
					100 + bonusPer,
					"%"
				}));
				ALUGUICommon.setLabelTxt(this.wnd.currentSciencePerTxt, StringUtil.StringBuild(new object[]
				{
					"+",
					bonusPer,
					"%"
				}));
				ALUGUICommon.setUIObjColor(this.wnd.currentScienceTxt, DmConstant.DmColorGreen);
				ALUGUICommon.setUIObjColor(this.wnd.currentSciencePerTxt, DmConstant.DmColorGreen);
			}
			else
			{
				ALUGUICommon.setLabelTxt(this.wnd.currentScienceTxt, StringUtil.StringBuild(new object[]
				{
					100 + bonusPer,
					"%"
				}));
				ALUGUICommon.setLabelTxt(this.wnd.currentSciencePerTxt, StringUtil.StringBuild(new object[]
				{
					bonusPer,
					"%"
				}));
				ALUGUICommon.setUIObjColor(this.wnd.currentScienceTxt, DmConstant.DmColorRed);
				ALUGUICommon.setUIObjColor(this.wnd.currentSciencePerTxt, DmConstant.DmColorRed);
			}
		}
		/// <summary>
		/// Fills the target column with the three bonuses at the tier reached by max prosperity,
		/// i.e. what a full city gives. It always prefixes "+" and sets no color.
		/// </summary>
		private void SetTargetProsperityBonusInfo()
		{
			int refIndex = Singleton<ProsperityModel>.instance.GetRefIndex(Singleton<ProsperityModel>.instance.MaxProsperity);
			int bonusPer = (int)Singleton<ProsperityModel>.instance.GetCurrentPer(refIndex);
			ALUGUICommon.setLabelTxt(this.wnd.targetTxt, StringUtil.StringBuild(new object[]
			{
				100 + bonusPer,
				"%"
			}));
			ALUGUICommon.setLabelTxt(this.wnd.targetPerTxt, StringUtil.StringBuild(new object[]
			{
				"+",
				bonusPer,
				"%"
			}));
			bonusPer = (int)Singleton<ProsperityModel>.instance.GetCurrentPerByBuild(refIndex);
			ALUGUICommon.setLabelTxt(this.wnd.targetBuildTxt, StringUtil.StringBuild(new object[]
			{
				100 + bonusPer,
				"%"
			}));
			ALUGUICommon.setLabelTxt(this.wnd.targetBuildPerTxt, StringUtil.StringBuild(new object[]
			{
				"+",
				bonusPer,
				"%"
			}));
			bonusPer = (int)Singleton<ProsperityModel>.instance.GetCurrentPerByScience(refIndex);
			ALUGUICommon.setLabelTxt(this.wnd.targetScienceTxt, StringUtil.StringBuild(new object[]
			{
				100 + bonusPer,
				"%"
			}));
			ALUGUICommon.setLabelTxt(this.wnd.targetSciencePerTxt, StringUtil.StringBuild(new object[]
			{
				"+",
				bonusPer,
				"%"
			}));
		}
		/// <summary>
		/// Recomputes everything that moves as prosperity changes: the current bonus column, the
		/// restore cost, the value label, the slider and the buy button. It is called from InitWnd
		/// and from _update.
		/// </summary>
		private void RefurbishInfo()
		{
			this.SetCurrentProsperityBonusInfo();
			float currentProsperity = Singleton<ProsperityModel>.instance.CurrentProsperity;
			int maxProsperity = (Singleton<ProsperityModel>.instance.MaxProsperity > 0) ? Singleton<ProsperityModel>.instance.MaxProsperity : 1;
			float losePer = Singleton<ProsperityModel>.instance.GetLosePer(currentProsperity * 1f / maxProsperity * 10000f);
			SLGGame.RefData.General instance = SLGGame.RefData.GeneralTable.Instance;
			// Cost is the missing prosperity times a table factor, rounded up; e.g. max 400,
			// current 350.5 and factor 0.3 give ceil(14.85) = 15.
			this.currentCostGold = Mathf.CeilToInt((maxProsperity - currentProsperity) * instance.ProsperityCostFix);
			// During a fire the flat extinguishing cost is added, so one purchase covers both.
			if (Singleton<MainCityModel>.instance.Fire)
			{
				SLGGame.RefData.General instance2 = SLGGame.RefData.GeneralTable.Instance;
				this.currentCostGold = this.currentCostGold + instance2.FireExtinguishingNeedDiamonds;
			}
			ALUGUICommon.setLabelTxt(this.wnd.recoveryDiamodTxt, Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<CurrencyMgr>.instance.GetItemAllValue(SLGGame.RefData.EnumItemType.Diamond), this.currentCostGold, false));
			// The diamond cost row is hidden when the cost is not positive, as at full prosperity
			// with no fire.
			ALUGUICommon.setGameObjEnable(this.wnd.costDiamondGo, this.currentCostGold > 0);
			ALUGUICommon.setLabelTxt(this.wnd.prosperityTxt, StringUtil.StringBuild(new object[]
			{
				(int)currentProsperity,
				"/",
				maxProsperity
			}));
			// The max clamp keeps this division finite, e.g. 350 of 400 sets the slider to 0.875.
			this.wnd.progressSlider.value = currentProsperity * 1f / maxProsperity;
			// The buy button is hidden at full prosperity even during a fire.
			ALUGUICommon.setGameObjEnable(this.wnd.buyBtn, currentProsperity < maxProsperity);
		}
		/// <summary>
		/// Per-second tick. While prosperity is below max and there is no fire, it shows the timer,
		/// refreshes every tick and sets isUpdate. When recovery stops, the first tick after that
		/// hides the timer and refreshes once. Later ticks do nothing until recovery resumes or
		/// _cityFireCallback sets isUpdate again.
		/// </summary>
		private void _update(object _objs)
		{
			if ((float)Singleton<ProsperityModel>.instance.CurrentProsperity < Singleton<ProsperityModel>.instance.MaxProsperity && !Singleton<MainCityModel>.instance.Fire)
			{
				this.isUpdate = true;
				ALUGUICommon.setGameObjEnable(this.wnd.recoveryTimeGo);
				ALUGUICommon.setLabelTxt(this.wnd.recoveryTimeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)Singleton<ProsperityModel>.instance.ReversionTime, false));
				this.RefurbishInfo();
				return;
			}
			if (!this.isUpdate)
			{
				return;
			}
			this.isUpdate = false;
			ALUGUICommon.setGameObjEnable(this.wnd.recoveryTimeGo, false);
			this.RefurbishInfo();
		}
		/// <summary>
		/// Updates the timer and fire-warning visibility at once when the fire state changes. It
		/// sets isUpdate so the next tick runs a refresh even if recovery has not resumed, which
		/// updates the cost with or without the fire surcharge.
		/// </summary>
		private void _cityFireCallback(object _obj)
		{
			int maxProsperity = (Singleton<ProsperityModel>.instance.MaxProsperity > 0) ? Singleton<ProsperityModel>.instance.MaxProsperity : 1;
			ALUGUICommon.setGameObjEnable(this.wnd.recoveryTimeGo, Singleton<ProsperityModel>.instance.CurrentProsperity < maxProsperity && !Singleton<MainCityModel>.instance.Fire);
			ALUGUICommon.setGameObjEnable(this.wnd.fireTipGo, Singleton<MainCityModel>.instance.Fire);
			this.isUpdate = true;
		}
		private void _onClickCloseBtn(GameObject _go)
		{
			this.hideWnd();
		}
		private void _onClickPerBtn(GameObject _go)
		{
			ALUGUICommon.setGameObjEnable(this.wnd.perSubWndGo);
		}
		private void _onClickPerCloseBtn(GameObject _go)
		{
			ALUGUICommon.setGameObjDisable(this.wnd.perSubWndGo);
		}
		/// <summary>
		/// Restores prosperity for diamonds after a confirmation. It is refused at max, checks
		/// owned diamonds against currentCostGold from the last refresh, and picks the fire or the
		/// normal confirmation text. Confirming only sends the restore request; nothing here
		/// changes the local values.
		/// </summary>
		private void _onClickBuyBtn(GameObject _go)
		{
			if (Singleton<ProsperityModel>.instance.CurrentProsperity >= Singleton<ProsperityModel>.instance.MaxProsperity)
			{
				GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TipProsperityMax"));
				return;
			}
			if (Singleton<CurrencyMgr>.instance.GetItemAllValue(SLGGame.RefData.EnumItemType.Diamond) >= this.currentCostGold)
			{
				string language = string.Empty;
				if (Singleton<MainCityModel>.instance.Fire)
				{
					language = SLGLanguageSqlite.instance.getLanguage("FireExtinguishingTips1", new object[]
					{
						this.currentCostGold
					});
				}
				else
				{
					language = SLGLanguageSqlite.instance.getLanguage("ConfirmDiamondCost", new object[]
					{
						this.currentCostGold
					});
				}
				GUIWndGeneralConfirm.instance.OpenShowInfoWnd(language, delegate
				{
					WCGGSClientListener.instance.sendMesByLog(Writer_013_MainCity.make_013_001_RestoreProsperity());
				}, null, true);
				return;
			}
			// Without enough diamonds, confirming opens the recharge gift list instead.
			GUIWndGeneralConfirm.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond"), delegate
			{
				GuiWndRechargeGiftBagList.instance.showWnd(null);
			}, null, true);
		}
	}
}
