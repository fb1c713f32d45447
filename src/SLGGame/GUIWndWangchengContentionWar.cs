/*
 * Shows a window listing the main world cities from DmConstant.WorldCityMainList, with each city's
 * name, occupying guild and icon, plus a countdown label and progress slider for the current
 * contention or armistice period. OpenWindow registers for city-state update messages and requests
 * city data. When the update arrives, OnUpdateWorldCityState either refreshes the visible window
 * or shows it, and showing refreshes it. A per-second timer message counts remainTime down; once
 * it passes zero the timer is dropped and city data is requested again. Hiding drops both message
 * handlers, so OpenWindow has to be called again to listen for updates.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
	public class GUIWndWangchengContentionWar : SLGBasicUIWnd<GUIWndWangchengContentionWar, GUIMonoWangchengContentionWar>
	{
		/// <summary>
		/// Seconds left in the current period, read from GetStateRemainTime during the refresh and
		/// lowered by one on each timer tick.
		/// </summary>
		private int remainTime;

		/// <summary>
		/// Full length of the current period in seconds (RaidAttackCd while fighting, otherwise
		/// RaidSafeCd), used as the slider's denominator.
		/// </summary>
		private int totalTime;

		/// <summary>
		/// One sprite wrapper per row of wnd.cityList, with the same index as the row and as
		/// WorldCityMainList.
		/// </summary>
		List<WCGGuiWndSprite> imgList;

		public GUIWndWangchengContentionWar()
				: base(GarvaFen.EALUIWndLayer.ADDITION)
		{
		}

		protected override string _monoAssetPath { get { return GUIMonoWangchengContentionWar.assetPath; } }

		protected override string _monoObjName { get { return GUIMonoWangchengContentionWar.objName; } }

		protected override GarvaFen.ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

		protected override void _onWndInitDone()
		{
			// Built once at init; if cityList is null the list stays empty, and the per-row
			// texture step in RefreshWindow is skipped.
			imgList = new List<WCGGuiWndSprite>();
			if (null != wnd.cityList)
			{
				for (int i = 0; i < wnd.cityList.Count; i++)
				{
					imgList.Add(new WCGGuiWndSprite(wnd.cityList[i].imgIcon));
				}
			}

			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnGoto1, OnClickBtnGoto1);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnGoto2, OnClickBtnGoto2);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnGoto3, OnClickBtnGoto3);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnGoto4, OnClickBtnGoto4);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnGoto5, OnClickBtnGoto5);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
		}

		protected override void _onShowWnd()
		{
			RefreshWindow();
		}

		protected override void _onHideWnd()
		{
			// Both handlers are removed so a hidden window neither ticks nor reopens itself on
			// updates.
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_STATETYPE, OnUpdateWorldCityState);
			SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshBattleTime);
		}

		protected override void _onReset()
		{
			if (null != imgList)
			{
				for (int i = 0; i < imgList.Count; i++)
				{
					// Reset only releases the shown textures and keeps the wrappers for reuse,
					// unlike _onDiscard.
					imgList[i].discardShowTexture();
				}
			}
		}

		protected override void _onDiscard()
		{
			if (null != imgList)
			{
				for (int i = 0; i < imgList.Count; i++)
				{
					imgList[i].discard();
				}

				// After this the list is null, and the null checks in _onReset and RefreshWindow
				// skip the sprite work.
				imgList.Clear(); imgList = null;
			}
		}

		void RefreshBattleTime(object _objs)
		{
			// Example: at remainTime 1 a tick gives 0, which blanks the label and fills the
			// slider; the next tick gives -1 and takes the branch below.
			remainTime--;

			if (remainTime < 0)
			{
				SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshBattleTime);

				//请求城市数据
				Singleton<WorldMapCityMgr>.instance.ReqWorldCityCommonInfo();
				return;
			}

			// Zero shows an empty label instead of a formatted zero.
			GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtRemain, remainTime != 0 ? TimeUtil.ConvertSecondsToStringRemain(remainTime) : String.Empty);

			// The slider shows the elapsed fraction, e.g. totalTime 3600 and remainTime 900 give
			// 2700/3600 = 0.75; a totalTime of zero or less shows it full and avoids dividing by
			// zero.
			double scale = totalTime <= 0 ? 1 : (totalTime - remainTime) * 1.0 / totalTime;

			GarvaFen.ALUGUICommon.setSliderScale(wnd.sldRemain, scale);
		}

		void OnUpdateWorldCityState(object _objs)
		{
			// If the window is hidden it is shown, and _onShowWnd does the refresh.
			if (isShow)
			{
				RefreshWindow();
			}
			else
			{
				showWnd();
			}
		}

		void OnClickBtnGoto1(GameObject _go)
		{
			int index = 0;

			// The button's fixed index picks the city; when the configured list is shorter, the
			// click does nothing.
			if (null != DmConstant.WorldCityMainList && DmConstant.WorldCityMainList.Count > index)
			{
				int simpleID = DmConstant.WorldCityMainList[index];

				WorldCityInfo worldCityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[simpleID];

				Singleton<WorldMapMgr>.instance.GoToCoordinate(new Vector2((float)worldCityInfo.refData.PosX, worldCityInfo.refData.PosY), false, false, false, worldCityInfo.refData.Occupy);
				// The window closes after the map starts moving to the city.
				hideWnd();
			}
		}

		void OnClickBtnGoto2(GameObject _go)
		{
			int index = 1;

			if (null != DmConstant.WorldCityMainList && DmConstant.WorldCityMainList.Count > index)
			{
				int simpleID = DmConstant.WorldCityMainList[index];

				WorldCityInfo worldCityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[simpleID];

				Singleton<WorldMapMgr>.instance.GoToCoordinate(new Vector2((float)worldCityInfo.refData.PosX, worldCityInfo.refData.PosY), false, false, false, worldCityInfo.refData.Occupy);
				hideWnd();
			}
		}

		void OnClickBtnGoto3(GameObject _go)
		{
			int index = 2;

			if (null != DmConstant.WorldCityMainList && DmConstant.WorldCityMainList.Count > index)
			{
				int simpleID = DmConstant.WorldCityMainList[index];

				WorldCityInfo worldCityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[simpleID];

				Singleton<WorldMapMgr>.instance.GoToCoordinate(new Vector2((float)worldCityInfo.refData.PosX, worldCityInfo.refData.PosY), false, false, false, worldCityInfo.refData.Occupy);
				hideWnd();
			}
		}

		void OnClickBtnGoto4(GameObject _go)
		{
			int index = 3;

			if (null != DmConstant.WorldCityMainList && DmConstant.WorldCityMainList.Count > index)
			{
				int simpleID = DmConstant.WorldCityMainList[index];

				WorldCityInfo worldCityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[simpleID];

				Singleton<WorldMapMgr>.instance.GoToCoordinate(new Vector2((float)worldCityInfo.refData.PosX, worldCityInfo.refData.PosY), false, false, false, worldCityInfo.refData.Occupy);
				hideWnd();
			}
		}

		void OnClickBtnGoto5(GameObject _go)
		{
			int index = 4;

			if (null != DmConstant.WorldCityMainList && DmConstant.WorldCityMainList.Count > index)
			{
				int simpleID = DmConstant.WorldCityMainList[index];

				WorldCityInfo worldCityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[simpleID];

				Singleton<WorldMapMgr>.instance.GoToCoordinate(new Vector2((float)worldCityInfo.refData.PosX, worldCityInfo.refData.PosY), false, false, false, worldCityInfo.refData.Occupy);
				hideWnd();
			}
		}

		void OnClickClose(GameObject _go)
		{
			hideWnd();
		}

		void RefreshWindow()
		{
			// Ensures the period header, countdown and slider are set once, from the first listed
			// city found in the dictionary; the period comes from the global battleType, not from
			// that city.
			bool hasFirst = false;

			for (int i = 0; i < DmConstant.WorldCityMainList.Count; i++)
			{
				int simpleID = DmConstant.WorldCityMainList[i];

				// Cities not yet in the dictionary are skipped, so their rows keep whatever they
				// showed before.
				if (Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(simpleID))
				{
					WorldCityInfo worldCityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[simpleID];

					if (wnd.cityList.Count > i)
					{
						GarvaFen.ALUGUICommon.setLabelTxt(wnd.cityList[i].txtName, SLGLanguageSqlite.instance.GetLanguage(worldCityInfo.refData.Name));
						// An ownGuildId of 0 means no occupying guild and shows the placeholder
						// text; otherwise the guild name with its code fills the TheOccupyingGuild
						// text.
						GarvaFen.ALUGUICommon.setLabelTxt(wnd.cityList[i].txtGuildName, SLGLanguageSqlite.instance.getLanguage("TheOccupyingGuild", worldCityInfo.ownGuildId == 0 ? SLGLanguageSqlite.instance.GetLanguage("MilitaryRankAmountNot") : TransitionUtil.GetNameWithGuildCode(worldCityInfo.guildCode, worldCityInfo.guildName)));
					}

					if (null != imgList && imgList.Count > i && imgList[i] != null)
					{
						// The second argument steps with the row, e.g. row 0 uses 650 and row 2
						// uses 652.
						imgList[i].setTexture(40000, 650 + i);
					}

					if (!hasFirst)
					{
						hasFirst = true;
						GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTip, SLGLanguageSqlite.instance.GetLanguage(Singleton<WorldMapCityMgr>.instance.battleType == WorldCityBattleType.Fight ? "ContentionPeriod" : "ArmisticePeriod"));

						remainTime = Singleton<WorldMapCityMgr>.instance.GetStateRemainTime();

						// The timer is only registered while time remains; at zero the label is
						// left blank and nothing counts down.
						if (remainTime > 0)
						{
							SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshBattleTime);
						}

						GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtRemain, remainTime != 0 ? TimeUtil.ConvertSecondsToStringRemain(remainTime) : String.Empty);
						totalTime = Singleton<WorldMapCityMgr>.instance.battleType == WorldCityBattleType.Fight ? RefData.GeneralTable.Instance.RaidAttackCd : RefData.GeneralTable.Instance.RaidSafeCd;
						double scale = totalTime <= 0 ? 1 : (totalTime - remainTime) * 1.0 / totalTime;

						GarvaFen.ALUGUICommon.setSliderScale(wnd.sldRemain, scale);
					}
				}
			}
		}

		public void OpenWindow()
		{
			// The handler is registered before the request so the update that follows the reply is
			// caught.
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_STATETYPE, OnUpdateWorldCityState);
			//请求城市数据
			Singleton<WorldMapCityMgr>.instance.ReqWorldCityCommonInfo();
		}
	}
}
