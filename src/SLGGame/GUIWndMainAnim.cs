using System;
using GarvaFen;
using SLGGame.RefData;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
	public partial class GUIWndMain : SLGBasicUIWnd<GUIWndMain, GUIMonoMain>
	{
		#region Member

		private void RefreshMainUIControl()
		{
			ALUGUICommon.setGameObjEnable(wnd.goHideMainUI, showMainUI);
			ALUGUICommon.setGameObjEnable(wnd.goShowMainUI, !showMainUI);
		}

		#endregion Member

		#region 主UI过度动画

		/// <summary>
		/// 直接设置主UI显示隐藏状态
		/// </summary>
		/// <param name="_show"></param>
		public void RefreshAnimMainSample()
		{
			RefreshAnimMainSample(showMainUI);
		}

		public void RefreshAnimMainSample(bool _show, bool _containInit = true)
		{
			if (null != wnd && null != wnd.animMainUI)
			{
				//教学和主城重置主UI锁定
				if (WCGGUISceneMain.instance.MainType == SLGUIViewType.MAINCITY || Singleton<WCGGame>.instance.isInTutorial)
				{
					isLockMainState = false;
				}
				//是否锁定主UI
				if (isLockMainState)
				{
					_show = false;
				}
				showMainUI = _show;
				RefreshMainUIControl();

				wnd.animMainUI.Play();
				wnd.animMainUI["Win_Main_2"].enabled = true;
				wnd.animMainUI["Win_Main_2"].time = _show ? 0 : wnd.animMainUI["Win_Main_2"].length;
				wnd.animMainUI.Sample();
				wnd.animMainUI["Win_Main_2"].enabled = false;

				if (_containInit)
				{
					// The items in initShowList are turned off once the panel is shown, or while
					// it is locked.
					if (_show || isLockMainState)
					{
						if (null != wnd.initShowList)
						{
							for (int i = 0; i < wnd.initShowList.Count; i++)
							{
								ALUGUICommon.setGameObjEnable(wnd.initShowList[i], false);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Plays Win_Main_2 forward to hide and backward from its end to show. Only a button press
		/// sets the lock on the world map. Other calls change nothing while the lock is on.
		/// </summary>
		public void RefreshAnimMain(bool _show, bool _clickBtn = false)
		{
			if (null != wnd && null != wnd.animMainUI)
			{
				if (WCGGUISceneMain.instance.MainType == SLGUIViewType.MAINCITY || Singleton<WCGGame>.instance.isInTutorial)
				{
					isLockMainState = false;
				}
				else if (_clickBtn)
				{
					isLockMainState = !_show;
				}
				if (!isLockMainState || _clickBtn)
				{
					if (showMainUI != _show)
					{
						showMainUI = _show;
						RefreshMainUIControl();
						float timeScale = _show ? wnd.animMainUI["Win_Main_2"].length : 0;
						wnd.animMainUI["Win_Main_2"].time = timeScale;
						wnd.animMainUI["Win_Main_2"].speed = _show ? -1 : 1;
						wnd.animMainUI.Play();
					}
				}
			}
		}
		#endregion
		#region 主界面右下按钮动画

		/// <summary>
		/// Slides the right-down bar sideways by the distance between the world-map button and the
		/// first active button. Collapsing measures that distance and expanding reverses it.
		/// isPlayRightDown drops calls made while the slide is running.
		/// </summary>
		public void RefreshAnimRightDown(bool _show)
		{
			if (!isPlayRightDown)
			{
				var rightDownTrans = wnd.btnHeroInfo.transform.parent;
				var startValue = wnd.btnWorldMapBtn.transform.position.x;
				var endValue = startValue;
				if (!_show)
				{
					foreach (Transform item in rightDownTrans)
					{
						if (item.name.Contains("Btn") && item.gameObject.activeSelf)
						{
							endValue = item.position.x;
							break;
						}
					}
					rightDownDistance = startValue - endValue;
				}
				Vector3 endPos;
				if (_show)
				{
					endPos = rightDownTrans.position - new Vector3(rightDownDistance, 0, 0);
				}
				else
				{
					endPos = rightDownTrans.position + new Vector3(rightDownDistance, 0, 0);
				}

				// The duration grows with the distance at 9 units per second, e.g. a distance of
				// 90 takes 10 s.
				var timeProgress = rightDownDistance / (540F / 60F);
				isPlayRightDown = true;
				DOTween.To(() => rightDownTrans.position,
					x => rightDownTrans.position = x,
					endPos,
					timeProgress).OnComplete(() =>
					{
						isPlayRightDown = false;
						ALUGUICommon.setGameObjEnable(wnd.btnRightDownOpen, !_show);
						ALUGUICommon.setGameObjEnable(wnd.btnRightDownClose, _show);
					});
			}
		}

		/// <summary>
		/// Slides the top row by the distance to the last active button. On collapse, that row's
		/// buttons are recorded and hidden when the slide ends; on expand, they are shown again
		/// first.
		/// </summary>
		public void RefreshAnimUp(bool _show)
		{
			if (!isPlayUp)
			{
				var rightDownTrans = wnd.btnActivity.transform.parent.parent;
				var startValue = wnd.RechargeGiftBagBtn.transform.position.x;
				var endValue = startValue;
				if (!_show)
				{
					upObjList.Clear();
					foreach (Transform item in rightDownTrans)
					{
						if (item.name.Contains("GO_"))
						{
							foreach (Transform reward in item)
							{
								if (reward.gameObject.activeSelf && reward.name.Contains("Btn"))
								{
									endValue = reward.position.x;
									upObjList.Add(reward.gameObject);
								}
							}
						}
					}
					UpDistance = endValue - startValue;
				}
				Vector3 endPos;
				if (_show)
				{
					endPos = rightDownTrans.position + new Vector3(UpDistance, 0, 0);
					for (var i = 0; i < upObjList.Count; i++)
					{
						upObjList[i].SetActive(true);
					}
				}
				else
				{
					endPos = rightDownTrans.position - new Vector3(UpDistance, 0, 0);
				}

				// The duration is the distance divided by 5.
				var timeProgress = UpDistance / 5F;
				isPlayUp = true;
				DOTween.To(() => rightDownTrans.position,
					x => rightDownTrans.position = x,
					endPos,
					timeProgress).OnComplete(() =>
					{
						isPlayUp = false;
						ALUGUICommon.setGameObjEnable(wnd.btnUpOpen, !_show);
						ALUGUICommon.setGameObjEnable(wnd.btnUpClose, _show);
						if (!_show)
						{
							for (var i = 0; i < upObjList.Count; i++)
							{
								upObjList[i].SetActive(false);
							}
						}
					});
			}
		}

		#endregion 主界面右下按钮动画

		#region 初始化功能坐标

		/// <summary>
		/// Runs once. It records the screen positions of the unlockable buttons and the right-down
		/// slots, then hides those buttons so the unlock animations can reveal them. Any failure is
		/// logged, and the dictionary stays only partly filled.
		/// </summary>
		private void InitFuncPos()
		{
			if (funcPosDic == null)
			{
				funcPosDic = new System.Collections.Generic.Dictionary<int, Vector3>();
				try
				{
					//因为RightDown列表是Scroll View 所以需要刷新布局组件
					LayoutRebuilder.ForceRebuildLayoutImmediate(wnd.btnHeroInfo.transform.parent as RectTransform);

					funcPosDic[(int)EnumFunctionType.BuildingShop] = (Vector3)TransitionUtil.GetScreenPoint(wnd.btnBuildingShop.transform.position, true);
					funcPosDic[(int)EnumFunctionType.Hero] = (Vector3)TransitionUtil.GetScreenPoint(wnd.btnHeroInfo.transform.position, true);
					funcPosDic[(int)EnumFunctionType.Backpack] = (Vector3)TransitionUtil.GetScreenPoint(wnd.btnBackpack.transform.position, true);
					funcPosDic[(int)EnumFunctionType.Team] = (Vector3)TransitionUtil.GetScreenPoint(wnd.btnBattleTeam.transform.position, true);
					funcPosDic[(int)EnumFunctionType.GuideTask] = (Vector3)TransitionUtil.GetScreenPoint(wnd.goTask.transform.position, true);

					if (uiLayoutVec == null)
					{
						uiLayoutVec = new System.Collections.Generic.Dictionary<int, Vector3>();
					}
					uiLayoutVec[(int)MainUILayout.LeftDown] = wnd.btnBuildingShop.transform.parent.position;
					uiLayoutVec[(int)MainUILayout.RightDown] = wnd.btnHeroInfo.transform.parent.parent.parent.position;

					if (rightDownList == null)
					{
						rightDownList = new System.Collections.Generic.List<Vector3>();
					}
					var disList = new System.Collections.Generic.List<GameObject>();
					foreach (Transform item in wnd.btnHeroInfo.transform.parent)
					{
						var tmpRectTransform = item as RectTransform;
						if (tmpRectTransform.gameObject.activeSelf && tmpRectTransform.name.Contains("Btn"))
						{
							rightDownList.Add((Vector3)TransitionUtil.GetScreenPoint(item.position, true));
							disList.Add(tmpRectTransform.gameObject);
						}
					}

					for (int i = 0; i < disList.Count; i++)
					{
						ALUGUICommon.setGameObjDisable(disList[i]);
					}
				}
				catch
				{
					Debug.LogError("Init Error!");
				}
			}
		}
		#endregion

		#region Anim界面处理

		/// <summary>
		/// Applies _show to the default-hidden items, except that city-only items stay off on the
		/// world map and world-only items stay off in the city.
		/// </summary>
		private void RefreshDefaultWindow(bool _show)
		{
			if (null != wnd.defaultHideList)
			{
				for (int i = 0; i < wnd.defaultHideList.Count; i++)
				{
					bool show = _show;
					if (wnd.maincityList.Contains(wnd.defaultHideList[i]) && WCGGUISceneMain.instance.MainType != SLGUIViewType.MAINCITY)
					{
						show = false;
					}
					if (wnd.worldmapList.Contains(wnd.defaultHideList[i]) && WCGGUISceneMain.instance.MainType == SLGUIViewType.MAINCITY)
					{
						show = false;
					}
					ALUGUICommon.setGameObjEnable(wnd.defaultHideList[i], show);
				}
			}
		}

		/// <summary>
		/// Reveals or hides the button for an unlocked function. When shown, it flies from the
		/// screen center to the button's slot unless it has already been shown or is a city
		/// building. Returns early when the window is inactive, when the building view is missing,
		/// or when the button belongs to the other scene.
		/// </summary>
		public void DisplayUnlock(EnumFunctionType _type, bool _isDisplay = false, bool _show = true)
		{
			if (!wnd.gameObject.activeSelf)
			{
				return;
			}
			//界面调整，除了通关副本不好调整，其余解锁均隐藏
			if (Singleton<UnlockFunctionMgr>.instance.UnlockAll || Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Other, false))
			{
				RefreshDefaultWindow(true);
			}
			else
			{
				RefreshDefaultWindow(false);
			}
			try
			{
				GameObject go = null;
				GameObject parent = null;
				var tempRect = _AALMonoMain.instance.uiRootRectTrans.rect;
				var center = tempRect.size / 2;
				bool clickEnable = false;
				Vector2 clickPos = Vector2.zero;
				var layout = MainUILayout.None;
				int offset = 0;

				System.Action appendDelay = null;

				//选择具体按钮对象
				switch (_type)
				{
					case EnumFunctionType.BuildingShop:
						go = wnd.btnBuildingShop;
						break;

					case EnumFunctionType.Dungeon:
						var tmpBuilding = CityBuildMgr.instance.GetCityBuildingView(EnumBuildingType.Checkpoint);
						if (null == tmpBuilding)
						{
							return;
						}
						go = tmpBuilding.Go;
						break;

					case EnumFunctionType.Hero:
						go = wnd.btnHeroInfo;
						break;

					case EnumFunctionType.Backpack:
						go = wnd.btnBackpack;
						break;

					case EnumFunctionType.Team:
						go = wnd.btnBattleTeam;
						break;

					case EnumFunctionType.Guild:
						go = wnd.btnGuild;
						break;

					case EnumFunctionType.Task:
						go = wnd.btnTask;
						break;

					case EnumFunctionType.GuideTask:
						go = wnd.goTask;
						break;

					case EnumFunctionType.WorldMap:
						go = wnd.btnMap;
						clickEnable = true;
						break;

					case EnumFunctionType.OverView:
						go = wnd.ShortcutEntry.ShortcutEntryBtn;
						break;

					case EnumFunctionType.Rank:
						{
							var tmpBuilding = CityBuildMgr.instance.GetCityBuildingView(EnumBuildingType.RankingList);
							if (null == tmpBuilding)
							{
								return;
							}
							go = tmpBuilding.Go;
						}
						break;

					case EnumFunctionType.SignIn:
						{
							var tmpBuilding = CityBuildMgr.instance.GetCityBuildingView(EnumBuildingType.SignInReward);
							if (null == tmpBuilding)
							{
								return;
							}
							go = tmpBuilding.Go;
						}
						break;

					case EnumFunctionType.Activity:
						go = wnd.btnActivityDaily;
						break;

					case EnumFunctionType.SpecialActivity:
						go = wnd.btnActivity; //和活动使用同一个位置
						break;

					case EnumFunctionType.Mail:
						go = wnd.btnMail;
						break;

					case EnumFunctionType.QuickBuilding:
						go = wnd.btnBuidling;
						break;

					case EnumFunctionType.TimeReward:
						go = wnd.onlineRewardBtn.transform.parent.gameObject;
						break;

					case EnumFunctionType.BuffShop:
						go = wnd.btnBuffShop;
						break;

					case EnumFunctionType.RoadTodConquest:
						go = wnd.btnRoadTodConquest;
						break;
				}

				//选择界面布局
				switch (_type)
				{
					case EnumFunctionType.BuildingShop:
						layout = MainUILayout.LeftDown;
						parent = go.transform.parent.gameObject;
						break;

					case EnumFunctionType.Dungeon:
						layout = MainUILayout.MainCity;
						break;

					case EnumFunctionType.Hero:
						layout = MainUILayout.RightDown;
						parent = go.transform.parent.parent.parent.gameObject;
						break;

					case EnumFunctionType.Backpack:
						layout = MainUILayout.RightDown;
						parent = go.transform.parent.parent.parent.gameObject;
						break;

					case EnumFunctionType.Team:
						layout = MainUILayout.RightDown;
						parent = go.transform.parent.parent.parent.gameObject;
						break;

					case EnumFunctionType.Guild:
						layout = MainUILayout.RightDown;
						parent = go.transform.parent.parent.parent.gameObject;
						break;

					case EnumFunctionType.Task:
						layout = MainUILayout.RightDown;
						parent = go.transform.parent.parent.parent.gameObject;
						break;

					case EnumFunctionType.GuideTask:
						layout = MainUILayout.LeftDown;
						parent = go.transform.parent.gameObject;
						break;

					case EnumFunctionType.Rank:
						layout = MainUILayout.MainCity;
						break;

					case EnumFunctionType.SignIn:
						layout = MainUILayout.MainCity;
						break;

					case EnumFunctionType.Activity:
						parent = go.transform.parent.gameObject;
						break;

					case EnumFunctionType.SpecialActivity:
						parent = go.transform.parent.gameObject;
						break;

					case EnumFunctionType.Mail:
						layout = MainUILayout.LeftDown;
						parent = go.transform.parent.gameObject;
						break;
				}
				

				//主城和世界地图的处理
				if (wnd.maincityList.Contains(go) || wnd.maincityList.Contains(parent))
				{
					if (WCGGUISceneMain.instance.MainType != SLGUIViewType.MAINCITY)
					{
						return;
					}
				}
				if (wnd.worldmapList.Contains(go) || wnd.worldmapList.Contains(parent))
				{
					if (WCGGUISceneMain.instance.MainType == SLGUIViewType.MAINCITY)
					{
						return;
					}
				}

				if (null != go)
				{
					if (_show)
					{
						if (null != parent)
						{
							//刷新parent对象坐标
							if (uiLayoutVec.ContainsKey((int)layout))
							{
								parent.transform.position = uiLayoutVec[(int)layout];
							}
							if (layout == MainUILayout.RightDown)
							{
								ALUGUICommon.setGameObjEnable(parent);
							}
							else if (parent.activeSelf == false)
							{
								appendDelay = delegate
								{
									ALUGUICommon.setGameObjEnable(parent);
								};
							}
						}

						//刷新特殊位置转换
						Vector3 targetPos;
						var rect = go.GetComponent<RectTransform>();
						if (layout == MainUILayout.MainCity)
						{
							ALUGUICommon.setGameObjEnable(go, true);
							targetPos = (Vector3)TransitionUtil.GetScreenPoint(go.transform.position, false);
						}
						else if (layout == MainUILayout.RightDown)
						{
							offset = 0;
							int btnNum = 0;
							bool finded = false;
							if (!go.activeSelf)
							{
								offset -= 1;
							}
							foreach (Transform item in go.transform.parent)
							{
								if (item.name.Contains("Btn"))
								{
									if (item.gameObject.activeSelf)
									{
										btnNum++;
										if (!finded)
										{
											offset += 1;
										}
									}
									if (finded == false && item.name.Equals(go.name))
									{
										finded = true;
										offset += 1;
									}
								}
							}
							// Maps the button's place among the active "Btn" siblings onto the
							// recorded slots, counting from the end of the list. An out-of-range
							// result falls back to the button's live position.
							offset = (rightDownList.Count - 1) - btnNum + offset;
							if (offset > rightDownList.Count)
							{
								offset = rightDownList.Count - 1;
							}

							if (rightDownList != null && offset >= 0 && offset < rightDownList.Count)
							{
								targetPos = rightDownList[offset];
							}
							else
							{
								targetPos = (Vector3)TransitionUtil.GetScreenPoint(go.transform.position, true);
							}
						}
						else
						{
							// 和界面元素保持一致
							if (null != funcPosDic && funcPosDic.ContainsKey((int)_type))
							{
								targetPos = funcPosDic[(int)_type];
							}
							else
							{
								targetPos = (Vector3)TransitionUtil.GetScreenPoint(go.transform.position, true);
							}
						}

						//居中冒泡的位置调整
						if (layout != MainUILayout.MainCity && null != rect)
						{
							// Moves the target from the pivot to the rect center, so the bubble
							// lands in the middle of the button.
							targetPos = new Vector3(targetPos.x + (0.5f - rect.pivot.x) * rect.rect.width, targetPos.y + (0.5f - rect.pivot.y) * rect.rect.height, targetPos.z);
						}

						if (clickEnable)
						{
							appendDelay += delegate
							{
								ALUGUICommon.setButtonEnable(go, true);
								if (_type == EnumFunctionType.WorldMap)
								{
									ALUGUICommon.setGameObjEnable(wnd.goBubble); //世界地图有冒泡
								}
							};
						}

						// Buttons already shown, and city buildings, turn on at once and run the
						// delayed steps now. Others are queued for the fly-in animation.
						if (layout == MainUILayout.MainCity || Singleton<UnlockFunctionMgr>.instance.GetHadDisplay(_type))
						{
							ALUGUICommon.setGameObjEnable(go, true);
							if (appendDelay != null)
							{
								appendDelay();
								appendDelay = null;
							}
						}
						else
						{
							Singleton<UnlockFunctionMgr>.instance.AddUnlockTask(_type, go, center, targetPos, appendDelay);
						}
					}
					else
					{
						//左下角隐藏
						if (null != parent && _type == EnumFunctionType.Activity)
						{
							ALUGUICommon.setGameObjDisable(parent);
						}
						if (clickEnable)
						{
							ALUGUICommon.setButtonDisable(go);
							if (_type == EnumFunctionType.WorldMap)
							{
								ALUGUICommon.setGameObjDisable(wnd.goBubble); //世界地图有冒泡
							}
						}
						else
						{
							ALUGUICommon.setGameObjEnable(go, false);
						}
					}
				}
			}
			catch (Exception e)
			{
				Debug.LogError("设置解锁功能失败 ： " + _type + " Message : " + e.StackTrace);
			}
		}

		/// <summary>
		/// Plays the chapter unlock on the task bar. The task effect is cleared while it flies in,
		/// then set to the chapter effect when it ends. _m_vPlayChapter blocks the task-bar effect
		/// from replacing it while it runs.
		/// </summary>
		public void DisplayChapterUnlock(bool _show = true)
		{
			try
			{
				GameObject go = null;

				var tempRect = _AALMonoMain.instance.uiRootRectTrans.rect;
				var center = tempRect.size / 2;
				System.Action appendDelay = null;

				go = wnd.goTask;
				appendDelay = new System.Action(() =>
				{
					PlayTaskEffect(1066);
					_m_vPlayChapter = false;
				});

				if (null != go)
				{
					if (_show)
					{
						//刷新特殊位置转换
						var rect = go.GetComponent<RectTransform>();
						var tempVec = (Vector3)TransitionUtil.GetScreenPoint(go.transform.position, true);
						if (null != rect)
						{
							tempVec = new Vector3(tempVec.x + (0.5f - rect.pivot.x) * rect.rect.width, tempVec.y + (0.5f - rect.pivot.y) * rect.rect.height, tempVec.z);
						}
						PlayTaskEffect(0);
						_m_vPlayChapter = true;
						Singleton<UnlockFunctionMgr>.instance.AddUnlockTask(EnumFunctionType.GuideTask, go, center, tempVec, appendDelay, true);
					}
				}
			}
			catch (Exception e)
			{
				Debug.LogError("章节解锁出错 ： Message : " + e.StackTrace);
			}
		}

		public void ShowMainTaskBarSfx(bool _show)
		{
			// The guide arrow shows only when this window is on top of the UI stack. passTime is
			// reset whenever the arrow is hidden.
			if (null == (object)wnd || (_show && !SlgUIMgr.instance.UiContext.Peek().Equals(SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.UIName)))
			{
				passTime = 0;
				return;
			}

			if (!_show)
			{
				passTime = 0;
			}

			// The arrow appears only up to player level 7, outside the tutorial, and while the
			// main UI is not hidden.
			if (Singleton<CharacterMgr>.instance.PlayerLevel <= 7 && !Singleton<TutorialMgr>.instance.hideMainUI && !Singleton<WCGGame>.instance.isInTutorial)
			{
				ALUGUICommon.setGameObjEnable(wnd.goTaskGuide, _show);
			}
		}
		#endregion
		
		public void ShowQueueBtn()
		{
			OnClickQueueBtn(null);
		}

		private void ShowPushGuildInfo()
		{
			if (Singleton<CharacterMgr>.instance.GuildId != 0)
			{
				return;
			}
			if (Singleton<GuildMgr>.instance.isPushGuild && wndPushGuild != null)
			{
				wndPushGuild.SetData(Singleton<GuildMgr>.instance.pushGuildInfo);
				wndPushGuild.showWnd();
			}
		}

		public void RefreshMoveBg(bool _show)
		{
			if (null == (object)wnd)
			{
				return;
			}
			ALUGUICommon.setGameObjEnable(wnd.goMoveImg, _show);
		}

		#region 新邮件的小鸟
		private partial class DelayTimeTask : _IALBaseMonoTask
		{
			public DelayTimeTask(System.Action _callBack)
			{
				_m_CallBack = _callBack;
				_m_NewMailTime = -1;
			}

			public void RestTime()
			{
				_m_NewMailTime = 0.6f;
			}

			/// <summary>
			/// A negative time means no countdown is running; it starts at -1.
			/// </summary>
			public bool IsCDTime()
			{
				return _m_NewMailTime < 0;
			}

			/// <summary>
			/// Counts down by frame time and re-queues itself each frame. When time runs out the
			/// callback fires once, hiding the bird.
			/// </summary>
			public void deal()
			{
				_m_NewMailTime -= Time.deltaTime;
				if (_m_NewMailTime < 0)
				{
					if (null != _m_CallBack)
					{
						_m_CallBack();
					}
				}
				else
				{
					ALMonoTaskMgr.instance.addNextFrameTask(this);
				}
			}
		}

		private void AddTimeTask()
		{
			// Each new mail restarts the countdown at 0.6 s.
			_m_DelayTimeTask.RestTime();
			ALMonoTaskMgr.instance.addNextFrameTask(_m_DelayTimeTask);
		}

		private void ResObjCallBack(_ATALObjResObj<GameObject> _obj)
		{
			if (_obj == null)
			{
				return;
			}

			GameObject newgo = _obj.createObj(_m_alResObjList);
			_m_OwlActorUI = GameObject.Instantiate(newgo);
			_m_OwlActorUI.transform.SetParent(wnd.goNewMailUI.transform);
			_m_OwlActorUI.transform.localPosition = Vector3.zero;
			_m_OwlActorUI.transform.localScale = Vector3.one;
			_m_OwlActorUI.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
			_m_OwlActorUI.SetActive(true);
		}

		private void ShowCallBack()
		{
			if (null != _m_OwlActorUI)
			{
				_m_OwlActorUI.SetActive(false);
			}
			if (null != sfxObj)
			{
				sfxObj.forceDiscard();
			}
		}
		#endregion

		private void RefreshMailRedDot(object _objs)
		{
			var messageNum = (int)_objs;
			// Parses the old label text to find the previous count. The label must always hold an
			// integer.
			var beforeNum = int.Parse(wnd.txtMailRedDotNum.text);

			ALUGUICommon.setGameObjEnable(wnd.goMailRedDot, messageNum > 0);
			ALUGUICommon.setLabelTxt(wnd.txtMailRedDotNum, messageNum);
		
			// The bird plays only when the unread count changes to a nonzero value and no bird
			// countdown is running.
			if (messageNum > 0 && messageNum != beforeNum && _m_DelayTimeTask.IsCDTime())
			{
				AddTimeTask();
				if (_m_OwlActorUI == null)
				{
					// The bird loads on first use and is reused after that. Later arrivals
					// reactivate it if hidden.
					SLGActorUIResCore.instance.loadObj(77777, 77777, ResObjCallBack);
					Singleton<ManekiMgr>.instance.PlaySfx(wnd.goNewMailSfx.transform.position, 6000, 1071, 
						delegate(ManekiObj _obj)
						{
							sfxObj = _obj;
						}, wnd.goNewMailSfx, 0, 0);
				}
				else if (!_m_OwlActorUI.activeSelf)
				{
					Singleton<ManekiMgr>.instance.PlaySfx(wnd.goNewMailSfx.transform.position, 6000, 1071, 
						delegate(ManekiObj _obj)
						{
							sfxObj = _obj;
						}, wnd.goNewMailSfx, 0, 0);
					_m_OwlActorUI.SetActive(true);
				}
			}
		}

		private void RefreshProsperity(object _objs)
		{
			SetProsperity();
		}

		private void SetProsperity()
		{
			int currentProsperity = (int)Singleton<ProsperityModel>.instance.CurrentProsperity;
			int maxProsperity = Singleton<ProsperityModel>.instance.MaxProsperity;
			// Below max, the value is shown in red and the warning animation runs.
			if (currentProsperity < maxProsperity)
			{
				ALUGUICommon.setLabelTxt(wnd.txtProsperity, StringUtil.StringBuild("<color=#FA1010>", currentProsperity, "</color>", "/", maxProsperity));
				if (wnd.aniProsperity != null && !wnd.aniProsperity.enabled)
				{
					wnd.aniProsperity.enabled = true;
				}
			}
			else
			{
				ALUGUICommon.setLabelTxt(wnd.txtProsperity, StringUtil.StringBuild(currentProsperity, "/", maxProsperity));
				if (wnd.aniProsperity != null && wnd.aniProsperity.enabled)
				{
					wnd.aniProsperity.enabled = false;
				}
			}
		}

		void RefreshGuildRedIcon(object _objs)
		{
			ALUGUICommon.setGameObjEnable(wnd.goGuildRedIcon, GUIWndGuild.instance.GetGuildRedCount() > 0);
		}

		void OnUpdateRoadToConquest(object _objs)
		{
			ALUGUICommon.setGameObjEnable(wnd.btnRoadTodConquest, HasRoadToConquestTask());
			ALUGUICommon.setGameObjEnable(wnd.goRoadToConquestRed, HasRecieveConquestTask());
		}

		/// <summary>
		/// Puts the effect of the newest non-daily activity on the activity button. The sort puts
		/// the latest beginTime first.
		/// </summary>
		void PlayLastActivitySfx()
		{
			tempActivityList.Clear();
			foreach (var item in Singleton<ActivityMgr>.instance.activityDic)
			{
				if (item.Value.refActivity.IsDailyActivity)
				{
					continue;
				}
				tempActivityList.Add(item.Value);
			}

			bool isActive = Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.SpecialActivity, false);
			ALUGUICommon.setGameObjEnable(wnd.btnActivity, isActive);
			ALUGUICommon.setGameObjEnable(wnd.btnActivity.transform.parent.gameObject, isActive);
			ALUGUICommon.setGameObjEnable(wnd.goActivityRedIcon, Singleton<ActivityMgr>.instance.IsHaveNewActivity());
			if (tempActivityList.Count == 0)
			{
				return;
			}
			tempActivityList.Sort(SortActivityTime);
			ActivityGroup lastActivity = tempActivityList[0];

			if (wnd.ActivityBtn100Go != null)
			{
				PlayActivityEffect(lastActivity.refActivity.ActivitySfx(0).Value.MainId, lastActivity.refActivity.ActivitySfx(0).Value.SubId);
			}
		}

		public static int SortActivityTime(ActivityGroup _a, ActivityGroup _b)
		{
			int result = 0;
			if (result == 0)
			{
				result = _b.beginTime.CompareTo(_a.beginTime);
			}
			return result;
		}

		private void PlayActivityEffect(int _mainId, int _subId)
		{
			ClearActivitySfx();
			if (activitySfx == null)
			{
				Singleton<ManekiMgr>.instance.PlaySfxByMS(wnd.ActivityBtn100Go.transform.position, _mainId, _subId, delegate (ManekiObj obj)
				{
					activitySfx = obj;
				}, EALUIWndLayer.NORMAL, wnd.ActivityBtn100Go, 0f, 10000f, 0f);
			}
		}

		private void ClearActivitySfx()
		{
			if (activitySfx != null)
			{
				activitySfx.forceDiscard();
				activitySfx = null;
			}
		}

		/// <summary>
		/// True while any road-to-conquest task is not yet Received.
		/// </summary>
		public bool HasRoadToConquestTask()
		{
			foreach (Task it in Singleton<TaskNewMgr>.instance.roadToConquestTaskDic.Values)
			{
				if (it.state != TaskStatusType.Recieved)
				{
					return true;
				}
			}
			return false;
		}

		private void RefreshButton()
		{
			ALUGUICommon.setGameObjEnable(wnd.btnRoadTodConquest, HasRoadToConquestTask());
		}

		/// <summary>
		/// True while any road-to-conquest task is reached but not claimed.
		/// </summary>
		private bool HasRecieveConquestTask()
		{
			foreach (Task it in Singleton<TaskNewMgr>.instance.roadToConquestTaskDic.Values)
			{
				if (it.state == TaskStatusType.Reach)
				{
					return true;
				}
			}
			return false;
		}

		public void RefreshRechargeGiftDayRewardRedIcon()
		{
			ALUGUICommon.setGameObjEnable(wnd.rechargeGiftRedIconGo, !Singleton<RechargeGiftMgr>.instance.IsGetRechargeDailyReward);
		}
	}
}
