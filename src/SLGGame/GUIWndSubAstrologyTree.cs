/*
 * Shows a list of astrology items and the entry at the head of AstrologyModel's upgrade queue,
 * with its name, remaining time, progress slider and speed, cancel and free buttons. Item wrappers
 * are built once on init from the mono list and discarded on discard. While the window is shown,
 * refresh, upgrade and cancel callbacks rebuild everything through InitWnd. A per-second tick
 * updates only the time, slider and free/speed choice. When the queue is empty, the entry widgets
 * are hidden and a placeholder is shown.
 */
using System.Collections.Generic;
using GarvaFen;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.RefData;

namespace SLGGame
{
	public partial class GUIWndSubAstrologyTree : _ATALBasicUISubWnd<GUIMonoSubAstrologyTree>
	{
		public GUIWndSubAstrologyTree(GUIMonoSubAstrologyTree _wnd) : base(_wnd)
		{
			winItemList = new List<GUIWndAstrologyItem>();
		}

		protected override void _onWndInitDone()
		{
			if (null == wnd)
				return;

			// One wrapper per mono item, in the same order as wnd.monoItemlist.
			for (int i = 0; i < wnd.monoItemlist.Count; i++)
			{
				var winItem = new GUIWndAstrologyItem(wnd.monoItemlist[i]);
				winItemList.Add(winItem);
			}

			ALUGUICommon.combineBtnClick(wnd.speedBtn, _onClickSpeedBtn);
			ALUGUICommon.combineBtnClick(wnd.cancelBtn, _onClickCancelBtn);
			ALUGUICommon.combineBtnClick(wnd.freeBtn, _onClickFreeBtn);
		}

