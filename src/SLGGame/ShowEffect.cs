/*
 * Runs one kind of tutorial step: the effect dispatcher passes in an effect record, and
 * DealTutorialEffect switches on its special type to pause or resume time, open windows, play map
 * effects or send messages. Each case parses the string parameters it needs from ParamList into
 * enum values or ints. Many cases move the tutorial on by sending CONTROL_TUROTIAL_SETP with a
 * COMMON trigger, either at once, after a delayed task, or from a window callback. Cases that wait
 * for a game event register one of the private handlers at the bottom, which forward only matching
 * messages to WCGTutorialEffectDealMgr.ReceiveMsg. They also store the matching unregister call in
 * that manager's recAction.
 */
using System;
using GarvaFen;
using static SLGGame.HeroModule;
using AlphaTest.CityBuild;
using CombatMode;
using PlayerModule;
using UnityEngine;
using WCG6;
using SLGGame.RefData;
using ALU3DDlg;

namespace SLGGame
{
	public class ShowEffect : WCGTutorialEffectDealer
	{
		public ShowEffect()
		{
		}

		/// <summary>
		/// Tells the dispatcher which effect records this dealer handles; the value is fixed at
		/// SHOW_EFFECT.
		/// </summary>
		public override SLGTutorialEffectType effectType
		{
			get
			{
				return SLGTutorialEffectType.SHOW_EFFECT;
			}
		}

