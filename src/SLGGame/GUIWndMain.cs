/*
 * Runs the main HUD window: resource counters, work queues, the recommended task bar, red dots,
 * buff and gift timers, and the world-map menu. _onWndInitDone runs first: it builds the chat,
 * push-guild and head-icon helpers, binds every button, and defers InitFuncPos by one frame.
 * _onShowWnd paints the current state and subscribes handlers on the SlgMsgSend bus, and
 * _onHideWnd removes exactly the same handler pairs. While the window is shown, the TimerInSecond
 * message calls OnUpdateTime, which ticks the countdowns and rebuilds the queue list. Fields such
 * as seconds, queueItemIndex and the queue*Model fields are reused as scratch by several methods,
 * so their values only matter inside a single call.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using DG.Tweening;
using FixedPointMath;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
	public partial class GUIWndMain : SLGBasicUIWnd<GUIWndMain, GUIMonoMain>
	{
		/// <summary>
		/// Two fields start at -1 on purpose. A -1 _m_vLastTaskSfxID never equals a real effect id,
		/// so the first PlayTaskEffect call always takes its reload branch. A -1 oldQueueItemCount
		/// differs from any real count, so the first UpdateQueue call always writes the queue label
		/// and plays no sound.
		/// </summary>
		public GUIWndMain() : base(GarvaFen.EALUIWndLayer.NORMAL)
		{
			menuPos = Vector2.zero;
			_m_vLastTaskSfxID = -1;
			taskList = new List<Task>();
			onlineRewardUpdate = true;
			oldQueueItemCount = -1;
			seniorMoveRollName = string.Empty;
			upObjList = new List<GameObject>();
			_m_alResObjList = new ALResObjListContainer();
			tempActivityList = new List<ActivityGroup>();
		}

		protected override string _monoAssetPath
		{
			get { return GUIMonoMain.assetPath; }
		}

		protected override string _monoObjName
		{
			get { return GUIMonoMain.objName; }
		}

		protected override GarvaFen.ALResourceCore _resourceCore
		{
			get { return SLGGameResModule.instance; }
		}

		/// <summary>
		/// Holds the resource type most recently stored by the three-argument SetWorldMapMenuType;
		/// the one-argument overload resets it to None.
		/// </summary>
		public WorldMapMenuResType MenuType
		{
			get
			{
				return _m_vMenuType;
			}
		}

		#region 父类抽象方法实现

		/// <summary>
		/// The refresh calls here read the managers directly, so the HUD is correct at show time
		/// before any message arrives. The handlers registered afterwards keep it current, and
		/// UPDATE_MAIN_OPENED is sent last, once everything is subscribed.
		/// </summary>
		protected override void _onShowWnd()
		{
			if (mainChatWnd != null)
			{
				mainChatWnd.showWnd();
			}

			// A new DelayTimeTask starts at -1, so IsCDTime is true and the first mail-count
			// change after showing can start the new-mail owl.
			_m_DelayTimeTask = new DelayTimeTask(ShowCallBack);

			// Re-arms the one-shot switch in UpdateOnLineReward so the "can collect" state is
			// repainted once after each show.
			onlineRewardUpdate = true;
			
			ALUGUICommon.setGameObjEnable(wnd, true);

			// InitPlayInfo calls setTexture on headIcon and RefreshMainChat uses mainChatWnd, so
			// both rely on objects that _onWndInitDone created.
			InitResource();
			InitPlayInfo();
			SetProsperity();
			RefreshRedIcon();
			RefreshMainChat();
			RefreshTeamManage();
			// Handlers that take an object argument ignore it, so null is passed when calling them
			// directly for the first paint.
			OnUpdateMainlineTask(null);
			RefreshBuffShopState(null);
			UpdateMarchInvade(null);
			ShowMainTaskBarSfx(false);
			ShowPushGuildInfo();
			OnUpdateTime(null);
			// The HUD switches between its city-only and world-map-only element lists depending on
			// whether the scene's MainType is MAINCITY.
			RefreshStage(WCGGUISceneMain.instance.MainType == SLGUIViewType.MAINCITY);
			
			PlayLastActivitySfx();

			RefreshButton();
            
			// UpdateQueue reads the march list from BattleTeamMgr, so the list is requested from
			// the server again on each show.
			Singleton<BattleTeamMgr>.instance.RequestGetMyMarchList();

			// Every RegisterMsg below has a matching UnregisterMsg in _onHideWnd. A handler added
			// here without a matching removal would keep firing against a hidden window.
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_STATE, ShowSucceedWin);

			// Each currency has a plain message and an _S message, and both route to the same
			// handler, so either one repaints the label and the warehouse slider.
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, RefreshGold);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, RefreshGold);

			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, RefreshIron);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, RefreshIron);

			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, RefreshWood);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, RefreshWood);

			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, RefreshStone);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, RefreshStone);
            
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, RefreshGrain);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, RefreshGrain);
			SlgMsgSend.RegisterMsg(SlgMsgType.CITYBUILD_FIXBUILDING, RefreshUpgradeQueue);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, RefreshUpgradeQueue);
			SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_UPGRADEBUILDING_CALLBACK, RefreshCreateQueue);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_ARMYQUEUE_CALLBACK, RefreshArmyQueue);
			
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_SHOWSTART, RefreshMarchShowStart);
			
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MAIL_UNREADNUM, RefreshMailRedDot);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_PROSPERITY_CALLBACK, RefreshProsperity);
			// UPDATE_GUILD_HELP_LIST drives two handlers: one for the guild red icon and
			// OnUpdateGuildHelpRed, which toggles the one-click help button.
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_HELP_LIST, RefreshGuildRedIcon);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_APPLY_MEMBER_LIST, RefreshGuildRedIcon);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, UpdateMarchMyStageChg);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SHOP_REDICON, UpdateShopRedIcon);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_DAILY_REFRESH_VALUE_CHANGED, UpdateGuildRedIcon);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MAINLINE_TASK, OnUpdateMainlineTask);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUIDE_TASK, OnUpdateMainlineTask);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_VIPLEVELUP, OnUpdateVipLevel);
			// OnUpdateTime decrements WarFeverTime and ProtectionTime by one on each call, so
			// those countdowns are correct only if this message arrives once per second.
			SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, OnUpdateTime);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_INVADE, UpdateMarchInvade);

			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_BUFF_TIME, RefreshBuffShopState);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_COUNT, RefreshBuffShopState);
			SlgMsgSend.RegisterMsg(SlgMsgType.LOAD_MAP_END, OnCityMapLoadEnd);
            
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SPIEDON, UpdateSpiedOn);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_GUILD_CHANGE, OnGuildChange);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_HELP_LIST, OnUpdateGuildHelpRed);
			SlgMsgSend.RegisterMsg(SlgMsgType.CLICK_UI, OnClickUI);
			SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_UPDATE_PUSH, OnUpdateGuildPush);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_VIPEXPTIP, OnUpdatePlayerVipexpTip);
			SlgMsgSend.RegisterMsg(SlgMsgType.ApplicationPauseFalse, OnApplicationPauseFalse);
			SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_ADD, OnUpdateActivity);
			SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_DEL, OnUpdateActivity);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_HEGEMONY_OPEN, OnUpdateHegemonyInfo);
			SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_ADD_NEW_CITY, RefreshGuildRedIcon);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_ROAD_TO_CONQUEST, OnUpdateRoadToConquest);

			//城点开启后，触发充值礼包
			if (!Singleton<CityMapModel>.instance.ShowMapUnLock())
			{
				Singleton<RechargeGiftMgr>.instance.TriggerGift();
			}

			//七天未登录，删档励志
			if (Singleton<CharacterMgr>.instance.IsShowInactivePlayerTips)
			{
				CYNOTOMesMgr.instance.showOneBtnMes(SLGLanguageSqlite.instance.GetLanguage("$DestroySignin"), SLGLanguageSqlite.instance.GetLanguage("$ConfirmBtn"));
				Singleton<CharacterMgr>.instance.IsShowInactivePlayerTips = false;
			}

			SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MAIN_OPENED, null);
		}

		/// <summary>
		/// Teardown mirrors _onShowWnd: the same handler pairs are removed, then transient UI is
		/// closed so the next show starts clean.
		/// </summary>
		protected override void _onHideWnd()
		{
			if (mainChatWnd != null)
			{
				mainChatWnd.hideWnd();
			}

			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_STATE, ShowSucceedWin);

			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, RefreshGold);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, RefreshGold);

			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, RefreshIron);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, RefreshIron);

			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, RefreshWood);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, RefreshWood);

			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, RefreshStone);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, RefreshStone);
			
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, RefreshGrain);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, RefreshGrain);
			SlgMsgSend.UnregisterMsg(SlgMsgType.CITYBUILD_FIXBUILDING, RefreshUpgradeQueue);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, RefreshUpgradeQueue);
			SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_UPGRADEBUILDING_CALLBACK, RefreshCreateQueue);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_ARMYQUEUE_CALLBACK, RefreshArmyQueue);
			
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_SHOWSTART, RefreshMarchShowStart);
			
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MAIL_UNREADNUM, RefreshMailRedDot);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_PROSPERITY_CALLBACK, RefreshProsperity);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_HELP_LIST, RefreshGuildRedIcon);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_APPLY_MEMBER_LIST, RefreshGuildRedIcon);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, UpdateMarchMyStageChg);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SHOP_REDICON, UpdateShopRedIcon);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_DAILY_REFRESH_VALUE_CHANGED, UpdateGuildRedIcon);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MAINLINE_TASK, OnUpdateMainlineTask);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUIDE_TASK, OnUpdateMainlineTask);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_VIPLEVELUP, OnUpdateVipLevel);
			SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnUpdateTime);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_INVADE, UpdateMarchInvade);
			
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_BUFF_TIME, RefreshBuffShopState);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_COUNT, RefreshBuffShopState);
			SlgMsgSend.UnregisterMsg(SlgMsgType.LOAD_MAP_END, OnCityMapLoadEnd);

			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SPIEDON, UpdateSpiedOn);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_GUILD_CHANGE, OnGuildChange);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_HELP_LIST, OnUpdateGuildHelpRed);
			SlgMsgSend.UnregisterMsg(SlgMsgType.CLICK_UI, OnClickUI);
			SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_UPDATE_PUSH, OnUpdateGuildPush);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_VIPEXPTIP, OnUpdatePlayerVipexpTip);
			SlgMsgSend.UnregisterMsg(SlgMsgType.ApplicationPauseFalse, OnApplicationPauseFalse);			
			SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_ADD, OnUpdateActivity);
			SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_DEL, OnUpdateActivity);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_HEGEMONY_OPEN, OnUpdateHegemonyInfo);
			SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_ADD_NEW_CITY, RefreshGuildRedIcon);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_ROAD_TO_CONQUEST, OnUpdateRoadToConquest);

			// ShowCallBack hides the new-mail owl and discards its effect, so an animation still
			// running at hide time does not survive it.
			ShowCallBack();
			gUIWndPlayerInfo.hideWnd();
			// Passing None closes the world-map select window and clears WorldMapMgr's op flag,
			// unless the menu type was already None, in which case nothing happens.
			SetWorldMapMenuType(WorldMapMenuType.None, Vector2.zero, WorldMapMenuResType.None);
			if (wndPushGuild != null && wndPushGuild.isShow)
			{
				wndPushGuild.hideWnd();
			}
		}

		/// <summary>
		/// The null tests cast to object so they check only the reference and do not depend on any
		/// == overload of the field's type.
		/// </summary>
		protected override void _onReset()
		{
			if (mainChatWnd != null)
			{
				mainChatWnd.resetWnd();
			}

			if (gUIWndPlayerInfo != null)
			{
				gUIWndPlayerInfo.resetWnd();
			}

			if (null != (object)headIcon)
			{
				headIcon.discardTexture();
			}

			if (wndPushGuild != null)
			{
				wndPushGuild.resetWnd();
			}
		}

		/// <summary>
		/// Child windows are discarded, and those held in nullable fields are nulled.
		/// oldQueueItemCount returns to -1, so the first UpdateQueue after a rebuild rewrites the
		/// badge without playing the "queue finished" sound.
		/// </summary>
		protected override void _onDiscard()
		{
			if (mainChatWnd != null)
			{
				mainChatWnd.discard();
				mainChatWnd = null;
			}

			if (gUIWndPlayerInfo != null)
			{
				gUIWndPlayerInfo.discard();
				gUIWndPlayerInfo = null;
			}
			if (null != (object)headIcon)
			{
				headIcon.discard();
				headIcon = null;
			}

			if (wndPushGuild != null)
			{
				wndPushGuild.discard();
			}
			oldQueueItemCount = -1;
		}

		/// <summary>
		/// Runs once the view object exists. The chat and push-guild helpers are created only when
		/// their mono parts are present, which is why other methods test those fields for null.
		/// </summary>
		protected override void _onWndInitDone()
		{
			if (null == (object)wnd)
			{
				return;
			}
			if (null != wnd.monoMainChat)
			{
				mainChatWnd = new GUIWndMainChat(wnd.monoMainChat);
			}

			if (null != wnd.monoPushGuild)
			{
				wndPushGuild = new GUIWndSubPushGuild(wnd.monoPushGuild);
			}

			// InitFuncPos reads on-screen button positions, so it is deferred one frame.
			// RefreshStage checks funcPosDic and delays its own work to a later frame while that
			// dictionary is still null.
			ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(delegate ()
			{
				InitFuncPos();
			}));

			headIcon = new WCGGuiWndSprite(wnd.headIcon);

			ALUGUICommon.combineBtnClick(wnd.btnHeroInfo, HeroInfoBtnOnClick);
			ALUGUICommon.combineBtnClick(wnd.btnBuidlingShopBtn, onClickBuidlingShopBtn);
			ALUGUICommon.combineBtnClick(wnd.btnRechargeShop, onClickRechargeShop);
			ALUGUICommon.combineBtnClick(wnd.btnMiniMap, OnClickMiniMap);
			ALUGUICommon.combineBtnClick(wnd.btnMap, EnterWorldMapStage);
			ALUGUICommon.combineBtnClick(wnd.btnCity, EnterCityStage);
			ALUGUICommon.combineBtnClick(wnd.btnBuidling, OnClickBuidlingBtn);
			ALUGUICommon.combineBtnClick(wnd.btnArmyBuilding, OnClickArmyBuildingBtn);
			ALUGUICommon.combineBtnClick(wnd.btnBattleTeam, BattleTeamOnClick);
			ALUGUICommon.combineBtnClick(wnd.btnBackpack, OnClickBackpack);
			ALUGUICommon.combineBtnClick(wnd.btnRadar, OnClickRadar);
			ALUGUICommon.combineBtnClick(wnd.BtnFocuseOnCastle, OnClickFocuseOnCastle);
			ALUGUICommon.combineBtnClick(wnd.btnCollection, OnClickBookmarksView);
			ALUGUICommon.combineBtnClick(wnd.btnGuild, OnClickGuild);
			ALUGUICommon.combineBtnClick(wnd.btnGuildHelp, OnClickGuildHelp);
			ALUGUICommon.combineBtnClick(wnd.btnGold, OnClickGold);
			ALUGUICommon.combineBtnClick(wnd.btnGrain, OnClickGrain);
			ALUGUICommon.combineBtnClick(wnd.btnWood, OnClickWood);
			ALUGUICommon.combineBtnClick(wnd.btnStone, OnClickStone);
			ALUGUICommon.combineBtnClick(wnd.btnIron, OnClickIron);
			ALUGUICommon.combineBtnClick(wnd.btnMail, OnClickMail);
			ALUGUICommon.combineBtnClick(wnd.btnBuffShop, BtnBuffShopOnClick);
			ALUGUICommon.combineBtnClick(wnd.btnProsperity, OnClickProsperity);
			ALUGUICommon.combineBtnClick(wnd.btnLevel, OnClickLevel);
			ALUGUICommon.combineBtnClick(wnd.btnHome, BtnHomeOnClick);
			ALUGUICommon.combineBtnClick(wnd.headBtn, OnClickHeadBtn);
			ALUGUICommon.combineBtnClick(wnd.btnTask, OnClickTask);
			ALUGUICommon.combineBtnClick(wnd.btnPlot, OnClickTaskBar);
			// btnTaskBar is bound through its gameObject, and btnPlot and btnTutorial go to the
			// same OnClickTaskBar handler, so all three trigger the tutorial chapter flow.
			ALUGUICommon.combineBtnClick(wnd.btnTaskBar.gameObject, OnClickTaskBar);
			ALUGUICommon.combineBtnClick(wnd.btnGotoTask, OnClickTaskGo);
			ALUGUICommon.combineBtnClick(wnd.btnTaskReceive, OnClickTaskReceive);
			ALUGUICommon.combineBtnClick(wnd.btnActivityDaily, OnClickActivityResident);
			ALUGUICommon.combineBtnClick(wnd.btnActivity, OnClickActivity);
			ALUGUICommon.combineBtnClick(wnd.RechargeGiftBagBtn, OnClickRechargeGiftBagBtn);
			ALUGUICommon.combineBtnClick(wnd.btnInvade, OnClickInvade);
			ALUGUICommon.combineBtnClick(wnd.btnTutorial, OnClickTaskBar);
			ALUGUICommon.combineBtnClick(wnd.btnMainLine, OnClickTask);
			ALUGUICommon.combineBtnClick(wnd.queueBtn, OnClickQueueBtn);
			ALUGUICommon.combineBtnClick(wnd.btnCapital, OnClickCapital);
			ALUGUICommon.combineBtnClick(wnd.btnAddDiamond, OnClickAddDiamond);

			ALUGUICommon.combineBtnClick(wnd.btnGoto, OnClickGoto);
			ALUGUICommon.combineBtnClick(wnd.btnUpOpen, OnClickUpOpen);
			ALUGUICommon.combineBtnClick(wnd.btnUpClose, OnClickUpClose);
			ALUGUICommon.combineBtnClick(wnd.btnRightDownOpen, OnClickRightDownOpen);
			ALUGUICommon.combineBtnClick(wnd.btnRightDownClose, OnClickRightDownClose);
			ALUGUICommon.combineBtnClick(wnd.onlineRewardBtn, OnClickOnlineRewardBtn);
			ALUGUICommon.combineBtnClick(wnd.sevenDayRewardBtn, OnClickSevenDayRewardBtn);
			ALUGUICommon.combineBtnClick(wnd.triggerGiftBtn, OnClickTriggerGiftBtn);
			ALUGUICommon.combineBtnClick(wnd.btnHideMainUI, OnClickHideMainUI);
			ALUGUICommon.combineBtnClick(wnd.btnRoadTodConquest, OnClickRoadToConquest);
			// Only wood, stone, iron and grain get a HeartBeatScale pulse; RefreshGold updates
			// text only.
			ironHeart = wnd.txtIron.GetComponent<HeartBeatScale>();
			woodHeart = wnd.txtWood.GetComponent<HeartBeatScale>();
			stoneHeart = wnd.txtStone.GetComponent<HeartBeatScale>();
			grainHeart = wnd.txtGrain.GetComponent<HeartBeatScale>();
            
			//默认显示关闭btn
			wnd.queueBtnImag1.SetActive(false);
			wnd.queueBtnImag2.SetActive(true);
			wnd.queueRootGo.SetActive(true);
			
			UpdateQueue();

			// _m_vPlayChapter is set while a chapter-unlock animation is queued, and it suppresses
			// one task-effect case in OnUpdateMainlineTask.
			_m_vPlayChapter = false;
		}
		#endregion

		#region Update
		
		private void UpdateMarchMyStageChg(object _objs)
		{
			RefreshTeamManage();
			RefreshTeamRedPoint(null);
		}
		
		private void UpdateShopRedIcon(object _objs)
		{
			// The payload must be a boxed int; any other type throws InvalidCastException on the
			// unboxing cast.
			int redCount = (int)_objs;
			ALUGUICommon.setGameObjEnable(wnd.goShopRedIcon, redCount > 0);
		}

		private void UpdateGuildRedIcon(object _obj)
		{
			// Only the GuildDonate refresh type is acted on, and only for guild members; other
			// daily-refresh types leave the icon as it is.
			SlgMsgDailyRefresh msg = (SlgMsgDailyRefresh)_obj;
			if (msg.type == DailyRefreshValueType.GuildDonate && Singleton<GuildMgr>.instance.IsGuildMember())
			{
				ALUGUICommon.setGameObjEnable(wnd.goGuildRedIcon, GUIWndGuild.instance.GetGuildRedCount() > 0);
			}
		}
		#endregion
		#region 收取任务奖励
		
		private void OnClickTaskReceive(GameObject go)
		{
			// Claims the reward for the task currently shown on the task bar; with no recommended
			// task the click does nothing.
			var target = Singleton<TaskNewMgr>.instance.recommendTask;
			if (target != null)
			{
				WCGGSClientListener.instance.sendMesByLog(GCWriter_024_002_GainTaskReward.make_024_002_GainTaskReward(target.refId));
			}
		}
		#endregion
		/// <summary>
		/// Repaints the task bar from TaskNewMgr.recommendTask and then picks the effect shown on
		/// it. Without a recommended task the bar is hidden and the method returns early, so the
		/// previous effect stays in place.
		/// </summary>
		public void OnUpdateMainlineTask(object _obj)
		{
			ALUGUICommon.setGameObjEnable(wnd.goTaskRedIcon, Singleton<TaskNewMgr>.instance.IsHaveTaskRed());
			// The tutorial button stays visible after the guide tasks run out, as long as the
			// chapter table has a key for the next chapter.
			ALUGUICommon.setGameObjEnable(wnd.btnTutorial, Singleton<TaskNewMgr>.instance.IsHaveGuideTask() || TutorialChapterTaskTable.ContainsKey(Singleton<TaskNewMgr>.instance.curGuideTaskChapter + 1));
			ALUGUICommon.setGameObjEnable(wnd.goTutorialRedIcon, Singleton<TaskNewMgr>.instance.IsHaveGuideTaskRed());
			ALUGUICommon.setGameObjEnable(wnd.goTask, Singleton<TaskNewMgr>.instance.recommendTask != null);
			if (Singleton<TaskNewMgr>.instance.recommendTask == null)
			{
				return;
			}

			var task = Singleton<TaskNewMgr>.instance.recommendTask;
			bool isChangePlot = false;
			bool isForwardsArrow = false;
			// Integer division gives the chapter: a task id of 305 belongs to chapter 3.
			int taskChapter = task.taskRef.Id / 100;
			if (task.taskRef.TaskMainType == EnumTagType.Tutorial)
			{
				ALUGUICommon.setButtonEnable(wnd.btnTaskBar);
				ALUGUICommon.setGameObjEnable(wnd.btnMainLine, false);
				ALUGUICommon.setGameObjEnable(wnd.btnGotoTask, false);
				ALUGUICommon.setGameObjEnable(wnd.btnTaskReceive, false);
				ALUGUICommon.setGameObjEnable(wnd.btnPlot, true);
				int completeNum = 0;
				// completeNum counts guide tasks that are not UnReach, and the arrow flag turns on
				// at the first Reach task. For states Reach, Recieved, UnReach and UnReach, that
				// gives completeNum 2 and the arrow on, so the label ends in "(2/4)".
				for (int i = 0; i < Singleton<TaskNewMgr>.instance.guideTaskList.Count; i++)
				{
					if (Singleton<TaskNewMgr>.instance.guideTaskList[i].state != TaskStatusType.UnReach)
					{
						if (!isForwardsArrow && Singleton<TaskNewMgr>.instance.guideTaskList[i].state == TaskStatusType.Reach)
						{
							isForwardsArrow = true;
						}
						completeNum++;
					}
				}

				var guideTable = TutorialChapterTaskTable.TutorialChapterTasksByKey(taskChapter);
				// The bar shows the "receive letter" text instead of chapter progress when
				// chapterDic maps this chapter to a tutorial that GetTutorialInfo reports as not
				// done.
				isChangePlot = Singleton<TutorialMgr>.instance.chapterDic != null && Singleton<TutorialMgr>.instance.chapterDic.ContainsKey(taskChapter) && Singleton<TutorialMgr>.instance.GetTutorialInfo(Singleton<TutorialMgr>.instance.chapterDic[taskChapter]) == false;
				if (isChangePlot)
				{
					ALUGUICommon.setLabelTxt(wnd.txtTaskDesc, SLGLanguageSqlite.instance.GetLanguage("ReceiveLetter"));
				}
				else
				{
					ALUGUICommon.setLabelTxt(wnd.txtTaskDesc, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage(guideTable.TutorialChapterName), "(", completeNum, "/", Singleton<TaskNewMgr>.instance.guideTaskList.Count, ")"));
				}
			}
			else
			{
				// For a non-tutorial task, the go button and the receive button are mutually
				// exclusive by state: UnReach shows "go", Reach shows "receive", and any other
				// state shows neither.
				ALUGUICommon.setButtonDisable(wnd.btnTaskBar);
				ALUGUICommon.setGameObjEnable(wnd.btnMainLine, true);
				ALUGUICommon.setGameObjEnable(wnd.btnGotoTask, true);
				ALUGUICommon.setGameObjEnable(wnd.btnPlot, false);
				ALUGUICommon.setGameObjEnable(wnd.btnGotoTask, task.state == TaskStatusType.UnReach);
				ALUGUICommon.setGameObjEnable(wnd.btnTaskReceive, task.state == TaskStatusType.Reach);
				ALUGUICommon.setLabelTxt(wnd.txtTaskDesc, StringUtil.StringBuild(Singleton<TaskNewMgr>.instance.GetTaskDesc(task), "  (", task.progress, "/", task.finishValue, ")"));
				isForwardsArrow = task.state == TaskStatusType.Reach;
			}

			// The effect is chosen by precedence: first the change-plot case, then the arrow case,
			// then the tutorial case, then 0. In the change-plot case the effect plays only when
			// the chapter matches both the current guide chapter and the unlocked chapter level,
			// and no chapter-unlock animation is pending; otherwise it stays 0. Passing 0 discards
			// the current effect.
			int finalSfx = 0;
			if (isChangePlot)
			{
				if (taskChapter == Singleton<TaskNewMgr>.instance.curGuideTaskChapter && !_m_vPlayChapter && Singleton<UnlockFunctionMgr>.instance.curChapterLevel == taskChapter)
				{
					finalSfx = 1066;
				}
			}
			else if (isForwardsArrow)
			{
				finalSfx = 1065;
			}
			else if (task.taskRef.TaskMainType == EnumTagType.Tutorial)
			{
				finalSfx = 121;
			}
			PlayTaskEffect(finalSfx);
		}

		#region 主界面任务特效相关
		/// <summary>
		/// Does nothing when the same effect id is requested and its effect is still alive.
		/// Otherwise it discards the old effect and, for a non-zero id, starts an asynchronous load
		/// anchored under the task bar.
		/// </summary>
		private void PlayTaskEffect(int sfxSubID)
		{
			if (_m_vMainTaskSfx == null || _m_vMainTaskSfx.sfxMono == null || _m_vLastTaskSfxID != sfxSubID)
			{
				_m_vLastTaskSfxID = sfxSubID;
				if (_m_vMainTaskSfx != null)
				{
					_m_vMainTaskSfx.forceDiscard();
					_m_vMainTaskSfx = null;
				}

				if (sfxSubID != 0)
				{
					if (_m_vMainTaskSfx != null && _m_vMainTaskSfx.sfxMono == null)
					{
						_m_vMainTaskSfx = null;
					}
					// _m_vIsLoadMainTaskSfx keeps one load in flight at a time; the callback
					// clears it and stores the loaded object.
					if (_m_vMainTaskSfx == null && !_m_vIsLoadMainTaskSfx)
					{
						_m_vIsLoadMainTaskSfx = true;
						Singleton<ManekiMgr>.instance.PlaySfxByMS(this.wnd.btnTaskBar.transform.position, DmConstant.GuideTaskMainId, sfxSubID, delegate (ManekiObj obj)
						{
							_m_vIsLoadMainTaskSfx = false;
							_m_vMainTaskSfx = obj;
							if (_m_vMainTaskSfx.sfxMono != null)
							{
								_m_vMainTaskSfx.sfxMono.GetComponent<RectTransform>().anchoredPosition = Vector3.zero;
							}
						}, EALUIWndLayer.NORMAL, this.wnd.btnTaskBar.gameObject);
					}
				}
			}
		}
		#endregion

		#region 计算展示任务
		/// <summary>
		/// Selection order: the first receivable task; otherwise the first recommended id, if it is
		/// present in mainLineTaskDic; otherwise the UnReach mainline task with the lowest
		/// RecommendPriority. Returns null when none applies. taskList is a reused scratch list,
		/// cleared before it is filled.
		/// </summary>
		private Task GetShowTask()
		{
			Task curShowTask = null;
			if (Singleton<TaskNewMgr>.instance.canReceiveTaskList.Count == 0)
			{
				if (Singleton<TaskNewMgr>.instance.recommendTaskList.Count > 0)
				{
					var taskID = Singleton<TaskNewMgr>.instance.recommendTaskList[0];
					if (Singleton<TaskNewMgr>.instance.mainLineTaskDic.ContainsKey(taskID))
					{
						curShowTask = Singleton<TaskNewMgr>.instance.mainLineTaskDic[taskID];
					}
				}
				else
				{
					taskList.Clear();
					foreach (var item in Singleton<TaskNewMgr>.instance.mainLineTaskDic)
					{
						if (item.Value.state == TaskStatusType.UnReach)
						{
							taskList.Add(item.Value);
						}
					}

					if (taskList.Count > 0)
					{
						taskList.Sort(SortTask);
						curShowTask = taskList[0];
					}
				}
			}
			else
			{
				// The dictionary indexer throws KeyNotFoundException if the receivable id is
				// missing from mainLineTaskDic.
				curShowTask = Singleton<TaskNewMgr>.instance.mainLineTaskDic[Singleton<TaskNewMgr>.instance.canReceiveTaskList[0]];
			}
			return curShowTask;
		}

		/// <summary>
		/// Ascending by RecommendPriority, so a priority of 1 sorts before 5. List.Sort is not
		/// stable, so tasks with equal priority can come out in any order.
		/// </summary>
		public static int SortTask(Task _t1, Task _t2)
		{
			int result = _t1.taskRef.RecommendPriority;
			return result.CompareTo(_t2.taskRef.RecommendPriority);
		}
		#endregion

		/// <summary>
		/// Passes null, so RefreshUpgradeQueue repaints the queue limits and skips its
		/// building-specific branch.
		/// </summary>
		void OnUpdateVipLevel(object _obj)
		{
			RefreshUpgradeQueue(null);
		}

		/// <summary>
		/// Per-second tick. It updates the activity end-time labels, counts down the two buff
		/// timers, rebuilds the queue list, refreshes the online reward, shows the nearest
		/// trigger-gift deadline, and advances the shortcut entry.
		/// </summary>
		private void OnUpdateTime(object _obj)
		{
			if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Activity, false))
			{
				// Activity groups stored under keys 1 and 2 feed the two countdown labels; each
				// label shows the seconds from the client's current time to the group's endTime.
				if (Singleton<ActivityMgr>.instance.activityDic.ContainsKey(1))
				{
					activityGroup = Singleton<ActivityMgr>.instance.activityDic[1];
					seconds = (int)TimeUtil.GetDeltaTimeInSeconds(activityGroup.endTime, TimeUtil.GetCurrentTimeByClient());
					ALUGUICommon.setLabelTxt(wnd.txtMobilizationTime, TimeUtil.ConvertSecondsToStringByActivity(seconds));
				}
				if (Singleton<ActivityMgr>.instance.activityDic.ContainsKey(2))
				{
					activityGroup = Singleton<ActivityMgr>.instance.activityDic[2];
					seconds = (int)TimeUtil.GetDeltaTimeInSeconds(activityGroup.endTime, TimeUtil.GetCurrentTimeByClient());
					ALUGUICommon.setLabelTxt(wnd.txtStrategiesTime, TimeUtil.ConvertSecondsToStringByActivity(seconds));
				}
			}

			// Both timers write the same label, and ProtectionTime is written second, so it wins
			// while both run. With WarFever 10 and Protection 5, the label shows the text for 5
			// and the timers drop to 9 and 4.
			if (WarFeverTime > 0)
			{
				ALUGUICommon.setLabelTxt(wnd.buffShopCountDownTxt, TimeUtil.ConvertSecondsToStringByActivity(WarFeverTime));
				WarFeverTime--;
			}
			if (ProtectionTime > 0)
			{
				ALUGUICommon.setLabelTxt(wnd.buffShopCountDownTxt, TimeUtil.ConvertSecondsToStringByActivity(ProtectionTime));
				ProtectionTime--;
			}
			ALUGUICommon.setGameObjEnable(wnd.goBuffTime, ProtectionTime > 0 || WarFeverTime > 0);
			UpdateQueue();

			UpdateOnLineReward();

			if (Singleton<RechargeGiftMgr>.instance.TriggerGiftList != null && Singleton<RechargeGiftMgr>.instance.TriggerGiftList.Count > 0)
			{
				ALUGUICommon.setGameObjEnable(wnd.triggerGiftBtn, true);

				// Finds the soonest deadline: the value for index 0 seeds seconds, and any smaller
				// value replaces it. Remaining times of 120, 45 and 300 give 45. A negative result
				// is clamped to 0, and 0 hides the countdown while the gift button stays visible.
				seconds = 0;
				for (int i = 0; i < Singleton<RechargeGiftMgr>.instance.TriggerGiftList.Count; i++)
				{
					if (Singleton<RechargeGiftMgr>.instance.IsHaveGiftTimeData(Singleton<RechargeGiftMgr>.instance.TriggerGiftList[i].getGiftId()))
					{
						int seconds_Temp = (int)TimeUtil.GetDeltaTimeInSeconds(Singleton<RechargeGiftMgr>.instance.GetRechargeGiftTimeData(Singleton<RechargeGiftMgr>.instance.TriggerGiftList[i].getGiftId()), TimeUtil.GetCurrentTimeByClient());
						if (i == 0)
						{
							seconds = seconds_Temp;
						}
						else if (seconds > seconds_Temp)
						{
							seconds = seconds_Temp;
						}
					}
				}
				if (seconds < 0)
				{
					seconds = 0;
				}
				if (seconds == 0)
				{
					ALUGUICommon.setGameObjEnable(wnd.triggerGiftCountDownGo, false);
				}
				else
				{
					ALUGUICommon.setGameObjEnable(wnd.triggerGiftCountDownGo, true);
					ALUGUICommon.setLabelTxt(wnd.triggerGiftCountDownTxt, TimeUtil.ConvertSecondsToStringByActivity(seconds));
				}
			}
			else
			{
				ALUGUICommon.setGameObjEnable(wnd.triggerGiftBtn, false);
			}
			
			if (null != wnd.ShortcutEntry)
			{
				wnd.ShortcutEntry.DoUpdate();
			}
		}

		/// <summary>
		/// While the countdown is positive, the time text is repainted every tick. Once it reaches
		/// 0, the "can collect" state is painted a single time, because onlineRewardUpdate blocks
		/// repeats until a positive countdown or _onShowWnd sets it again.
		/// </summary>
		public void UpdateOnLineReward()
		{
			if (Singleton<RechargeGiftMgr>.instance.IsCanGetOnlineReward())
			{
				seconds = Singleton<RechargeGiftMgr>.instance.GetOnlineRewardCountDown();
				if (seconds > 0)
				{
					ALUGUICommon.setLabelTxt(wnd.onlineRewardTxt, TimeUtil.ConvertSecondsToStringByActivity(seconds));
					ALUGUICommon.setGameObjEnable(wnd.onlineRewardCanGetGo, false);
					ALUGUICommon.setGameObjEnable(wnd.onlineRewardTimeGo, true);
					onlineRewardUpdate = true;
				}
				else
				{
					if (onlineRewardUpdate)
					{
						ALUGUICommon.setGameObjEnable(wnd.onlineRewardCanGetGo, true);
						ALUGUICommon.setGameObjEnable(wnd.onlineRewardTimeGo, false);
						ALUGUICommon.setLabelTxt(wnd.onlineRewardTxt, SLGLanguageSqlite.instance.GetLanguage("$Go_TaskItem_04"));
						onlineRewardUpdate = false;
					}
				}
			}
		}

		#region 调查&&行军&&治疗
		/// <summary>
		/// Works in two passes. The fill pass runs only while queueRootGo is active. It writes
		/// entries into the fixed slots in this order: spy, marches, hospital, barracks, magic
		/// barracks, science, buildings, apparatus, astrology, wall. The count pass always runs and
		/// feeds the badge, so the badge can exceed the number of slots.
		/// </summary>
		private void UpdateQueue()
		{
			if (wnd.queueRootGo.activeInHierarchy)
			{
				// queueItemIndex is the next free slot; SetQueueItem advances it, and the loop at
				// the end hides every slot at or past it.
				queueItemIndex = 0;
				//刷新调查信息
				foreach (KeyValuePair<long, SpyOnInfo> item in Singleton<InsightEyeMgr>.instance.SpyInfoList)
				{
					SetQueueItem(item.Key, QueueType.Investigation, item.Value.GetRemainTime(), item.Value.GetProgress());
				}
				//刷新行军队列时间
				List<MyWorldMarchInfo> marchingList = Singleton<BattleTeamMgr>.instance.GetGetMyMarchList();
				for (int i = 0; i < marchingList.Count; i++)
				{
					if (null != marchingList[i].SeverMarchInfo)
					{
						var stage = (MarchingStatus)marchingList[i].SeverMarchInfo.getStageType();
						if (stage == MarchingStatus.Marching || stage == MarchingStatus.BackCity)
						{
							// Elapsed time is now minus the stage start, clamped at 0. The
							// remaining time is TotalTime minus elapsed, and progress is elapsed
							// divided by TotalTime. With TotalTime 100 and a start 30 s ago, the
							// slot shows 70 s at 0.3. The list index i is used as the slot id.
							var pasterTime = (float)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), TimeUtil.GetDataTime(marchingList[i].SeverMarchInfo.getStageStartTm()));
							pasterTime = Mathf.Max(0, pasterTime);
							var queueShowTime = marchingList[i].TotalTime - pasterTime;
							SetQueueItem(i, QueueType.Marching, (int)queueShowTime, pasterTime / marchingList[i].TotalTime);
						}
					}
				}
				// queueArmyBuildingModel is reused for three building types in turn; each lookup
				// replaces the previous value.
				queueArmyBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Hospital) as ArmyBuildingModel;
				if (queueArmyBuildingModel != null && queueArmyBuildingModel.BuildingState == ArmyBuildingState.Cure)
				{
					SetQueueItem(queueArmyBuildingModel.BuildingUid, QueueType.Curing, (int)queueArmyBuildingModel.ManageTime, queueArmyBuildingModel.GetManageProgress());
				}

				queueArmyBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks) as ArmyBuildingModel;
				if (queueArmyBuildingModel != null && queueArmyBuildingModel.recruiting != null)
				{
					SetQueueItem(queueArmyBuildingModel.BuildingUid, QueueType.Recruiting, (int)queueArmyBuildingModel.ManageTime, queueArmyBuildingModel.GetManageProgress());
				}

				queueArmyBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.MagicBarracks) as ArmyBuildingModel;
				if (queueArmyBuildingModel != null && queueArmyBuildingModel.recruiting != null)
				{
					SetQueueItem(queueArmyBuildingModel.BuildingUid, QueueType.MagicRecruiting, (int)queueArmyBuildingModel.ManageTime, queueArmyBuildingModel.GetManageProgress());
				}

				//科技
				for (int i = 0; i < Singleton<ScienceModel>.instance.upgradeQueue.Count; i++)
				{
					queueScienceItemModel = Singleton<ScienceModel>.instance.upgradeQueue[i];
					var tempRefData = queueScienceItemModel.RefData;
					SetQueueItem(tempRefData.Id, QueueType.Science, (int)queueScienceItemModel.UpgradeTime, queueScienceItemModel.GetUpgradeProgress());
				}

				//建筑
				for (int i = 0; i < Singleton<CityBuildModel>.instance.upgradeQueue.Count; i++)
				{
					queueBuildingModel = Singleton<CityBuildModel>.instance.upgradeQueue[i];
					SetQueueItem(queueBuildingModel.BuildingUid, QueueType.Building, (int)queueBuildingModel.UpgradeTime, queueBuildingModel.GetUpgradeProgress());
				}

				//器械
				for (int i = 0; i < Singleton<ApparatusModel>.instance.upgradeQueue.Count; i++)
				{
					queueApparatusItemModel = Singleton<ApparatusModel>.instance.upgradeQueue[i];
					var tempRefData = queueApparatusItemModel.RefData;
					SetQueueItem(tempRefData.Id, QueueType.Apparatus, (int)queueApparatusItemModel.UpgradeTime, queueApparatusItemModel.GetUpgradeProgress());
				}
				
				// 占星师
				for (int i = 0; i < Singleton<AstrologyModel>.instance.upgradeQueue.Count; i++)
				{
					queueAstrologyItemModel = Singleton<AstrologyModel>.instance.upgradeQueue[i];
					var tempRefData = queueAstrologyItemModel.RefData;
					SetQueueItem(tempRefData.Id, QueueType.Astrology, (int)queueAstrologyItemModel.UpgradeTime, queueAstrologyItemModel.GetUpgradeProgress());
				}

				//城墙恢复
				wallBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.CityWall) as WallBuidlingModel;
				if (wallBuildingModel != null && wallBuildingModel.IsRecover)
				{
					SetQueueItem(wallBuildingModel.BuildingUid, QueueType.WallHp, (int)wallBuildingModel.RecoverTime, wallBuildingModel.GetRecoverProgress());
				}

				for (int i = 0; i < wnd.queueItemList.Length; i++)
				{
					wnd.queueItemList[i].gameObject.SetActive(i < queueItemIndex);
				}
			}

			// The count uses slightly different rules from the fill pass: every spy entry counts
			// whatever its time, while the other sources count only with positive time.
			queueItemCount = Singleton<InsightEyeMgr>.instance.SpyInfoList.Count;
			List<MyWorldMarchInfo> marchingList1 = Singleton<BattleTeamMgr>.instance.GetGetMyMarchList();
			for (int i = 0; i < marchingList1.Count; i++)
			{
				if (null != marchingList1[i].SeverMarchInfo)
				{
					var stage1 = (MarchingStatus)marchingList1[i].SeverMarchInfo.getStageType();
					if (stage1 == MarchingStatus.Marching || stage1 == MarchingStatus.BackCity)
					{
						queueItemCount++;
					}
				}
			}

			for (int i = 0; i < Singleton<CityBuildModel>.instance.upgradeQueue.Count; i++)
			{
				if (Singleton<CityBuildModel>.instance.upgradeQueue[i].UpgradeTime > 0)
				{
					queueItemCount++;
				}
			}
			queueArmyBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks) as ArmyBuildingModel;
			if (queueArmyBuildingModel != null && queueArmyBuildingModel.recruiting != null && queueArmyBuildingModel.ManageTime > 0)
			{
				queueItemCount++;
			}
			queueArmyBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.MagicBarracks) as ArmyBuildingModel;
			if (queueArmyBuildingModel != null && queueArmyBuildingModel.recruiting != null && queueArmyBuildingModel.ManageTime > 0)
			{
				queueItemCount++;
			}
			queueArmyBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Hospital) as ArmyBuildingModel;
			if (queueArmyBuildingModel != null && queueArmyBuildingModel.BuildingState == ArmyBuildingState.Cure && queueArmyBuildingModel.ManageTime > 0)
			{
				queueItemCount++;
			}
			for (int i = 0; i < Singleton<ScienceModel>.instance.upgradeQueue.Count; i++)
			{
				if (Singleton<ScienceModel>.instance.upgradeQueue[i].UpgradeTime > 0)
				{
					queueItemCount++;
				}
			}
			for (int i = 0; i < Singleton<ApparatusModel>.instance.upgradeQueue.Count; i++)
			{
				if (Singleton<ApparatusModel>.instance.upgradeQueue[i].UpgradeTime > 0)
				{
					queueItemCount++;
				}
			}
			for (int i = 0; i < Singleton<AstrologyModel>.instance.upgradeQueue.Count; i++)
			{
				if (Singleton<AstrologyModel>.instance.upgradeQueue[i].UpgradeTime > 0)
				{
					queueItemCount++;
				}
			}
			//城墙恢复
			wallBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.CityWall) as WallBuidlingModel;
			if (wallBuildingModel != null && wallBuildingModel.IsRecover)
			{
				queueItemCount++;
			}
			// A drop in the count plays a one-shot clip. Because oldQueueItemCount starts at -1,
			// the first count after show or discard never plays it.
			if (oldQueueItemCount > queueItemCount)
			{
				Singleton<PlayAudioMgr>.instance.playOneShotClip(20053);
			}
			// The badge and root visibility are touched only when the count changes. A count of 0
			// hides both. A positive count reopens the root only if the shortcut entry is closed
			// and the toggle is in its expanded state.
			if (oldQueueItemCount != queueItemCount)
			{
				ALUGUICommon.setLabelTxt(wnd.queueCountTxt, queueItemCount);
				if (queueItemCount == 0)
				{
					ALUGUICommon.setGameObjEnable(wnd.queueRootGo, false);
					ALUGUICommon.setGameObjEnable(wnd.queueCountGo, false);
				}
				else
				{
					if (!wnd.ShortcutEntry.GetIsShow() && wnd.queueBtnImag2.activeInHierarchy)
					{
						ALUGUICommon.setGameObjEnable(wnd.queueRootGo, true);	
					}
					ALUGUICommon.setGameObjEnable(wnd.queueCountGo, true);
				}
			}
			oldQueueItemCount = queueItemCount;
		}

		/// <summary>
		/// Saves whether the list was open, so ShowQueue can restore it.
		/// </summary>
		public void HideQueue()
		{
			ALUGUICommon.setGameObjEnable(wnd.queueBtn, false);
			ALUGUICommon.setGameObjEnable(wnd.btnBuidling, false);
			lastQueueIsActive = wnd.queueRootGo.activeInHierarchy;
			if (wnd.queueRootGo.activeInHierarchy)
			{
				wnd.queueRootGo.SetActive(false);
			}
		}

		/// <summary>
		/// Restores the list only if it was open before HideQueue. UpdateQueue is then called
		/// because its fill pass was skipped while the root was inactive.
		/// </summary>
		public void ShowQueue()
		{
			ALUGUICommon.setGameObjEnable(wnd.queueBtn, true);
			ALUGUICommon.setGameObjEnable(wnd.btnBuidling, true);

			if (lastQueueIsActive && !wnd.queueRootGo.activeInHierarchy)
			{
				wnd.queueRootGo.SetActive(true);
				UpdateQueue();
			}
		}

		public void HideMainShortcutEntry()
		{
			if (null != wnd.ShortcutEntry)
			{
				wnd.ShortcutEntry.HideShortcuEntry();
			}
		}
		/// <summary>
		/// Entries with no time left are dropped, and entries beyond the last slot are ignored
		/// silently, so a full list shows the first sources in fill order.
		/// </summary>
		private void SetQueueItem(long _id, QueueType _type, int _time, float _progress)
		{
			if (queueItemIndex < wnd.queueItemList.Length && _time > 0)
			{
				wnd.queueItemList[queueItemIndex].SetInfo(_id, _type, _time, _progress);
				queueItemIndex++;
			}
		}
		#endregion

		#region 入侵提示
		/// <summary>
		/// Shows the scout warning when any invasion will arrive in less than GeneralTable's
		/// EnemyArrivalUnderTimeNoWarning; the scan stops at the first match. An empty list hides
		/// the warning.
		/// </summary>
		private void UpdateMarchInvade(object _obj)
		{
			if (Singleton<PlayerInvadeMgr>.instance.playerInvadeList.Count == 0)
			{
				GUIWndMagicEyeScoutShow.instance.hideWnd();
			}
			else
			{
				bool isShowTips = false;
				for (int i = 0; i < Singleton<PlayerInvadeMgr>.instance.playerInvadeList.Count; i++)
				{
					if (Singleton<PlayerInvadeMgr>.instance.playerInvadeList[i].GetRemainTime() < GeneralTable.Instance.EnemyArrivalUnderTimeNoWarning)
					{
						isShowTips = true;
						break;
					}
				}
				if (isShowTips)
				{
					GUIWndMagicEyeScoutShow.instance.showWnd();
				}
				else
				{
					GUIWndMagicEyeScoutShow.instance.hideWnd();
				}
			}
			ALUGUICommon.setGameObjEnable(wnd.btnInvade, Singleton<PlayerInvadeMgr>.instance.InvadeCount > 0);
			ALUGUICommon.setLabelTxt(wnd.txtInvadeNum, Singleton<PlayerInvadeMgr>.instance.InvadeCount);
		}
		#endregion

		#region 强度上限提示
		/// <summary>
		/// Each tip turns on when the item's total value reaches its limit from
		/// GetPassiveEffectValueFormula, seeded with the VIP row's base limit. Any exception is
		/// logged and not rethrown, which leaves the tips in their previous state.
		/// </summary>
		private void RefreshPowerMaxTip()
		{
			if (wnd == null)
			{
				return;
			}

			try
			{
				var tempVip = VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
				bool powerMax = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy) >= (Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.EnergyLimit, tempVip.VipEnergyLimit));
				ALUGUICommon.setGameObjEnable(wnd.goStrengthMaxTip, powerMax);
				bool forceMax = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.WarToken) >= (Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarTokenLimit, tempVip.VipWarTokenLimit));
				ALUGUICommon.setGameObjEnable(wnd.goForceMaxTip, forceMax);
				bool executionMax = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.HuntToken) >= (Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.HuntTokenLimit, tempVip.VipHuntTokenLimit));
				ALUGUICommon.setGameObjEnable(wnd.goExecutionMaxTip, executionMax);
				// The bubble animation reacts to the war-token and hunt-token tips only: when both
				// are at their limit, the "Bubble_02" clip plays; when one is, "Bubble" plays. The
				// energy tip does not affect the bubble.
				if (wnd.animaMaxTip != null)
				{
					ALUGUICommon.setGameObjEnable(wnd.animaMaxTip.gameObject, (executionMax || forceMax));
					if (executionMax && forceMax)
					{
						if (wnd.animaMaxTip["Bubble_02"] != null)
						{
							wnd.animaMaxTip.clip = wnd.animaMaxTip["Bubble_02"].clip;
							wnd.animaMaxTip.Play();
						}
					}
					else if (executionMax || forceMax)
					{
						if (wnd.animaMaxTip["Bubble"] != null)
						{
							wnd.animaMaxTip.clip = wnd.animaMaxTip["Bubble"].clip;
							wnd.animaMaxTip.Play();
						}
					}
				}


			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
		}
		#endregion

		#region 刷新队伍管理
		/// <summary>
		/// Shows "marched/total" over the team slots 0 to MaxTeamNum-1. The total counts teams for
		/// which IsMarchLock is true; the first number counts those that also fail
		/// IsMarchingFreeExceptGarrison. With three such teams and one of them busy, the label
		/// reads "1/3".
		/// </summary>
		private void RefreshTeamManage()
		{
			int teamMarched = 0;
			int teamMarch = 0;
			for (int i = 0; i < DmConstant.MaxTeamNum; i++)
			{
				BattleTeamInfo data = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(i);
				if (data.IsMarchLock())
				{
					teamMarch++;
					if (!data.IsMarchingFreeExceptGarrison())
					{
						teamMarched++;
					}
				}
			}
			ALUGUICommon.setLabelTxt(wnd.txtTeamManage, StringUtil.StringBuild(teamMarched, "/", teamMarch));
		}
		#endregion

		#region 刷新活动图标
		public void RefreshActivityIcon()
		{
			ALUGUICommon.setGameObjEnable(wnd.onlineRewardBtn, Singleton<RechargeGiftMgr>.instance.IsCanGetOnlineReward());
		}
		#endregion

		#region 刷新面板
		/// <summary>
		/// Switches the HUD between city and world-map element sets. In the city it also checks the
		/// power tips and may open the daily-login window.
		/// </summary>
		public void RefreshStage(bool _isCity)
		{
			if (null == (object)wnd)
			{
				return;
			}
			if (_isCity)
			{
				RefreshPowerMaxTip();

				if (!Singleton<CharacterMgr>.instance.IsHintDailyLogIn && !Singleton<WCGGame>.instance.isInTutorial)
				{
					GUIWndEveryDayLoad.instance.showWnd();
				}
			}
			if (null != wnd.maincityList)
			{
				for (int i = 0; i < wnd.maincityList.Count; i++)
				{
					ALUGUICommon.setGameObjEnable(wnd.maincityList[i], _isCity);
				}
			}
			if (null != wnd.worldmapList)
			{
				for (int i = 0; i < wnd.worldmapList.Count; i++)
				{
					ALUGUICommon.setGameObjEnable(wnd.worldmapList[i], !_isCity);
				}
			}
			if (!_isCity)
			{
				if (wndPushGuild != null && wndPushGuild.isShow)
				{
					wndPushGuild.hideWnd();
					Debug.LogError("wndPushGuild.hideWnd();");
				}
				RefreshMainUIControl();
			}
			
			// delayRefresh uses button positions from InitFuncPos. While funcPosDic is still null,
			// it runs on a later frame; otherwise it runs immediately.
			Action delayRefresh = delegate
			{
				RefreshAnimMainSample(true);
				Singleton<UnlockFunctionMgr>.instance.ShowUnlock(false);
				// RefreshAnimMainSample already forces the hidden pose while locked; the second
				// call runs only when the lock survived the first call, which clears it in the
				// main city or during the tutorial.
				if (isLockMainState)
				{
					RefreshAnimMainSample(false);
				}
				RefreshActivityIcon();
			};
			
			if (funcPosDic == null)
			{
				ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(delayRefresh));
			}
			else
			{
				delayRefresh();
			}
		}
		#endregion

		#region 跳转主城
		/// <summary>
		/// _city false enters the world map and true enters the main city. Either switch is skipped
		/// if that scene is already the current one and the window is shown; _willOpen also skips
		/// it when the window is currently hidden.
		/// </summary>
		public void GoToMainCity(bool _city, bool _cloud = false, bool _music = false, bool _willOpen = false)
		{
			if (!_city)
			{
				if (WCGGUISceneMain.instance.viewType != SLGUIViewType.WORLDMAP || (!_willOpen && !SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.isShow))
				{
					// A player who has never renamed is sent to the role-name input first, and the
					// scene change is abandoned.
					if (Singleton<CharacterMgr>.instance.ReNameTimes == 0)
					{
						GUIWndBlankMask.instance.OpenWindow();
						GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("PlayerNameFirst"),
							delegate
							{
								GUIWndBlankMask.instance.CloseWindow();
								GUIWndGeneralTextInput.instance.OpenGeneralInput(CreateNameType.RoleName);
							});
						return;
					}
					Singleton<WorldMapMgr>.instance.showCloud = _cloud;
					WCGGUISceneMain.instance.enterScene(SLGUIViewType.WORLDMAP);
					if (_music)
					{
						Singleton<PlayAudioMgr>.instance.playBackgroundMusic(GeneralTable.Instance.BGMWorld);
					}
				}
			}
			if (_city)
			{
				if (WCGGUISceneMain.instance.viewType != SLGUIViewType.MAINCITY || (!_willOpen && !SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.isShow))
				{
					// showCloud is set before enterScene, and the world map's OnQuit runs before
					// the city scene is entered.
					Singleton<WorldMapMgr>.instance.showCloud = _cloud;
					Singleton<WorldMapMgr>.instance.OnQuit();
					WCGGUISceneMain.instance.enterScene(SLGUIViewType.MAINCITY);
					if (_music)
					{
						Singleton<PlayAudioMgr>.instance.playBackgroundMusic(GeneralTable.Instance.BGMCity);
					}
				}
			}
		}
		#endregion

		#region 跳转指定坐标
		/// <summary>
		/// The minimap centres on the last camera centre when no map menu is open, and on the last
		/// operated tile otherwise. It sends two requests and stores a callback on WorldMapCityMgr;
		/// the minimap opens only when that manager invokes the callback.
		/// </summary>
		void OnClickMiniMap(GameObject go)
		{
			Vector2 center = worldMapMenuType == WorldMapMenuType.None ? Singleton<WorldMapMgr>.instance.lastCenterCoordinate : Singleton<WorldMapMgr>.instance.LastOpCoordinate;
			MiniWorldMapMgr.instance.InitPointPos(true, center);
			WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_039_GetCityInfoList());
			WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_056_GetWorldCityRecord());
			Singleton<WorldMapCityMgr>.instance.reqCityListAction = delegate ()
			{
				GUIWndMiniMap.instance.showWnd();
			};
		}
		#endregion

		#region 功能
		private void EnterWorldMapStage(GameObject go)
		{
			// Until tutorial step 3002 is done with the tutorial toggle on, the button opens a
			// guide dialogue instead of leaving the city.
			if (Singleton<TutorialMgr>.instance.tutorialToggle && !Singleton<TutorialMgr>.instance.GetTutorialInfo(3002))
			{
				GUIWndNoviceGuideDialogue.instance.OpenWnd(67);
				return;
			}
			CityBuildMgr.instance.CancleBuilding();
			GoToMainCity(false, true, true);
		}

		private void EnterCityStage(GameObject go)
		{
			// Clicks are ignored while the blank mask window is showing.
			if (GUIWndBlankMask.instance.isShow)
			{
				return;
			}
			GoToMainCity(true, true, true);
		}
		#endregion
		#region 玩家Buff商店
		private void BtnBuffShopOnClick(GameObject go)
		{
			GUIWndPlayerBuff.instance.showWnd();
		}
		#endregion
		#region 英雄信息界面
		void HeroInfoBtnOnClick(GameObject go)
		{
			GUIWndHeroListNew.instance.OpenWnd();
		}
		#endregion

		#region 建筑商店
		private void onClickBuidlingShopBtn(GameObject go)
		{
			QuickSkipUi.OpenBuildingShop();
		}

		#endregion

		#region 充值商店
		private void onClickRechargeShop(GameObject go)
		{
			GUIWndShop.instance.OpenWindow(EnumShopType.Diamond);
		}

		/// <summary>
		/// Order matters: the menu is reset and closed, WorldMapMgr is told about the type change,
		/// and only then is the move request sent.
		/// </summary>
		private void MakeSureMoveCity()
		{
			worldMapMenuType = WorldMapMenuType.None;
			RefreshWorldMapMenuState();
			Singleton<WorldMapMgr>.instance.ChgMapMenuType(worldMapMenuType);
			Singleton<WorldMapMgr>.instance.SendMoveCity();
		}
		
		/// <summary>
		/// Three paths, based on WorldMapMgr.canMove and the senior move roll count. canMove 0 only
		/// shows a tip. With no rolls, the player confirms a diamond purchase, and the diamond
		/// check runs inside the confirm callback. With rolls, the player confirms the roll count,
		/// and a second confirm follows when canMove is not 1.
		/// </summary>
		public void SendMoveCity()
		{
			int rollID = Singleton<ItemMgr>.instance.GetItemID(EnumItemType.SeniorMoveRoll);
			int rollCount = Singleton<ItemMgr>.instance.GetItemCount(rollID);
			var tip = string.Empty;
			var rollItem = ItemTable.ItemsByKey(rollID);
			if (Singleton<WorldMapMgr>.instance.canMove == 0)
			{
				GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CityCantMoveTo"));
			}
			else if (rollCount == 0)
			{
				if (string.IsNullOrEmpty(seniorMoveRollName))
				{
					seniorMoveRollName = SLGLanguageSqlite.instance.getLanguage(rollItem.NameKey);
				}

				// When teams are still away, their number is put in front of the warning.
				var marchingCount = GetTeamMarchingNum();
				if (marchingCount > 0)
				{
					tip = SLGLanguageSqlite.instance.getLanguage("MovedCityTeamTips", marchingCount);
				}

				tip = StringUtil.StringBuild(tip, SLGLanguageSqlite.instance.getLanguage("ConfirmCityMove_3", rollItem.DiamondPrice));
				if (Singleton<WorldMapMgr>.instance.canMove != 1)
				{
					tip = StringUtil.StringBuild(tip, "\n\n", SLGLanguageSqlite.instance.getLanguage("ConfirmCityMove_4"));
				}
				GUIWndGeneralConfirm.instance.OpenShowInfoWnd(tip, SLGLanguageSqlite.instance.getLanguage("$Go_ResBundleListItem_01"), SLGLanguageSqlite.instance.getLanguage("$Cancel"), delegate
				{
					// When the player can afford the price, the city moves; otherwise a shortage
					// dialogue offers the gift-bag list.
					if (Singleton<ItemMgr>.instance.IsEnough(1, rollItem.DiamondPrice))
					{
						GUIWndGeneralConfirm.instance.hideWnd();
						MakeSureMoveCity();
						return;
					}
					tip = SLGLanguageSqlite.instance.getLanguage("ConfirmLackOfDiamond");
					GUIWndGeneralConfirm.instance.OpenShowInfoWnd(tip, delegate
					{
						GuiWndRechargeGiftBagList.instance.showWnd();
					}, null, true);
				}, null);
			}
			else
			{
				GUIWndGeneralConfirm.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("ConfirmCityMove_1", rollCount), delegate
				{
					// tip is captured by the lambdas and rebuilt inside the callback, so the text
					// reflects marches at confirm time. With 2 rolls, canMove 1 and one team out,
					// the first dialogue shows the count and confirming moves directly without a
					// second dialogue.
					tip = string.Empty;
					var marchingCount = GetTeamMarchingNum();
					if (marchingCount > 0)
					{
						tip = StringUtil.StringBuild(SLGLanguageSqlite.instance.getLanguage("MovedCityTeamTips", marchingCount), "\n");
					}
					if (Singleton<WorldMapMgr>.instance.canMove != 1)
					{
						tip = StringUtil.StringBuild(tip, SLGLanguageSqlite.instance.getLanguage("ConfirmCityMove_4"));
						GUIWndGeneralConfirm.instance.OpenShowInfoWnd(tip, () =>
						{
							MakeSureMoveCity();
						}, null, true);
					}
					else
					{
						GUIWndGeneralConfirm.instance.hideWnd();
						MakeSureMoveCity();
					}
				}, null, false);
			}
		}

		/// <summary>
		/// Counts teams for which IsMarchLock is true and IsMarchingFree is false.
		/// RefreshTeamManage uses IsMarchingFreeExceptGarrison instead, so the two counts can
		/// differ.
		/// </summary>
		private int GetTeamMarchingNum()
		{
			int teamMarched = 0;
			for (int i = 0; i < DmConstant.MaxTeamNum; i++)
			{
				BattleTeamInfo data = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(i);
				if (data.IsMarchLock() && !data.IsMarchingFree())
				{
					teamMarched++;
				}
			}
			return teamMarched;
		}
		#endregion

		private void OnClickBuidlingBtn(GameObject go)
		{
			QuickSkipUi.OpenBulidingList();
		}

		private void OnClickArmyBuildingBtn(GameObject go)
		{
			QuickSkipUi.OpenSoliderListWnd();
		}

		void OnClickBackpack(GameObject go)
		{
			GUIWndBackpackView.instance.OpenWnd();
		}

		private void OnClickRadar(GameObject go)
		{
			GUIWndRadar.instance.OpenWindow();
		}

		private void OnClickFocuseOnCastle(GameObject go)
		{
			Singleton<WorldMapMgr>.instance.GoToCoordinate(Singleton<CharacterMgr>.instance.Pos, false, true, false, 1);
		}

		void OnClickBookmarksView(GameObject go)
		{
			WCGGSClientListener.instance.sendMesByLog(GCWriter_009_001_BookmarkList.make_009_001_BookmarkList());
			GUIWndBookmarksView.instance.OpenBookmarksViewWnd();
		}

		private void OnClickProsperity(GameObject go)
		{
			GUIWndProsperity.instance.InitWnd();
		}

		private void OnClickLevel(GameObject go)
		{
			GUIWndChapter.instance.OpenWndByReward();
		}

		private void BtnHomeOnClick(GameObject go)
		{
			// The team window opens only from the march-list callback, after BattleTeamMgr has
			// answered.
			Singleton<BattleTeamMgr>.instance.RequestGetMyMarchList(GetMyMarchListCallBack);
		}

		void OnClickHeadBtn(GameObject go)
		{
			CityBuildMgr.instance.CancleBuilding();
			GUIWndPlayerInfoDetail.instance.OpenWnd();
		}

		private void OnClickTask(GameObject go)
		{
			GUIWndTaskListNew.instance.OpenWnd();
		}

		void GetMyMarchListCallBack()
		{
			GUIWndTeamArrange.instance.showWnd();
		}

		private void OnClickGuild(GameObject go)
		{
			if (!Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Guild, true))
			{
				return;
			}
			CityBuildMgr.instance.CancleBuilding();
			// Members get the guild window and the main HUD is hidden; non-members get the join
			// window instead.
			if (Singleton<GuildMgr>.instance.IsGuildMember())
			{
				hideWnd();
				GUIWndGuild.instance.OpenGuildWnd(GuildTogType.GuildInfo);
			}
			else
			{
				GUIWndGuildNone.instance.OpenWnd();
			}
		}

		private void OnClickGuildHelp(GameObject go)
		{
			if (!Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Guild, true))
			{
				return;
			}
			Singleton<GuildMgr>.instance.Send_GCWriter_010_035_GuildOneKeyHelp();
		}

		void OnClickGold(GameObject go)
		{
			GUIWndResBundleUse.instance.OpenWindow(EnumItemType.Gold);
		}

		void OnClickGrain(GameObject go)
		{
			GUIWndResBundleUse.instance.OpenWindow(EnumItemType.Grain);
		}

		void OnClickWood(GameObject go)
		{
			GUIWndResBundleUse.instance.OpenWindow(EnumItemType.Wood);
		}

		void OnClickStone(GameObject go)
		{
			GUIWndResBundleUse.instance.OpenWindow(EnumItemType.Stone);
		}

		void OnClickIron(GameObject go)
		{
			GUIWndResBundleUse.instance.OpenWindow(EnumItemType.Iron);
		}

		private void OnClickMail(GameObject go)
		{
			GUIWndMailList.instance.OpenWindow(true);
		}

		void BattleTeamOnClick(GameObject go)
		{
			GUIWndTeamEdit.instance.showWnd();
		}

		void OnClickTaskBar(GameObject go)
		{
			// The chapter window is stored as TutorialMgr's callback before the trigger request,
			// so that TutorialMgr can open it later.
			Singleton<TutorialMgr>.instance.chapterAction = delegate ()
			{
				GUIWndNoviceGuideChapter.instance.showWnd();
			};
			Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
		}

		private void OnClickTaskGo(GameObject go)
		{
			var task = Singleton<TaskNewMgr>.instance.recommendTask;
			if (task == null)
			{
				return;
			}
			Singleton<TaskNewMgr>.instance.TaskJumpGo(task);
		} 

		private void OnClickActivityResident(GameObject _go)
		{
			GUIWndActivityResident.instance.showWnd();
		}

		private void OnClickActivity(GameObject go)
		{
			GUIWndActivity.instance.showWnd();
		}

		private void OnClickRechargeGiftBagBtn(GameObject go)
		{
			GuiWndRechargeGiftBagList.instance.showWnd();
		}

		private void OnClickInvade(GameObject go)
		{
			GUIWndInvade.instance.OpenWindow();
		}

		/// <summary>
		/// Collapsing hides the root. Expanding shows it and calls UpdateQueue, because the fill
		/// pass skipped the slots while the root was hidden.
		/// </summary>
		private void OnClickQueueBtn(GameObject go)
		{
			//队列开关
			if (wnd.queueBtnImag2.activeInHierarchy)
			{
				wnd.queueBtnImag1.SetActive(true);
				wnd.queueBtnImag2.SetActive(false);
				wnd.queueRootGo.SetActive(false);
			}
			else
			{
				wnd.queueBtnImag1.SetActive(false);
				wnd.queueBtnImag2.SetActive(true);
				wnd.queueRootGo.SetActive(true);
				UpdateQueue();
			}
		}

		private void OnClickCapital(GameObject _go)
		{
			GUIWndCityContentionWar.instance.OpenWnd();
		}

		private void OnClickAddDiamond(GameObject _go)
		{
			GuiWndRechargeGiftBagList.instance.showWnd();
		}

		private void OnClickGoto(GameObject _go)
		{
			// Pre-fills the coordinate input with the current centre labels written by
			// RefreshCenterPos.
			if (null == (object)wnd || null == (object)wnd.lbl_PosX || null == (object)wnd.lbl_PosY)
			{
				return;
			}
			GUIWndInputCoordinates.instance.showWnd();
			GUIWndInputCoordinates.instance.SetCoordinate(wnd.lbl_PosX.text, wnd.lbl_PosY.text);
		}

		private void OnClickUpOpen(GameObject _go)
		{
			RefreshAnimUp(true);
		}

		private void OnClickUpClose(GameObject _go)
		{
			RefreshAnimUp(false);
		}

		private void OnClickRightDownOpen(GameObject _go)
		{
			RefreshAnimRightDown(true);
		}

		private void OnClickRightDownClose(GameObject _go)
		{
			RefreshAnimRightDown(false);
		}

		private void OnClickOnlineRewardBtn(GameObject _go)
		{
			Singleton<RechargeGiftMgr>.instance.OpenRewardWin();
		}

		private void OnClickSevenDayRewardBtn(GameObject _go)
		{
			GuiWndDailyCheckin.instance.showWnd();
		}

		private void OnClickTriggerGiftBtn(GameObject _go)
		{
			GuiWndTriggerGiftBag.instance.showWnd();
		}
		
		private void OnClickHideMainUI(GameObject _go)
		{
			// Passes _clickBtn true, so on the world map the lock state follows the click.
			RefreshAnimMain(!showMainUI, true);
		}

		private void OnClickRoadToConquest(GameObject _go)
		{
			GUIWndActivityRoadToConquest.instance.showWnd();
		}
		#region 世界地图菜单
		/// <summary>
		/// Returns early only when both the current and the new type are None, so repeated closes
		/// don't replay the sound or hide the window again. Otherwise the type, resource type and
		/// position are stored before the sound, the window refresh and the WorldMapMgr
		/// notification read them.
		/// </summary>
		public void SetWorldMapMenuType(WorldMapMenuType _type, Vector2 _coordinate, WorldMapMenuResType _resType = WorldMapMenuResType.None)
		{
			if (worldMapMenuType == _type && _type == WorldMapMenuType.None)
			{
				return;
			}
			worldMapMenuType = _type;
			_m_vMenuType = _resType;
			menuPos = _coordinate;

			PlayClickSound();
			RefreshWorldMapMenuState(menuPos, _resType);
			Singleton<WorldMapMgr>.instance.ChgMapMenuType(_type);
		}

		/// <summary>
		/// The form the world-map select window calls to close the menu: the type changes, the last
		/// menu position and no resource type are kept.
		/// </summary>
		public void SetWorldMapMenuType(WorldMapMenuType _type)
		{
			SetWorldMapMenuType(_type, menuPos);
		}
		
		/// <summary>
		/// Only Menu clicks on Space, PlayerCity or WorldCity play a clip; other resource types
		/// stay silent.
		/// </summary>
		private void PlayClickSound()
		{
			if (worldMapMenuType == WorldMapMenuType.Menu)
			{
				int manualResID = 0;
				switch (_m_vMenuType)
				{
					case WorldMapMenuResType.Space:
					{
						manualResID = 20091;
						break;
					}
					case WorldMapMenuResType.PlayerCity:
					case WorldMapMenuResType.WorldCity:
					{
						manualResID = 20090;
						break;
					}
				}

				if (manualResID != 0)
				{
					Singleton<PlayAudioMgr>.instance.playOneShotClip(manualResID);
				}
			}
		}

		private void RefreshWorldMapMenuState()
		{
			RefreshWorldMapMenuState(menuPos);
		}

		/// <summary>
		/// Only the Menu type opens the select window at the coordinate. None also clears
		/// WorldMapMgr.isOp, and any other type just hides the window.
		/// </summary>
		private void RefreshWorldMapMenuState(Vector2 _coordinate, WorldMapMenuResType _type = WorldMapMenuResType.None)
		{
			if (null == (object)wnd)
			{
				return;
			}
			switch (worldMapMenuType)
			{
				case WorldMapMenuType.None:
					{
						Singleton<WorldMapMgr>.instance.isOp = false;
						GUIWndWorldMapSelect.instance.hideWnd();
					}
					break;

				case WorldMapMenuType.Menu:
					{
						GUIWndWorldMapSelect.instance.OpenWindow(true, _coordinate, _type);
					}
					break;

				default:
					{
						GUIWndWorldMapSelect.instance.hideWnd();
					}
					break;
			}
		}

		/// <summary>
		/// Places the pointer on a circle of radius 84 around its parent, pointing the opposite way
		/// from _angle. For _angle 0: angle 180, cos is -1, so disX is 84 and disY is about 0, and
		/// the pointer is rotated 180°. Distances show two decimals, so 3.14159 reads "3.14".
		/// </summary>
		public void RefreshFocusOn(float _angle, float _distance, bool _isHide = false)
		{
			if (null == (object)wnd)
			{
				return;
			}
			if (_isHide)
			{
				wnd.BtnFocuseOnCastle.SetActive(false);
				return;
			}

			wnd.BtnFocuseOnCastle.SetActive(true);
			wnd.lblDistance.text = _distance.ToString("F2");
			float angle = _angle + 180;
			float radius = -84;
			float disX = radius * Mathf.Cos(angle * Mathf.PI / 180);
			float disY = radius * Mathf.Sin(angle * Mathf.PI / 180);

			Vector2 rotation = wnd.point.transform.localEulerAngles;
			wnd.point.transform.localEulerAngles = new Vector3(rotation.x, rotation.y, angle);
			wnd.point.transform.localPosition = new Vector3(disX, disY, 0F);
		}

		/// <summary>
		/// Only an open Menu follows the map; other menu types ignore position updates.
		/// </summary>
		public void RefreshWorldMapMenuPosition(Vector3 _pos)
		{
			if (null == (object)wnd)
			{
				return;
			}
			switch (worldMapMenuType)
			{
				case WorldMapMenuType.Menu:
					GUIWndWorldMapSelect.instance.SetPosition(_pos);
					break;

				default:
					break;
			}
		}

		#endregion
		public void RefreshCenterPos(Vector2 _center)
		{
			if (null == (object)wnd)
			{
				return;
			}
			ALUGUICommon.setLabelTxt(wnd.lbl_PosX, _center.x);
			ALUGUICommon.setLabelTxt(wnd.lbl_PosY, _center.y);
		}

		#region 雷达搜寻动画

		/// <summary>
		/// Stopping rewinds the "Google" state to time 0 and samples it so the first frame is
		/// applied. Then it stops the animation and zeroes the anchored y that the animation may
		/// have moved.
		/// </summary>
		public void PlaySearchAnim(bool _play = true)
		{
			if (null != wnd && null != wnd.aniSearch)
			{
				if (_play)
				{
					wnd.aniSearch.Play();
				}
				else
				{
					if (null != wnd.aniSearch["Google"])
					{
						wnd.aniSearch["Google"].time = 0;
					}
					wnd.aniSearch.Sample();
					wnd.aniSearch.Stop();
					var trans = wnd.aniSearch.transform.GetComponent<RectTransform>();
					if (trans != null)
					{
						trans.anchoredPosition = new Vector2(trans.anchoredPosition.x, 0);
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// The first call creates the player-info helper, and later calls show it. The head icon
		/// comes from MasterIconDocTable keyed by the player's HeadId.
		/// </summary>
		private void InitPlayInfo()
		{
			if (wnd.gUIMonoPlayerInfo != null && gUIWndPlayerInfo == null)
			{
				gUIWndPlayerInfo = new GUIWndPlayerInfo(wnd.gUIMonoPlayerInfo);
			} 
			else
			{
				gUIWndPlayerInfo.showWnd();
			}	

			//初始化玩家主界面数据
			var tempData = MasterIconDocTable.MasterIconDocsByKey(Singleton<CharacterMgr>.instance.HeadId);
			headIcon.setTexture(tempData.MasterIcon.Value.MainId, tempData.MasterIcon.Value.SubId);
			ALUGUICommon.setGameObjEnable(wnd.headRedPoint, Singleton<LordModel>.instance.IteriorNum > 0 || Singleton<LordModel>.instance.MilitaryNum > 0);
		}

		/// <summary>
		/// Each slider shows amount divided by warehouse capacity. Unity's Slider clamps value to
		/// its range, so with capacity 1000 and 1500 wood the slider reads 1 and the max marker
		/// shows. Gold has no slider, and nothing is repainted if there is no warehouse.
		/// </summary>
		private void InitResource()
		{
			ALUGUICommon.setLabelTxt(wnd.txtGold, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Gold)));
			ALUGUICommon.setLabelTxt(wnd.txtGrain, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Grain)));
			ALUGUICommon.setLabelTxt(wnd.txtIron, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Iron)));
			ALUGUICommon.setLabelTxt(wnd.txtStone, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Stone)));
			ALUGUICommon.setLabelTxt(wnd.txtWood, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Wood)));
			ALUGUICommon.setLabelTxt(wnd.txtUpgradeQueue, Singleton<CityBuildModel>.instance.upgradeQueue.Count + "/" + Singleton<CharacterMgr>.instance.HoldUpgradeNum);
			ALUGUICommon.setLabelTxt(wnd.txtArmyUpgradeQueue, Singleton<CityBuildModel>.instance.ArmsBuildingRuningCount + "/" + Singleton<CharacterMgr>.instance.HoldArmsBuildingNum);
			ALUGUICommon.setGameObjEnable(wnd.btnArmyBuilding, Singleton<CharacterMgr>.instance.HoldArmsBuildingNum > 0);
			//资源进度条
			BaseBuildingModel warehouseModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Warehouse);
			if (null != warehouseModel)
			{
				var warehouseBuildingInfo = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(warehouseModel.RefData.Id, warehouseModel.Level);
				var warehouseRefData = BuildingWarehouseTable.BuildingWarehousesByKey(warehouseBuildingInfo);
				wnd.sliderWood.value = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Wood) / (float)warehouseRefData.Capacity;
				wnd.sliderStone.value = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Stone) / (float)warehouseRefData.Capacity;
				wnd.sliderIron.value = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Iron) / (float)warehouseRefData.Capacity;
				wnd.sliderGrain.value = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Grain) / (float)warehouseRefData.Capacity;
				ALUGUICommon.setGameObjEnable(wnd.goMaxWood, wnd.sliderWood.value == 1);
				ALUGUICommon.setGameObjEnable(wnd.goMaxStone, wnd.sliderStone.value == 1);
				ALUGUICommon.setGameObjEnable(wnd.goMaxIron, wnd.sliderIron.value == 1);
				ALUGUICommon.setGameObjEnable(wnd.goMaxGrain, wnd.sliderGrain.value == 1);
			}
		}

		/// <summary>
		/// Initial red-dot pass at show time; the registered handlers keep the individual dots
		/// current after that.
		/// </summary>
		private void RefreshRedIcon()
		{
			ALUGUICommon.setGameObjEnable(wnd.goHeroRedIcon, GUIWndHeroInfoNEW.instance.GetShowRed());
			ALUGUICommon.setGameObjEnable(wnd.goBackpackRedIcon, GUIWndBackpackView.instance.GetExistCanMerge(Singleton<ItemMgr>.instance.GetBackpackItemList(EnumItemType.EquipChip)) || GUIWndBackpackView.instance.GetExistCanMerge(Singleton<ItemMgr>.instance.GetBackpackItemList(EnumItemType.HeroCardShard)));
			ALUGUICommon.setGameObjEnable(wnd.goGuildRedIcon, GUIWndGuild.instance.GetGuildRedCount() > 0);
			ALUGUICommon.setGameObjEnable(wnd.goShopRedIcon, Singleton<ShopMgr>.instance.RedIconNum.Count > 0);
			ALUGUICommon.setGameObjEnable(wnd.goActivityRedIcon, Singleton<ActivityMgr>.instance.IsHaveNewActivity());
			ALUGUICommon.setGameObjEnable(wnd.goActivityDailyRedIcon, Singleton<ActivityMgr>.instance.IsHaveNewActivity(true));
			ALUGUICommon.setGameObjEnable(wnd.goTaskRedIcon, Singleton<TaskNewMgr>.instance.IsHaveTaskRed());
			ALUGUICommon.setGameObjEnable(wnd.goDungeonRedIcon, Singleton<LevelMgr>.instance.IsHaveLevelStarReward());
			ALUGUICommon.setGameObjEnable(wnd.goHegemonyRedIcon, Singleton<WorldMapCityMgr>.instance.GetHegemonyRed());
			ALUGUICommon.setGameObjEnable(wnd.goRoadToConquestRed, HasRecieveConquestTask());

			ALUGUICommon.setGameObjEnable(wnd.goMailRedDot, Singleton<MailMgr>.instance.unReadNum > 0);
			ALUGUICommon.setLabelTxt(wnd.txtMailRedDotNum, Singleton<MailMgr>.instance.unReadNum);
			ALUGUICommon.setGameObjEnable(wnd.btnInvade, Singleton<PlayerInvadeMgr>.instance.InvadeCount > 0);
			ALUGUICommon.setLabelTxt(wnd.txtInvadeNum, Singleton<PlayerInvadeMgr>.instance.InvadeCount);
			RefreshTeamRedPoint(null);
			RefreshBuildingShopRedPoint();
			OnUpdateGuildHelpRed(null);

			ALUGUICommon.setGameObjEnable(wnd.ShortcutEntry.redPointGo, !isClickShortcutEntry);

			RefreshRechargeGiftDayRewardRedIcon();
		}
		#region 奇袭胜利特效表现

		/// <summary>
		/// The payload is an SlgMsgInt holding a world city id. The victory window opens only for a
		/// city that is Safe and owned by the player's non-zero guild id.
		/// </summary>
		private void ShowSucceedWin(object _objs)
		{
			var msg = (SlgMsgInt)_objs;
			if (Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(msg.value))
			{
				var city = Singleton<WorldMapCityMgr>.instance.WorldCityDic[msg.value];
				if (city.state == WorldCityState.Safe && city.ownGuildId != 0 && city.ownGuildId == Singleton<CharacterMgr>.instance.GuildId)
				{
					GUIWndVictoryInSiege.instance.showWnd();
				}
			}
		}

		#endregion

		public void RefreshTeamRedPoint(object _objs)
		{
			ALUGUICommon.setGameObjEnable(wnd.goTeamRedIcon, Singleton<BattleTeamMgr>.instance.GetAllNormalTeamRedpoint());
		}

		#region 聊天内容更新
		public void RefreshMainChat()
		{
			mainChatWnd.RefreshInfo(Singleton<ChatMgr>.instance.GetRecentChatInfoList());
		}
		#endregion

		#region 资源更新和状态更新
		private void RefreshGold(object _objs)
		{
			ALUGUICommon.setLabelTxt(wnd.txtGold, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Gold)));
		}

		/// <summary>
		/// Same steps as InitResource, for iron alone, plus a pulse on the label.
		/// </summary>
		private void RefreshIron(object _objs)
		{
			ALUGUICommon.setLabelTxt(wnd.txtIron, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Iron)));
			ironHeart.Trigger();
			BaseBuildingModel warehouseModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Warehouse);
			if (null != warehouseModel)
			{
				var warehouseBuildingInfo = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(warehouseModel.RefData.Id, warehouseModel.Level);
				var warehouseRefData = BuildingWarehouseTable.BuildingWarehousesByKey(warehouseBuildingInfo);
				wnd.sliderIron.value = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Iron) / (float)warehouseRefData.Capacity;
				ALUGUICommon.setGameObjEnable(wnd.goMaxIron, wnd.sliderIron.value == 1);
			}
		}

		private void RefreshGrain(object _objs)
		{
			ALUGUICommon.setLabelTxt(wnd.txtGrain, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Grain)));
			grainHeart.Trigger();
			BaseBuildingModel warehouseModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Warehouse);
			if (null != warehouseModel)
			{
				var warehouseBuildingInfo = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(warehouseModel.RefData.Id, warehouseModel.Level);
				var warehouseRefData = BuildingWarehouseTable.BuildingWarehousesByKey(warehouseBuildingInfo);
				wnd.sliderGrain.value = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Grain) / (float)warehouseRefData.Capacity;
				ALUGUICommon.setGameObjEnable(wnd.goMaxGrain, wnd.sliderGrain.value == 1);
			}
		}

		private void RefreshStone(object _objs)
		{
			ALUGUICommon.setLabelTxt(wnd.txtStone, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Stone)));
			stoneHeart.Trigger();
			BaseBuildingModel warehouseModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Warehouse);
			if (null != warehouseModel)
			{
				var warehouseBuildingInfo = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(warehouseModel.RefData.Id, warehouseModel.Level);
				var warehouseRefData = BuildingWarehouseTable.BuildingWarehousesByKey(warehouseBuildingInfo);
				wnd.sliderStone.value = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Stone) / (float)warehouseRefData.Capacity;
				ALUGUICommon.setGameObjEnable(wnd.goMaxStone, wnd.sliderStone.value == 1);
			}
		}

		private void RefreshWood(object _objs)
		{
			ALUGUICommon.setLabelTxt(wnd.txtWood, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Wood)));
			woodHeart.Trigger();
			BaseBuildingModel warehouseModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Warehouse);
			if (null != warehouseModel)
			{
				var warehouseBuildingInfo = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(warehouseModel.RefData.Id, warehouseModel.Level);
				var warehouseRefData = BuildingWarehouseTable.BuildingWarehousesByKey(warehouseBuildingInfo);
				wnd.sliderWood.value = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Wood) / (float)warehouseRefData.Capacity;
				ALUGUICommon.setGameObjEnable(wnd.goMaxWood, wnd.sliderWood.value == 1);
			}
		}
		#endregion

		/// <summary>
		/// Repaints both queue limits and the queue list. Then, if the payload is a building model,
		/// it refreshes by building type: a warehouse refreshes all four sliders, a castle
		/// refreshes the activity icon, and an Ordnance or PetSchool building refreshes the team
		/// red point.
		/// </summary>
		private void RefreshUpgradeQueue(object _objs)
		{
			ALUGUICommon.setLabelTxt(wnd.txtUpgradeQueue, Singleton<CityBuildModel>.instance.upgradeQueue.Count + "/" + Singleton<CharacterMgr>.instance.HoldUpgradeNum);
			ALUGUICommon.setLabelTxt(wnd.txtArmyUpgradeQueue, Singleton<CityBuildModel>.instance.ArmsBuildingRuningCount + "/" + Singleton<CharacterMgr>.instance.HoldArmsBuildingNum);
			ALUGUICommon.setGameObjEnable(wnd.btnArmyBuilding, Singleton<CharacterMgr>.instance.HoldArmsBuildingNum > 0);
			RefreshBuildingShopRedPoint();
			UpdateQueue();
			if (_objs is BaseBuildingModel == false)
			{
				return;
			}
			BaseBuildingModel model = _objs as BaseBuildingModel;
			if (model.RefData.BuildingType == EnumBuildingType.Warehouse)
			{
				RefreshWood(null);
				RefreshStone(null);
				RefreshGrain(null);
				RefreshIron(null);
			}
			else if (model.RefData.BuildingType == EnumBuildingType.Castle)
			{
				RefreshActivityIcon();
			}
			else if (model.RefData.BuildingType == EnumBuildingType.Ordnance || model.RefData.BuildingType == EnumBuildingType.PetSchool)
			{
				RefreshTeamRedPoint(null);
			}
		}

		/// <summary>
		/// The icon starts hidden and turns on at the first buildable Economy or Military building
		/// that allows more copies than exist. With two unlocked grounds and one built, 2 - 1 &gt;
		/// 0 shows it.
		/// </summary>
		public void RefreshBuildingShopRedPoint()
		{
			ALUGUICommon.setGameObjEnable(wnd.BuildingShopRedIcon, false);
			for (int i = 0; i < BuildingInfoTable.Count; i++)
			{
				var tempRefData = BuildingInfoTable.BuildingInfos(i);
				if (tempRefData.BuildAble == true)
				{
					if (tempRefData.BuildAttributeType == EnumBuildAttributeType.Economy || tempRefData.BuildAttributeType == EnumBuildAttributeType.Military)
					{
						if (getBuildingMaxCount(tempRefData) - Singleton<CityBuildModel>.instance.GetSameTypeBuilding(tempRefData.Id).Count > 0)
						{
							ALUGUICommon.setGameObjEnable(wnd.BuildingShopRedIcon, true);
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads both buff timers, then sets the shadow, safe and normal icons; the normal icon
		/// shows only when neither buff is active. The red count is GetBuffCount, plus 1 if the
		/// WorldCityVisitBuff counter is positive, minus 1 while WarFever runs. With 3 buffs, the
		/// counter at 2 and WarFever on, it shows 3.
		/// </summary>
		private void RefreshBuffShopState(object _obj)
		{
			WarFeverTime = Singleton<CharacterMgr>.instance.GetBuffTime(92);
			ProtectionTime = Singleton<CharacterMgr>.instance.GetBuffTime(90);
			ALUGUICommon.setGameObjEnable(wnd.buffShopShadowGo, WarFeverTime > 0);
			ALUGUICommon.setGameObjEnable(wnd.buffShopSafeGo, ProtectionTime > 0);
			ALUGUICommon.setGameObjEnable(wnd.goBuffTime, ProtectionTime > 0 || WarFeverTime > 0);

			ALUGUICommon.setGameObjEnable(wnd.buffShopNormalGo, ProtectionTime <= 0 && !(WarFeverTime > 0));

			int worldCityVisitBuff = Singleton<CharacterMgr>.instance.GetCountNum(CounterTypeEnum.WorldCityVisitBuff) > 0 ? 1 : 0;
			int buffCount = Singleton<CharacterMgr>.instance.GetBuffCount() + worldCityVisitBuff;

			if (WarFeverTime > 0)
			{
				buffCount--;
			}
			ALUGUICommon.setGameObjEnable(wnd.buffShopRedPoint, buffCount > 0);
			ALUGUICommon.setLabelTxt(wnd.buffShopNumTxt, buffCount);
		}

		/// <summary>
		/// UnlockGround counts the listed map ids whose state is Unlock, so three listed grounds
		/// with two unlocked give 2. MainCityLevel gives 1 once GetBuildingLevelById(1) reaches the
		/// first required value. Any other requirement type gives 0.
		/// </summary>
		private int getBuildingMaxCount(BuildingInfo refData)
		{
			int result = 0;
			if (refData.RequireType == EnumRequireType.UnlockGround)
			{
				result = 0;
				for (int i = 0; i < refData.RequireValueLength; i++)
				{
					if (Singleton<CityMapModel>.instance.GetMapInfoByMapId(refData.RequireValue(i)) != null)
					{
						if (Singleton<CityMapModel>.instance.GetMapInfoByMapId(refData.RequireValue(i)).UnLockState == CityMapUnlockState.Unlock)
						{
							result++;
						}
					}
				}
			}
			else if (refData.RequireType == EnumRequireType.MainCityLevel)
			{
				int lvel = Singleton<CityBuildModel>.instance.GetBuildingLevelById(1);
				if (lvel >= refData.RequireValue(0))
				{
					result = 1;
				}
			}
			return result;
		}
		private void RefreshCreateQueue(object _objs)
		{
			ALUGUICommon.setLabelTxt(wnd.txtUpgradeQueue, Singleton<CityBuildModel>.instance.upgradeQueue.Count + "/" + Singleton<CharacterMgr>.instance.HoldUpgradeNum);
		}

		private void RefreshArmyQueue(object _objs)
		{
			ALUGUICommon.setLabelTxt(wnd.txtArmyUpgradeQueue, Singleton<CityBuildModel>.instance.ArmsBuildingRuningCount + "/" + Singleton<CharacterMgr>.instance.HoldArmsBuildingNum);
			UpdateQueue();
		}

		private void OnCityMapLoadEnd(object _objs)
		{
			Singleton<CityMapModel>.instance.ShowMapUnLock();
		}

		private void UpdateSpiedOn(object _objs)
		{
			ALUGUICommon.setGameObjEnable(wnd.btnInvade, Singleton<PlayerInvadeMgr>.instance.InvadeCount > 0);
			ALUGUICommon.setLabelTxt(wnd.txtInvadeNum, Singleton<PlayerInvadeMgr>.instance.InvadeCount);
		}

		void OnGuildChange(object _objs)
		{
			// Help requests are allowed on every queue slot only while the player has a non-zero
			// guild id.
			for (int i = 0; i < wnd.queueItemList.Length; i++)
			{
				wnd.queueItemList[i].SetCanAskForHelp(Singleton<CharacterMgr>.instance.GuildId != 0);
			}
		}

		void OnUpdateGuildHelpRed(object _obj)
		{
			ALUGUICommon.setGameObjEnable(wnd.btnGuildHelp, Singleton<GuildMgr>.instance.guildHelpOtherAcce.Count > 0);
		}

		void OnClickUI(object _obj)
		{
			ShowMainTaskBarSfx(false);
		}

		/// <summary>
		/// The guild recommendation is refreshed only while its panel is closed, so an open panel
		/// is not overwritten.
		/// </summary>
		void OnUpdateGuildPush(object _obj)
		{
			if (wndPushGuild != null)
			{
				if (!wndPushGuild.isShow)
				{
					ShowPushGuildInfo();
				}
			}
		}

		void OnUpdatePlayerVipexpTip(object _obj)
		{
			if (!Singleton<WCGGame>.instance.isInTutorial)
			{
				GUIWndEveryDayLoad.instance.showWnd();
			}
		}

		/// <summary>
		/// On resume from pause, the activity summary is requested again.
		/// </summary>
		void OnApplicationPauseFalse(object _obj)
		{
			WCGGSClientListener.instance.sendMesByLog(GCWriter_028_001_ActivitySummaryInfo.make_028_001_ActivitySummaryInfo());
		}

		void OnUpdateActivity(object _obj)
		{
			PlayLastActivitySfx();
		}

		void OnUpdateHegemonyInfo(object _obj)
		{
			ALUGUICommon.setGameObjEnable(wnd.goHegemonyRedIcon);
		}

		private void RefreshMarchShowStart(object _objs)
		{
			SetWorldMapMenuType(WorldMapMenuType.None, Vector2.zero);
		}

		/// <summary>
		/// These getters return null when the window or the widget is missing, so callers must
		/// handle null.
		/// </summary>
		public Transform getGoldTransform()
		{
			if (null != (object)wnd && null != (object)wnd.imgGold)
			{
				return wnd.imgGold.transform;
			}
			return null;
		}

		public Transform getWoodTransform()
		{
			if (null != (object)wnd && null != (object)wnd.imgWood)
			{
				return wnd.imgWood.transform;
			}
			return null;
		}

		public Transform getStoneTransform()
		{
			if (null != (object)wnd && null != (object)wnd.imgStone)
			{
				return wnd.imgStone.transform;
			}
			return null;
		}

		public Transform getIronTransform()
		{
			if (null != (object)wnd && null != (object)wnd.imgIron)
			{
				return wnd.imgIron.transform;
			}
			return null;
		}

		public Transform getGrainTransform()
		{
			if (null != (object)wnd && null != (object)wnd.imgGrain)
			{
				return wnd.imgGrain.transform;
			}
			return null;
		}

		public Transform getBackPackTransform()
		{
			if (null != (object)wnd && null != (object)wnd.btnBackpack)
			{
				return wnd.btnBackpack.transform;
			}
			return null;
		}

		public Transform getTaskReceiveTransform()
		{
			if (null != (object)wnd && null != (object)wnd.btnPlot)
			{
				return wnd.btnPlot.transform;
			}
			return null;
		}

		public Transform getPlayerHeadTransform()
		{
			if (null != (object)wnd && null != (object)wnd.headIcon)
			{
				return wnd.headIcon.transform;
			}
			return null;
		}
	}
}
