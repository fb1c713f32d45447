/*
 * Shows up to two science research slots, taken from the first two entries of ScienceModel's
 * upgrade queue, above a row of sub-science entries. On init it wraps each mono sub-science view
 * and binds four buttons per slot: cancel, help, speed and free. While the window is shown, a
 * per-second timer redraws progress, and upgrade or cancel callbacks rebuild everything through
 * InitWnd. The handlers are removed again on hide. The slot at queue index 0 uses upgradeModel and
 * the unsuffixed widgets; index 1 uses upgradeModel2 and the widgets ending in 2.
 */
using System.Collections.Generic;
using GarvaFen;
using DG.Tweening;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
	public partial class GUIWndSoliderSubScience : _ATALBasicUISubWnd<GUIMonoSoliderSubScience>
	{
		public GUIWndSoliderSubScience (GUIMonoSoliderSubScience _wnd) : base (_wnd) {
			subScienceList = new List<GUIWndSubScience>();
		}

		protected override void _onWndInitDone ()  
		{
			if (null == wnd) 
				return;
		
			// One wrapper per mono view, in the same order, so index i here matches the unlock
			// check in InitWnd.
			for (int i = 0; i < wnd.subSciences.Count; i++) 
			{
				var subScience = new GUIWndSubScience(wnd.subSciences[i]);
				subScienceList.Add(subScience);
			}

			ALUGUICommon.combineBtnClick(wnd.cancelBtn, _onClickCancelBtn)	;
			ALUGUICommon.combineBtnClick(wnd.helpBtn, _onClickHelpBtn)	;
			ALUGUICommon.combineBtnClick(wnd.speedBtn, _onClickSpeedBtn)	;
			ALUGUICommon.combineBtnClick(wnd.freeBtn, _onClickFreeBtn)	;

			ALUGUICommon.combineBtnClick(wnd.cancelBtn2, _onClickCancelBtn2);
			ALUGUICommon.combineBtnClick(wnd.helpBtn2, _onClickHelpBtn2);
			ALUGUICommon.combineBtnClick(wnd.speedBtn2, _onClickSpeedBtn2);
			ALUGUICommon.combineBtnClick(wnd.freeBtn2, _onClickFreeBtn2);
		}

		protected override void _onShowWnd ()
		{
			InitWnd();

			// The same handlers are unregistered in _onHideWnd, so a hidden window gets no timer
			// ticks or refreshes.
			SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, _update);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_SCIENCE_CALLABCK, Refresh);
			SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_SCIENCE_CALLBACK, Refresh);
		}

		protected override void _onHideWnd()
		{
			SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, _update);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_SCIENCE_CALLABCK, Refresh);
			SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_SCIENCE_CALLBACK, Refresh);
		}

		protected override void _onReset ()
		{

		}

		/// <summary>
		/// Each wrapper is discarded before the list is cleared, so no wrapper is left undiscarded.
		/// </summary>
		protected override void _onDiscard() {
			for (int i = 0; i < subScienceList.Count; i++)
			{
				var subScience = subScienceList[i];
				subScience.discard();
			}
			subScienceList.Clear();
		}

		/// <summary>
		/// The per-second tick only redraws from the cached models; it does not query the queue
		/// again.
		/// </summary>
		private void _update(object _objs)
		{
			RefurbishUpgradeInfo();
		}

		/// <summary>
		/// Upgrade and cancel callbacks rerun InitWnd, because the entries at queue index 0 and 1
		/// may have changed.
		/// </summary>
		void Refresh(object _objs)
		{
			InitWnd();
		}

		void InitWnd()
		{
			// The level label shows ScienceLv+1, the level being researched; an entry at level 3
			// shows 4. totalTime is CostTime passed through the ResearchSpeed passive-effect
			// formula.
			upgradeModel = ScienceModel.instance.GetUpgradeScienceItemByIndex(0);
			if(upgradeModel != null)
			{
				levelStr = SLGLanguageSqlite.instance.getLanguage("Level",upgradeModel.RefData.ScienceLv+1);
				scienceName = SLGLanguageSqlite.instance.GetLanguage(upgradeModel.TypeRefData.ScienceName);
				totalTime = MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.ResearchSpeed, upgradeModel.RefData.CostTime);
			}

			upgradeModel2 = ScienceModel.instance.GetUpgradeScienceItemByIndex(1);
			if(upgradeModel2 != null)
			{
				levelStr2 = SLGLanguageSqlite.instance.getLanguage("Level",upgradeModel2.RefData.ScienceLv+1);
				scienceName2 = SLGLanguageSqlite.instance.GetLanguage(upgradeModel2.TypeRefData.ScienceName);
				totalTime2 = MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.ResearchSpeed, upgradeModel2.RefData.CostTime);
			}

			// Entries at an index of CollegeScienceUnlockLevelLength or above are hidden. With 5
			// wrappers and a length of 3, indices 0 to 2 are shown and initialised with the
			// Institute level, and indices 3 and 4 are hidden.
			var collegeLevel = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Institute).Level;
			for (int i = 0; i < subScienceList.Count; i++)
			{
				var subScience = subScienceList[i];
				if(i>=GeneralTable.Instance.CollegeScienceUnlockLevelLength)
					subScience.hideWnd();
				else
				{
					subScience.showWnd();
					subScience.Init(collegeLevel);
				}
			}

			RefurbishUpgradeInfo();
		}

		private void RefurbishUpgradeInfo()
		{
			// Labels, slider and buttons are written only while the slot is upgrading; upgradeGo
			// is then shown or hidden on the same condition.
			if (upgradeModel != null && upgradeModel.IsUpgrade)
			{
				ALUGUICommon.setLabelTxt(wnd.levelTxt, levelStr);
				ALUGUICommon.setLabelTxt(wnd.nameTxt, scienceName);
				ALUGUICommon.setSliderScale(wnd.progressSlider, upgradeModel.GetUpgradeProgress());
				// The remaining UpgradeTime is truncated to whole seconds before it is formatted.
				ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)upgradeModel.UpgradeTime));
				ChangeBtn();
			}
				ALUGUICommon.setGameObjEnable(wnd.upgradeGo,upgradeModel != null && upgradeModel.IsUpgrade);

			if (upgradeModel2 != null && upgradeModel2.IsUpgrade)
			{
				ALUGUICommon.setLabelTxt(wnd.levelTxt2, levelStr2);
				ALUGUICommon.setLabelTxt(wnd.nameTxt2, scienceName2);
				ALUGUICommon.setSliderScale(wnd.progressSlider2, upgradeModel2.GetUpgradeProgress());
				ALUGUICommon.setLabelTxt(wnd.timeTxt2, TimeUtil.ConvertSecondsToStringByActivity((int)upgradeModel2.UpgradeTime));
				// ChangeBtn updates the buttons of both slots each time it runs.
				ChangeBtn();
			}
			ALUGUICommon.setGameObjEnable(wnd.upgradeGo2,upgradeModel2 != null && upgradeModel2.IsUpgrade);
				
				// The empty-queue placeholder appears only when neither slot has an entry.
				if(upgradeModel == null && upgradeModel2 == null)
					ALUGUICommon.setGameObjEnable(wnd.nullGo,true);
				else
					ALUGUICommon.setGameObjEnable(wnd.nullGo,false);

			// Shows queue length over capacity; one entry with room for two reads "1/2".
			ALUGUICommon.setLabelTxt(wnd.queueNumTxt, ScienceModel.instance.upgradeQueue.Count.ToString()+"/"+CharacterMgr.instance.HoldScienceUpgradeNum.ToString());
		}

		/// <summary>
		/// For each slot, the help button wins when the player is a guild member and the model can
		/// still ask for help. Otherwise the free button shows when remaining time is at most
		/// FreeTime, else the speed button. With FreeTime 300, a remaining time of 240 shows free
		/// and 400 shows speed.
		/// </summary>
		private void ChangeBtn()
		{
			//是工会成员
			if(GuildMgr.instance.IsGuildMember() && upgradeModel.CanAskForHelp)
			{
				ALUGUICommon.setGameObjEnable(wnd.helpBtn);
				ALUGUICommon.setGameObjEnable(wnd.freeBtn,false);
				ALUGUICommon.setGameObjEnable(wnd.speedBtn,false);
			}
			else
			{
				ALUGUICommon.setGameObjEnable(wnd.helpBtn,false);

				if(upgradeModel.UpgradeTime <= CharacterMgr.instance.FreeTime)
				{
					ALUGUICommon.setGameObjEnable(wnd.freeBtn, true);
					ALUGUICommon.setGameObjEnable(wnd.speedBtn, false);
				}
				else
				{
					ALUGUICommon.setGameObjEnable(wnd.freeBtn, false);
					ALUGUICommon.setGameObjEnable(wnd.speedBtn, true);
				}
			}
			// The second slot's buttons are set only when a second queue entry exists.
			if(upgradeModel2 != null)
			{
				//是工会成员
				if(GuildMgr.instance.IsGuildMember() && upgradeModel2.CanAskForHelp)
				{
					ALUGUICommon.setGameObjEnable(wnd.helpBtn2);
					ALUGUICommon.setGameObjEnable(wnd.freeBtn2,false);
					ALUGUICommon.setGameObjEnable(wnd.speedBtn2,false);
				}
				else
				{
					ALUGUICommon.setGameObjEnable(wnd.helpBtn2,false);

					if(upgradeModel2.UpgradeTime <= CharacterMgr.instance.FreeTime)
					{
						ALUGUICommon.setGameObjEnable(wnd.freeBtn2, true);
						ALUGUICommon.setGameObjEnable(wnd.speedBtn2, false);
					}
					else
					{
						ALUGUICommon.setGameObjEnable(wnd.freeBtn2, false);
						ALUGUICommon.setGameObjEnable(wnd.speedBtn2, true);
					}
				}
			}

		}

		private void _onClickCloseBtn(GameObject go)
		{
			hideWnd();
		}

		private void _onClickCancelBtn(GameObject go)
		{
				// The cancel request is sent, with the science id, only when the user accepts the
				// confirm dialog.
				if(upgradeModel.UpgradeTime > 0)
				{
					string content = SLGLanguageSqlite.instance.GetLanguage("scienceUpgradeCancel");
					SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(content,()=>
						WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_003_CancelUpScience(upgradeModel.RefData.Id))
					, null, true);
				}
		}

		private void _onClickHelpBtn(GameObject go)
		{
			if(upgradeModel != null && upgradeModel.UpgradeTime > 0)
			{
				// CanAskForHelp is cleared first so that ChangeBtn swaps the help button for free
				// or speed at once.
				upgradeModel.CanAskForHelp = false;
				ChangeBtn();
				GuildMgr.instance.Send_GCWriter_010_038_GuildRequestHelp(upgradeModel.RefData.Id,1,upgradeModel.RefData.Id);
			}
		}

		private void _onClickSpeedBtn(GameObject go)
		{
			// This window is hidden while the speed-up window is open; the callback shows it
			// again, which reruns InitWnd through _onShowWnd.
			hideWnd();
			QuickSkipUi.OpenScienceSpeedUpWin(upgradeModel,()=>{showWnd();});
		}

		private void _onClickFreeBtn(GameObject go)
		{
			// Sends a free speed-up request with the science id and the fixed arguments 1, -1 and
			// 0.
			WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_002_SpeedUpScience(upgradeModel.RefData.Id, 1, -1, 0));
		}

		private void _onClickCancelBtn2(GameObject go)
		{
			if(upgradeModel2.UpgradeTime > 0)
			{
				string content = SLGLanguageSqlite.instance.GetLanguage("scienceUpgradeCancel");
				SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(content,()=>
					WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_003_CancelUpScience(upgradeModel2.RefData.Id))
				, null, true);
			}
		}

		private void _onClickHelpBtn2(GameObject go)
		{
			if(upgradeModel2 != null && upgradeModel2.UpgradeTime > 0)
			{
				upgradeModel2.CanAskForHelp = false;
				ChangeBtn();
				GuildMgr.instance.Send_GCWriter_010_038_GuildRequestHelp(upgradeModel2.RefData.Id,1,upgradeModel2.RefData.Id);
			}
		}

		private void _onClickSpeedBtn2(GameObject go)
		{
			hideWnd();
			QuickSkipUi.OpenScienceSpeedUpWin(upgradeModel2,()=>{showWnd();});
		}

		private void _onClickFreeBtn2(GameObject go)
		{
			WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_002_SpeedUpScience(upgradeModel2.RefData.Id, 1, -1, 0));
		}
	}
}