		protected override void _onShowWnd()
		{
			InitWnd();
			// All three callbacks share one handler, and every handler registered here is removed
			// in _onHideWnd.
			SlgMsgSend.RegisterMsg(SlgMsgType.REFRESH_ASTROLOGY_CALLBACK, _RefreshCallBack);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_ASTROLOGY_CALLABCK, _RefreshCallBack);
			SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_ASTROLOGY_CALLABCK, _RefreshCallBack);
			SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, update);
		}

		protected override void _onHideWnd()
		{
			SlgMsgSend.UnregisterMsg(SlgMsgType.REFRESH_ASTROLOGY_CALLBACK, _RefreshCallBack);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_ASTROLOGY_CALLABCK, _RefreshCallBack);
			SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_ASTROLOGY_CALLABCK, _RefreshCallBack);
			SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, update);
		}

		protected override void _onReset()
		{

		}

		protected override void _onDiscard()
		{
			for (int i = 0; i < winItemList.Count; i++)
			{
				var winItem = winItemList[i];
				winItem.discard();
			}
			winItemList.Clear();
		}

		/// <summary>
		/// Every item is re-shown and re-initialised on each refresh, then the queue-head widgets
		/// are set.
		/// </summary>
		void InitWnd()
		{
			for (int i = 0; i < winItemList.Count; i++)
			{
				var winItem = winItemList[i];
				winItem.showWnd();
				winItem.Init();
			}

			if(AstrologyModel.instance.upgradeQueue.Count > 0)
			{
				AstrologyItemModel itemModel = AstrologyModel.instance.upgradeQueue[0];
				// The label is the item name, the "Level1" text and the level being researched; an
				// entry at SkillLv 4 shows 5.
				ALUGUICommon.setLabelTxt(wnd.nameTxt, SLGLanguageSqlite.instance.GetLanguage(itemModel.TypeRefData.AstrologyName)+SLGLanguageSqlite.instance.GetLanguage("Level1")+(itemModel.RefData.SkillLv+1));
				ALUGUICommon.setGameObjEnable(wnd.nameTxt, true);
				ALUGUICommon.setGameObjEnable(wnd.timeTxt, true);
				ALUGUICommon.setGameObjEnable(wnd.timeSld, true);
				// The speed button is enabled here, but the free/speed check just below decides
				// its final state.
				ALUGUICommon.setGameObjEnable(wnd.speedBtn, true);
				ALUGUICommon.setGameObjEnable(wnd.cancelBtn, true);
				ALUGUICommon.setGameObjEnable(wnd.nullGo,false);

				if(itemModel.UpgradeTime <= CharacterMgr.instance.FreeTime)
				{
					ALUGUICommon.setGameObjEnable(wnd.freeBtn, true);
					ALUGUICommon.setGameObjEnable(wnd.speedBtn, false);
				}
				else
				{
					ALUGUICommon.setGameObjEnable(wnd.freeBtn, false);
					ALUGUICommon.setGameObjEnable(wnd.speedBtn, true);
				}

				// Time and slider are written only while upgrading; otherwise they keep their
				// earlier values.
				if(AstrologyModel.instance.upgradeQueue[0].IsUpgrade)
				{
					ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)AstrologyModel.instance.upgradeQueue[0].UpgradeTime));
					ALUGUICommon.setSliderScale(wnd.timeSld, AstrologyModel.instance.upgradeQueue[0].GetUpgradeProgress());
				}
			}
			else
			{
				ALUGUICommon.setGameObjEnable(wnd.freeBtn, false);
				ALUGUICommon.setGameObjEnable(wnd.nameTxt,false);
				ALUGUICommon.setGameObjEnable(wnd.timeTxt,false);
				ALUGUICommon.setGameObjEnable(wnd.timeSld,false);
				ALUGUICommon.setGameObjEnable(wnd.speedBtn,false);
				ALUGUICommon.setGameObjEnable(wnd.cancelBtn,false);
				ALUGUICommon.setGameObjEnable(wnd.nullGo,true);
			}
		}

		/// <summary>
		/// Each click handler reads the queue head again when clicked and does nothing if the queue
		/// is empty.
		/// </summary>
		private void _onClickSpeedBtn(GameObject go)
		{
			if(AstrologyModel.instance.upgradeQueue.Count > 0)
			{
				AstrologyItemModel itemModel = AstrologyModel.instance.upgradeQueue[0];
				QuickSkipUi.OpenAstrologySpeedUpWin(itemModel,null);
			}
		}

		private void _onClickCancelBtn(GameObject go)
		{
			if(AstrologyModel.instance.upgradeQueue.Count > 0)
			{
				AstrologyItemModel itemModel = AstrologyModel.instance.upgradeQueue[0];
				// The cancel request for the head entry's id is sent only when the confirm dialog
				// is accepted.
				SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("scienceUpgradeCancel"),()=>
					WCGGSClientListener.instance.sendMesByLog(Writer_017_Astrology.make_017_003_CancelAstrologySkill(itemModel.RefData.Id))
				, null, true);
			}
		}

		private void _onClickFreeBtn(GameObject go)
		{
			if(AstrologyModel.instance.upgradeQueue.Count > 0)
			{
				AstrologyItemModel itemModel = AstrologyModel.instance.upgradeQueue[0];
				// Same fixed arguments as the science free speed-up: 1, -1 and 0.
				WCGGSClientListener.instance.sendMesByLog(Writer_017_Astrology.make_017_002_SpeedUpAstrologySkill(itemModel.RefData.Id, 1, -1, 0));
			}
		}

		private void _RefreshCallBack(object _objs)
		{
			InitWnd();
		}

		/// <summary>
		/// Visibility of the name, cancel button and placeholder is not touched here; those change
		/// only in InitWnd.
		/// </summary>
		private void update(object _objs)
		{
			if(AstrologyModel.instance.upgradeQueue.Count > 0 && AstrologyModel.instance.upgradeQueue[0].IsUpgrade)
			{
				ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)AstrologyModel.instance.upgradeQueue[0].UpgradeTime));
				ALUGUICommon.setSliderScale(wnd.timeSld, AstrologyModel.instance.upgradeQueue[0].GetUpgradeProgress());
				// The free/speed choice is rechecked every tick, so the free button appears once
				// remaining time drops to FreeTime or below.
				if(AstrologyModel.instance.upgradeQueue[0].UpgradeTime <= CharacterMgr.instance.FreeTime)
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
		}
	}
}