		/// <summary>
		/// The record is cast with as, so a record of another type becomes null and throws on first
		/// use inside the try; the catch then takes its null branch. _timeline is not read here.
		/// </summary>
		public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
		{
			SLGTutorialEffectShowEffect effectInfo = _effectInfo as SLGTutorialEffectShowEffect;
			try
			{
				SLGTutorialEffectSpecialType effectSpecialType = effectInfo.EffectSpecialType;
				switch (effectSpecialType)
				{
				case SLGTutorialEffectSpecialType.PAUSE_GAME:
					// Skips the step when time is already stopped, so a second pause cannot
					// overwrite the saved scale with 0 and leave RECOVERY_GAME restoring a stopped
					// game.
					if (Time.timeScale != 0f)
					{
						// The scale saved here is the one RECOVERY_GAME restores; the battle input
						// service, if a battle controller exists, is told of the change before the
						// scale itself changes.
						Singleton<TutorialMgr>.instance.recTimeScale = Time.timeScale;
						if (SingletonMonoBehaviour<BattleControllerMono>.IsValid())
						{
							SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Services.inputService.OnTimeScaleChange(0f);
						}
						Time.timeScale = 0f;
					}
					break;
				case SLGTutorialEffectSpecialType.RECOVERY_GAME:
					// The saved scale is restored only while time is stopped, but the step is
					// advanced in either case.
					if (Time.timeScale == 0f)
					{
						if (SingletonMonoBehaviour<BattleControllerMono>.IsValid())
						{
							SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Services.inputService.OnTimeScaleChange(Singleton<TutorialMgr>.instance.recTimeScale);
						}
						Time.timeScale = Singleton<TutorialMgr>.instance.recTimeScale;
					}
					SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.COMMON));
					break;
				case SLGTutorialEffectSpecialType.SHOW_MAIN_UI:
					SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshAnimMainSample(true, true);
					break;
				case SLGTutorialEffectSpecialType.HIDE_MAIN_UI:
					SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshAnimMainSample(false, true);
					break;
				case SLGTutorialEffectSpecialType.DISPLAY_UNLOCK:
					// ParamList[0] must be an EnumFunctionType member name; an unknown name makes
					// Enum.Parse throw, and the catch logs it. With no parameter the case does
					// nothing.
					if (effectInfo.ParamList != null && effectInfo.ParamList.Count > 0)
					{
						SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.GoToMainCity(true, false, false, false);
						SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.DisplayUnlock((EnumFunctionType)Enum.Parse(typeof(EnumFunctionType), effectInfo.ParamList[0]), false, true);
					}
					break;
				case SLGTutorialEffectSpecialType.SHOW_GUIDETASK:
					// The chapter window is not opened here; the open call is stored in
					// TutorialMgr.dialogueAction and runs only when that action is invoked
					// elsewhere.
					Singleton<TaskNewMgr>.instance.ChapterEnd = false;
					Singleton<TutorialMgr>.instance.dialogueAction = delegate()
					{
						SLGBasicUIWnd<GUIWndNoviceGuideChapter, GUIMonoNoviceGuideChapter>.instance.showWnd(null);
					};
					break;
				case SLGTutorialEffectSpecialType.OPEN_SHOP:
				{
					// Falls back to HeroShop when no parameter is given; OPEN_MAIL below falls
					// back to System the same way.
					EnumShopType shopType = EnumShopType.HeroShop;
					if (effectInfo.ParamList != null && effectInfo.ParamList.Count > 0)
					{
						shopType = (EnumShopType)Enum.Parse(typeof(EnumShopType), effectInfo.ParamList[0]);
					}
					SLGBasicUIWnd<GUIWndShop, GUIMonoShop>.instance.OpenWindow(shopType);
					break;
				}
				case SLGTutorialEffectSpecialType.OPEN_MAIL:
				{
					MailMainType mainType = MailMainType.System;
					if (effectInfo.ParamList != null && effectInfo.ParamList.Count > 0)
					{
						mainType = (MailMainType)Enum.Parse(typeof(MailMainType), effectInfo.ParamList[0]);
					}
					SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.OpenWindow(mainType);
					break;
				}
				case SLGTutorialEffectSpecialType.OPEN_BACKPACK_CARDSHARD:
					SLGBasicUIWnd<GUIWndBackpackView, GUIMonoBackpackView>.instance.OpenWnd(ItemTogType.HeroCardShard);
					break;
				case SLGTutorialEffectSpecialType.SHOW_DIALOG:
					// ParamList[0] is the integer dialogue id. The tutorial window is hidden while
					// the dialogue is open, and the close callback shows it again and advances the
					// step. The step therefore moves on only after the dialogue closes, and never
					// from here when the parameter is missing.
					if (effectInfo.ParamList != null && effectInfo.ParamList.Count > 0)
					{
						Singleton<TutorialMgr>.instance.HideTutorialWnd(true);
						SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance.OpenWnd(int.Parse(effectInfo.ParamList[0]), delegate
						{
							Singleton<TutorialMgr>.instance.ShowTutorialWnd(true, false);
							SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.COMMON));
						});
					}
					break;
				case SLGTutorialEffectSpecialType.SHOW_STRONGER_TIP:
					// Needs two parameters, with the chapter id first and the hero id second:
					// ["12","3"] gives chapterID 12 and heroID 3. The first option opens that
					// chapter's level window and the second opens the hero's info window.
					if (effectInfo.ParamList != null && effectInfo.ParamList.Count > 1)
					{
						int heroID = int.Parse(effectInfo.ParamList[1]);
						int chapterID = int.Parse(effectInfo.ParamList[0]);
						SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance.SetOption(SLGLanguageSqlite.instance.GetLanguage("FightNow"), SLGLanguageSqlite.instance.GetLanguage("FightLater"), delegate()
						{
							SLGBasicUIWnd<GUIWndDungeonInfo, GUIMonoDungeonInfo>.instance.OpenLevelWnd(LevelDocTable.LevelDocsByKey(chapterID));
						}, delegate()
						{
							DataHero dataHero = BizHero.GetDataHero(heroID);
							SLGBasicUIWnd<GUIWndHeroInfoNEW, GUIMonoHeroInfoNEW>.instance.OpenWnd(dataHero, null);
						});
					}
					break;
				case SLGTutorialEffectSpecialType.SHOW_RENAME:
					Singleton<TutorialMgr>.instance.HideTutorialWnd(false);
					// The handler is registered before the input window opens so the name result
					// is not missed; GetUpdateName removes it and advances the step.
					SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CREATE_NAME, GetUpdateName);
					SLGBasicUIWnd<GUIWndGeneralTextInput, GUIMonoGeneralTextInput>.instance.OpenGeneralInput(CreateNameType.RoleName, null);
					break;
				case SLGTutorialEffectSpecialType.TUTORIAL_PLAY_VIDEO:
					Singleton<TutorialMapMgr>.instance.PlayVideo(true, false);
					break;
				case SLGTutorialEffectSpecialType.TUTORIAL_SHOW_SOLIDER:
					if (effectInfo.ParamList != null && effectInfo.ParamList.Count > 0)
					{
						int soliderMode = int.Parse(effectInfo.ParamList[0]);
						// Mode 0 plays soldiers with true and mode 1 with false. Mode 2 queues a
						// task with a 0.5f delay that sets the actors to the death state. Any
						// other value does nothing.
						if (soliderMode == 0)
						{
							Singleton<TutorialMapMgr>.instance.PlaySolider(true);
						}
						else if (soliderMode == 1)
						{
							Singleton<TutorialMapMgr>.instance.PlaySolider(false);
						}
						else if (soliderMode == 2)
						{
							ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(delegate
							{
								Singleton<TutorialMapMgr>.instance.RefrshActorState(Actor2DAnimState.death);
							}), 0.5f);
						}
					}
					break;
				case SLGTutorialEffectSpecialType.TUTORIAL_SHOW_MARCH:
					Singleton<TutorialMapMgr>.instance.ShowSimulateMarch();
					// The step advance is queued as a delayed task (4f) after the march starts,
					// not sent immediately.
					ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(delegate
					{
						SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.COMMON));
					}), 4f);
					break;
				case SLGTutorialEffectSpecialType.TUTORIAL_FILL_ENERGY:
					if (effectInfo.ParamList != null && effectInfo.ParamList.Count > 0)
					{
						int fillHeroId = 0;
						// TryParse leaves the id at 0 on bad text; the error is logged but the
						// message is still sent with 0.
						int.TryParse(effectInfo.ParamList[0], out fillHeroId);
						if (fillHeroId == 0)
						{
							Debug.LogError("给英雄加满能量的配置英雄填错 ： " + effectInfo.ParamList[0]);
						}
						SlgMsgSend.SendMsg(SlgMsgType.TUTORIAL_FILL_ENERGY, new SlgMsgInt(fillHeroId));
					}
					// This delayed step advance is queued even when ParamList is empty.
					ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(delegate
					{
						SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.COMMON));
					}), 0.5f);
					break;
				case SLGTutorialEffectSpecialType.TUTORIAL_CLEAR_DEBUFF:
					// Parses the hero id like TUTORIAL_FILL_ENERGY but queues no step advance.
					if (effectInfo.ParamList != null && effectInfo.ParamList.Count > 0)
					{
						int clearHeroId = 0;
						int.TryParse(effectInfo.ParamList[0], out clearHeroId);
						if (clearHeroId == 0)
						{
							Debug.LogError("给英雄清除Debuff的配置英雄填错 ： " + effectInfo.ParamList[0]);
						}
						SlgMsgSend.SendMsg(SlgMsgType.TUTORIAL_CLEAR_DEBUFF, new SlgMsgInt(clearHeroId));
					}
					break;
				case SLGTutorialEffectSpecialType.TUTORIAL_PLAY_ASTROLOGY:
					SlgMsgSend.SendMsg(SlgMsgType.TUTORIAL_PLAY_ASTROLOGY, null);
					break;
				case SLGTutorialEffectSpecialType.TUTORAIL_PLAY_CITYEFFECT:
					if (effectInfo.ParamList != null && effectInfo.ParamList.Count > 0)
					{
						Singleton<TutorialMapMgr>.instance.PlaySfx(int.Parse(effectInfo.ParamList[0]));
					}
					break;
				case SLGTutorialEffectSpecialType.TUTORAIL_PLAY_PREPARE:
					if (effectInfo.ParamList != null && effectInfo.ParamList.Count > 0)
					{
						// A parameter of "0" passes true and any other integer passes false.
						Singleton<TutorialMapMgr>.instance.PreShutdown(int.Parse(effectInfo.ParamList[0]) == 0);
					}
					break;
				case SLGTutorialEffectSpecialType.TUTORIAL_KILL_ALL:
					Singleton<TutorialMapMgr>.instance.PlaySfx(106);
					// Plays effect 106 and advances the step in a task delayed by 1.5f.
					ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(delegate
					{
						SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.COMMON));
					}), 1.5f);
					break;
				case SLGTutorialEffectSpecialType.TUTORIAL_END_BATTLE:
					if (effectInfo.ParamList != null && effectInfo.ParamList.Count > 0)
					{
						int num4 = int.Parse(effectInfo.ParamList[0]);
						// Only the value 1 acts. Delegate.Combine appends to enterOverDelegate, so
						// existing subscribers stay. The loading scene is entered now, player info
						// is requested, and the loading scene is quit once the main stage finishes
						// entering.
						if (num4 == 1)
						{
							WCGGStageMain.instance.enterOverDelegate = (Action)Delegate.Combine(WCGGStageMain.instance.enterOverDelegate, new Action(delegate()
							{
								_ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.quitScene();
							}));
							_ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.enterScene();
							Singleton<CharacterMgr>.instance.reqPlayerInfo();
						}
					}
					break;
				case SLGTutorialEffectSpecialType.TUTORIAL_COMBINE_CLICK:
					// The stored click action runs at most once, because it is cleared after
					// running, so a repeated effect does nothing.
					if (Singleton<TutorialMgr>.instance.clickAction != null)
					{
						Singleton<TutorialMgr>.instance.clickAction();
						Singleton<TutorialMgr>.instance.clickAction = null;
					}
					break;
				case SLGTutorialEffectSpecialType.TUTORIAL_BUILDING_CREATE:
					SLGBasicUIWnd<CityBuildGuiWndBuildingCreate, CityBuildGuiMonoBuildingCreate>.instance.isTutorial = true;
					break;
				case SLGTutorialEffectSpecialType.TUTORIAL_BUILDING_MOVE:
					// mustMove is cleared again by GetCityBuildingMove once a move is confirmed.
					// recAction is assigned rather than combined, so each waiting case replaces
					// the previous unregister call.
					CityBuildMgr.instance.mustMove = true;
					SlgMsgSend.RegisterMsg(SlgMsgType.CITYBUILD_FIXBUILDING, GetCityBuildingMove);
					WCGTutorialEffectDealMgr.instance.recAction = delegate()
					{
						SlgMsgSend.UnregisterMsg(SlgMsgType.CITYBUILD_FIXBUILDING, GetCityBuildingMove);
					};
					break;
				case SLGTutorialEffectSpecialType.TUTORIAL_BUILDING_CREATE_FINISH:
					SlgMsgSend.RegisterMsg(SlgMsgType.CITYBUILD_FIXBUILDING, GetCityBuildingFix);
					WCGTutorialEffectDealMgr.instance.recAction = delegate()
					{
						SlgMsgSend.UnregisterMsg(SlgMsgType.CITYBUILD_FIXBUILDING, GetCityBuildingFix);
					};
					break;
				case SLGTutorialEffectSpecialType.TUTORIAL_QUIT:
					// Two nested next-frame tasks: the quit message is sent one frame later, and
					// the trigger request and scene exits run on the frame after that. The trigger
					// request therefore always follows the quit message on a later frame. Each
					// overlay scene is quit only if it is currently entered.
					ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(delegate
					{
						SlgMsgSend.SendMsg(SlgMsgType.QUIT_CURRENT_TUTORIAL, null);
						ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(delegate
						{
							Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
							if (_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.isEntered)
							{
								_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.quitScene();
							}
							if (_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneMovementMask>.instance.isEntered)
							{
								_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneMovementMask>.instance.quitScene();
							}
						}));
					}));
					break;
				case SLGTutorialEffectSpecialType.WAIT_FOR_TYPEWRITER:
					// The dispatcher's ReceiveMsg is registered directly, so every TYPEWRITER_END
					// message completes the wait.
					SlgMsgSend.RegisterMsg(SlgMsgType.TYPEWRITER_END, WCGTutorialEffectDealMgr.instance.ReceiveMsg);
					WCGTutorialEffectDealMgr.instance.recAction = delegate()
					{
						SlgMsgSend.UnregisterMsg(SlgMsgType.TYPEWRITER_END, WCGTutorialEffectDealMgr.instance.ReceiveMsg);
					};
					break;
				case SLGTutorialEffectSpecialType.SHOW_HERO_RUNE:
					// When the rune window is already shown, the step is advanced only if a second
					// parameter exists. Otherwise the hero list is driven by simulated clicks: the
					// first hero's select button, then the rune item whose id is ParamList[0].
					// tutorialToggle is kept false until the rune click is done.
					if (SLGBasicUIWnd<GUIWndRuneActive, GUIMonoRuneActive>.instance.isShow)
					{
						if (effectInfo.ParamList != null && effectInfo.ParamList.Count > 1)
						{
							SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.COMMON));
						}
					}
					else
					{
						Singleton<TutorialMgr>.instance.tutorialToggle = false;
						if (effectInfo.ParamList != null && effectInfo.ParamList.Count > 0)
						{
							// Outside a fully initialised main stage, the click sequence is
							// deferred until the stage finishes entering. Plain assignment
							// replaces any delegate already stored there, unlike the Combine used
							// by TUTORIAL_END_BATTLE. This path ends by requesting a tutorial
							// trigger and quitting the loading scene.
							if (_ATWCGBasicGameStage.curWCGGameStageType != SLGStageType.MAIN || !WCGGStageMain.instance.isInited)
							{
								WCGGStageMain.instance.enterOverDelegate = delegate()
								{
									SLGBasicUIWnd<GUIWndHeroListNew, GUIMonoHeroListNew>.instance.OpenWnd();
									ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(delegate
									{
										ALUGUIEventTriggerListener.Get(SLGBasicUIWnd<GUIWndHeroListNew, GUIMonoHeroListNew>.instance.HeroGrid.heroList[0].wnd.btnSelect).DoClickAction();

										ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(delegate
										{
											ALUGUIEventTriggerListener.Get(SLGBasicUIWnd<GUIWndHeroInfoNEW, GUIMonoHeroInfoNEW>.instance.HeroRune.RuneView.GetRuneItem(int.Parse(effectInfo.ParamList[0])).wnd.goSelect).DoClickAction();
											Singleton<TutorialMgr>.instance.tutorialToggle = true;
											Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
											_ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.quitScene();
										}));
									}));
								};
							}
							else
							{
								// The hero list is opened and hidden at once, so its grid is built
								// without being shown. Two frames pass before the hero click and
								// one more before the rune click.
								SLGBasicUIWnd<GUIWndHeroListNew, GUIMonoHeroListNew>.instance.OpenWnd();
								SLGBasicUIWnd<GUIWndHeroListNew, GUIMonoHeroListNew>.instance.hideWnd(null);

								ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(delegate
								{

									ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(delegate
									{
										ALUGUIEventTriggerListener.Get(SLGBasicUIWnd<GUIWndHeroListNew, GUIMonoHeroListNew>.instance.HeroGrid.heroList[0].wnd.btnSelect).DoClickAction();

										ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(delegate
										{
											ALUGUIEventTriggerListener.Get(SLGBasicUIWnd<GUIWndHeroInfoNEW, GUIMonoHeroInfoNEW>.instance.HeroRune.RuneView.GetRuneItem(int.Parse(effectInfo.ParamList[0])).wnd.goSelect).DoClickAction();
											Singleton<TutorialMgr>.instance.tutorialToggle = true;
											// A second parameter advances the current step; with
											// one parameter a new tutorial trigger is requested
											// instead.
											if (effectInfo.ParamList.Count > 1)
											{
												SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.COMMON));
											}
											else
											{
												Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
											}
										}));
									}));
								}));
							}
						}
					}
					break;
				case SLGTutorialEffectSpecialType.AUTO_NEXT:
					// Jumps the overlay tutorial window to the index in ParamList[0], but only
					// when the overlay has a current tutorial with a window.
					if (effectInfo.ParamList != null && effectInfo.ParamList.Count > 0 && _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.currentTutorial != null && _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.currentTutorial.Wnd != null)
					{
						_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.currentTutorial.Wnd.GoToNext(int.Parse(effectInfo.ParamList[0]));
					}
					break;
				case SLGTutorialEffectSpecialType.ASTROLOGY_AVALIBLE:
					// Uses the filtering handler GetAstrologyState, whereas ASTROLOGY_END below
					// forwards every TUTORIAL_ASTROLOGY_END message unfiltered.
					SlgMsgSend.RegisterMsg(SlgMsgType.TUTORIAL_ASTROLOGY_AVALIBLE, GetAstrologyState);
					WCGTutorialEffectDealMgr.instance.recAction = delegate()
					{
						SlgMsgSend.UnregisterMsg(SlgMsgType.TUTORIAL_ASTROLOGY_AVALIBLE, GetAstrologyState);
					};
					break;
				case SLGTutorialEffectSpecialType.ASTROLOGY_END:
					SlgMsgSend.RegisterMsg(SlgMsgType.TUTORIAL_ASTROLOGY_END, WCGTutorialEffectDealMgr.instance.ReceiveMsg);
					WCGTutorialEffectDealMgr.instance.recAction = delegate()
					{
						SlgMsgSend.UnregisterMsg(SlgMsgType.TUTORIAL_ASTROLOGY_END, WCGTutorialEffectDealMgr.instance.ReceiveMsg);
					};
					break;
				case SLGTutorialEffectSpecialType.TUTORIAL_SCALE_CAMERA:
					break;
				case SLGTutorialEffectSpecialType.PLAY_FOCUS_EFFECT:
					if (effectInfo.ParamList != null && effectInfo.ParamList.Count > 0)
					{
						// "0" shows the focus effect on the strategy skill toggle; any other
						// integer discards a previously stored effect, if there is one.
						bool showFocus = int.Parse(effectInfo.ParamList[0]) == 0;
						if (showFocus)
						{
							RectTransform component = SLGBasicUIWnd<GUIWndPlayerSKill, GUIMonoPlayerSKill>.instance.wnd.strategySKillTog.transform as RectTransform;
							// (0.5 - pivot) * size is the offset from the pivot to the rect
							// centre. Pivot x 0 with width 200 gives x 100, while a centred pivot
							// gives 0.
							float x = (float)((0.5 - component.pivot.x) * component.rect.width);
							Vector3 pos = new Vector3(x, (float)((0.5 - component.pivot.y) * component.rect.height), 0f);
							// The larger side sets the effect scale as range / 200, so a 300 by
							// 100 rect gives a scale of 1.5.
							float range = Mathf.Max(component.rect.width, component.rect.height);
							Singleton<ManekiMgr>.instance.PlaySfxByMS(component.position, DmConstant.OptionTutorialMainId,
								DmConstant.OptionTutorialSubId,
								delegate(ManekiObj obj)
								{
									// The created effect is kept on the dispatcher so that a later
									// call with a non-zero parameter can discard it.
									WCGTutorialEffectDealMgr.instance.manekiObj = obj;
									obj.sfxMono.transform.localPosition += pos;
									obj.setScale(range / 200f);
								}, EALUIWndLayer.NORMAL, SLGBasicUIWnd<GUIWndPlayerSKill, GUIMonoPlayerSKill>.instance.wnd.strategySKillTog.gameObject, 0f, 0f, 0f, null);
						}
						else if (WCGTutorialEffectDealMgr.instance.manekiObj != null)
						{
							WCGTutorialEffectDealMgr.instance.manekiObj.forceDiscard();
							WCGTutorialEffectDealMgr.instance.manekiObj = null;
						}
					}
					break;
				case SLGTutorialEffectSpecialType.PLAY_UNLOCK:
					Singleton<UnlockFunctionMgr>.instance.ShowUnlock(false);
					break;
				case SLGTutorialEffectSpecialType.CITYMAP_CLOUD:
					// Acts only while the unlock window is shown with at least one unlock button,
					// and moves the camera to the first button. recAction re-enables
					// WCGInputListener and removes the MOVE_CAMERA_FOCUS_DOWN listener.
					if (SLGBasicUIWnd<GuiWndCityMapUnlock, GuiMonoCityMapUnlock>.instance.isShow && SLGBasicUIWnd<GuiWndCityMapUnlock, GuiMonoCityMapUnlock>.instance.wnd.unlockBtnList != null && (SLGBasicUIWnd<GuiWndCityMapUnlock, GuiMonoCityMapUnlock>.instance.wnd.unlockBtnList.Length > 0))
					{
						WCGTutorialEffectDealMgr.instance.recAction = delegate()
						{
							Singleton<WCGInputListener>.instance.enable = true;
							SlgMsgSend.UnregisterMsg(SlgMsgType.MOVE_CAMERA_FOCUS_DOWN, WCGTutorialEffectDealMgr.instance.MoveCameraFocus);
						};
						SlgMsgSend.RegisterMsg(SlgMsgType.MOVE_CAMERA_FOCUS_DOWN, WCGTutorialEffectDealMgr.instance.MoveCameraFocus);
						Singleton<CityBuildCameraControl>.instance.addDragOpSerialize();
						Singleton<CityBuildCameraControl>.instance.MoveFocuUniform(SLGBasicUIWnd<GuiWndCityMapUnlock, GuiMonoCityMapUnlock>.instance.wnd.unlockBtnList[0].transform.position, true, true);
					}
					break;
				}
			}
			catch (System.Exception ex)
			{
				// Any exception from parsing or from a window call ends the effect here. It is
				// logged with the effect type, or on its own when the cast gave null.
				if (effectInfo != null)
				{
					Debug.LogErrorFormat("effectInfo.EffectSpecialType {0} Messag:{1}", new object[]
					{
						effectInfo.EffectSpecialType,
						ex
					});
				}
				else
				{
					Debug.LogError(ex);
				}
			}
		}

		/// <summary>
		/// Forwards only a payload equal to 9010. The payload must be a boxed int, or the cast
		/// throws; other values leave the listener registered.
		/// </summary>
		private void GetAstrologyState(object _obj)
		{
			if (9010 == (int)_obj)
			{
				WCGTutorialEffectDealMgr.instance.ReceiveMsg(_obj);
			}
		}

		/// <summary>
		/// A one-shot handler: it unregisters itself, so later name updates do not advance the
		/// tutorial. It also shows the tutorial window that SHOW_RENAME hid, then advances the
		/// step.
		/// </summary>
		private void GetUpdateName(object _obj)
		{
			SlgMsgCreateName slgMsgCreateName = (SlgMsgCreateName)_obj;
			Singleton<TutorialMgr>.instance.ShowTutorialWnd(false, false);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CREATE_NAME, GetUpdateName);
			SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.COMMON));
		}

		/// <summary>
		/// Forwards only Move messages for which CityBuildMgr reports the building has moved.
		/// mustMove is cleared first, and any other message leaves the listener waiting until
		/// recAction removes it.
		/// </summary>
		private void GetCityBuildingMove(object _obj)
		{
			FixBuildingMsgModel fixBuildingMsgModel = (FixBuildingMsgModel)_obj;
			if (CityBuildingState.Move == fixBuildingMsgModel.state)
			{
				if (CityBuildMgr.instance.BuilidingIsMove())
				{
					CityBuildMgr.instance.mustMove = false;
					WCGTutorialEffectDealMgr.instance.ReceiveMsg(_obj);
				}
			}
		}

		/// <summary>
		/// Forwards only FixOk messages; any other state is ignored and the wait continues.
		/// </summary>
		private void GetCityBuildingFix(object _obj)
		{
			if (CityBuildingState.FixOk == ((FixBuildingMsgModel)_obj).state)
			{
				WCGTutorialEffectDealMgr.instance.ReceiveMsg(_obj);
			}
		}
	}
}
