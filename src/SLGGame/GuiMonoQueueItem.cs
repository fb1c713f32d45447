/*
 * Drives one row in a list of timed queues: construction, research, troop training, healing,
 * marching, scouting and wall repair. The owner calls SetInfo on each refresh with an id, a queue
 * type, the remaining seconds and a progress value. The row redraws its icon and label texts only
 * when the id or type changes, but it updates the buttons, time text and slider on every call. The
 * three click handlers use the stored _m_curType and id to look up the current model in the
 * matching singleton. They then open a speed-up window, send a free-finish message, or send a
 * guild help request. OnDisable clears the stored key, so a pooled row redraws fully when it is
 * used again.
 */
using System;
using UnityEngine;
using GarvaFen;
using GameFramework;
using GC2GS;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
	[GuiMono("GuiMonoQueueItem.prefab", "", false, false)]
	[Hotfix]
	public partial class GuiMonoQueueItem : MonoBehaviour
	{
		/// <summary>
		/// Runs once per instance: it wraps typeImg in the sprite helper and binds the three button
		/// handlers. SetInfo also rebuilds the wrapper if it is null.
		/// </summary>
		private void Awake()
		{
			this.typeIcon = new WCGGuiWndSprite(this.typeImg);
			ALUGUICommon.combineBtnClick(this.speedBtn, new Action<GameObject>(this.OnClickSpeedBtn));
			ALUGUICommon.combineBtnClick(this.freeBtn, new Action<GameObject>(this.OnClickFreeBtn));
			ALUGUICommon.combineBtnClick(this.helpBtn, new Action<GameObject>(this.OnClickHelpBtn));
		}

		/// <summary>
		/// Setting the field to null after discard stops a second discard, and lets SetInfo's null
		/// check make a new wrapper.
		/// </summary>
		private void OnDestroy()
		{
			if(this.typeIcon != null)
			{
				this.typeIcon.discard();
				this.typeIcon = null;
			}
		}

		/// <summary>
		/// Setting the type to None and the id to 0 makes the change check in SetInfo true on the
		/// next call. A row that is re-enabled for the same id and type therefore rebuilds its icon
		/// and texts instead of showing what it had before.
		/// </summary>
		private void OnDisable()
		{
			this._m_curType = QueueType.None;
			this.id = 0L;
			this.canAskForHelp = false;
		}

		/// <summary>
		/// Changes only the flag and the help button. The free and speed buttons keep their last
		/// state, and the next SetInfo call recomputes the flag anyway.
		/// </summary>
		public void SetCanAskForHelp(bool _canAskHelp)
		{
			this.canAskForHelp = _canAskHelp;
			ALUGUICommon.setGameObjEnable(this.helpBtn, this.canAskForHelp);
		}

		/// <summary>
		/// Checks the same condition SetInfo uses to request a tutorial trigger: a Building row
		/// whose building is a Castle at level 2. Returns false for other types or when the lookup
		/// gives null.
		/// </summary>
		public bool IsBuildingCastle()
		{
			if(this._m_curType == QueueType.Building)
			{
				BaseBuildingModel buildingInfoByUId = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(this.id);
				if(buildingInfoByUId != null && buildingInfoByUId.RefData.BuildingType == RefData.EnumBuildingType.Castle && buildingInfoByUId.Level == 2)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// _progress goes straight into the slider value, and _time is formatted by TimeUtil.
		/// </summary>
		public void SetInfo(long _id, QueueType _type, int _time, float _progress)
		{
			// Example: SetInfo(5, Building, 300, 0.2f) followed by SetInfo(5, Building, 290,
			// 0.25f) runs this block only the first time. The second call only updates the
			// buttons, time and slider.
			if(this._m_curType != _type || this.id != _id)
			{
				this._m_curType = _type;
				this.id = _id;
				// Resetting the flag here means the types that never set it (Marching,
				// Investigation, Recruiting, Curing) end with no help offered.
				this.canAskForHelp = false;
				// zstring temporaries made inside this block belong to it. That is why both label
				// texts go through Intern before being handed to the labels.
				using(zstring.Block())
				{
					// zstring holds a language key, localized when the type label is set. zstring2
					// holds content text that is already localized.
					zstring zstring = string.Empty;
					zstring zstring2 = string.Empty;
					switch(this._m_curType)
					{
					case QueueType.Marching:
					{
						zstring = "InMarch";
						// The march is looked up by the id cast to int, and the content shows the
						// march target's X and Y.
						MyWorldMarchInfo myMarchInfo = Singleton<BattleTeamMgr>.instance.GetMyMarchInfo((int)_id);
						GC2GS_MyWorldMarchInfo severMarchInfo = myMarchInfo.SeverMarchInfo;
						zstring2 = SLGLanguageSqlite.instance.getLanguage("Reconnaissaning2", new object[]
						{
							severMarchInfo.getTargetX(),
							severMarchInfo.getTargetY()
						});
						// Each queue type reads its icon's main and sub ids from GeneralTable. The
						// sprite helper then loads them after the switch.
						this.iconIndex.mainId = RefData.GeneralTable.Instance.QueueListIconMarchAndReturn.Value.MainId;
						this.iconIndex.subId = RefData.GeneralTable.Instance.QueueListIconMarchAndReturn.Value.SubId;
						break;
					}
					case QueueType.Investigation:
					{
						// If there is no spy entry for this id, the content stays empty, but the
						// type label and icon are still set.
						if(Singleton<InsightEyeMgr>.instance.SpyInfoList.ContainsKey(this.id))
						{
							SpyOnInfo spyOnInfo = Singleton<InsightEyeMgr>.instance.SpyInfoList[this.id];
							zstring2 = SLGLanguageSqlite.instance.getLanguage("Reconnaissaning2", new object[]
							{
								spyOnInfo.targetVec.x,
								spyOnInfo.targetVec.y
							});
						}
						zstring = "Reconnaissaning1";
						this.iconIndex.mainId = RefData.GeneralTable.Instance.QueueListIconScout.Value.MainId;
						this.iconIndex.subId = RefData.GeneralTable.Instance.QueueListIconScout.Value.SubId;
						break;
					}
					case QueueType.Building:
					{
						BaseBuildingModel buildingInfoByUId = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(this.id);
						if(buildingInfoByUId != null)
						{
							// Shows the level being built toward. For example, a building at Level
							// 3 shows its name followed by the Level text filled with 4.
							zstring2 = SLGLanguageSqlite.instance.GetLanguage(buildingInfoByUId.RefData.BuildingName) + " " + SLGLanguageSqlite.instance.getLanguage("Level", new object[]
							{
								buildingInfoByUId.Level + 1
							});
							// Help is offered only when the building's own flag allows it and the
							// player belongs to a guild (GuildId is not 0).
							this.canAskForHelp = (buildingInfoByUId.CanAskForHelpInBuilding && Singleton<CharacterMgr>.instance.GuildId != 0L);
							// This sits inside the change-only block, so the tutorial request
							// fires once per id or type change, not on every refresh.
							if(buildingInfoByUId.RefData.BuildingType == RefData.EnumBuildingType.Castle && buildingInfoByUId.Level == 2)
							{
								Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
							}
						}
						zstring = "Constructioning1";
						this.iconIndex.mainId = RefData.GeneralTable.Instance.QueueListIconBuild.Value.MainId;
						this.iconIndex.subId = RefData.GeneralTable.Instance.QueueListIconBuild.Value.SubId;
						break;
					}
					case QueueType.Recruiting:
					{
						// The as cast gives null for buildings that are not ArmyBuildingModel. In
						// that case the content stays empty.
						ArmyBuildingModel armyBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(this.id) as ArmyBuildingModel;
						if(armyBuildingModel != null)
						{
							zstring2 = SLGLanguageSqlite.instance.GetLanguage(armyBuildingModel.recruiting.actorRefData.Name) + " " + armyBuildingModel.recruiting.soliderNum;
						}
						zstring = "Training1";
						this.iconIndex.mainId = RefData.GeneralTable.Instance.QueueListIconSoldierPhysics.Value.MainId;
						this.iconIndex.subId = RefData.GeneralTable.Instance.QueueListIconSoldierPhysics.Value.SubId;
						break;
					}
					case QueueType.MagicRecruiting:
					{
						// Same lookup and text as Recruiting; only the icon entry differs.
						ArmyBuildingModel armyBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(this.id) as ArmyBuildingModel;
						if(armyBuildingModel != null)
						{
							zstring2 = SLGLanguageSqlite.instance.GetLanguage(armyBuildingModel.recruiting.actorRefData.Name) + " " + armyBuildingModel.recruiting.soliderNum;
						}
						zstring = "Training1";
						this.iconIndex.mainId = RefData.GeneralTable.Instance.QueueListIconSoldierMagic.Value.MainId;
						this.iconIndex.subId = RefData.GeneralTable.Instance.QueueListIconSoldierMagic.Value.SubId;
						break;
					}
					case QueueType.Curing:
					{
						ArmyBuildingModel armyBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(this.id) as ArmyBuildingModel;
						if(armyBuildingModel != null)
						{
							// The Treatmenting2 text is filled with the total number of units
							// currently being cured.
							zstring2 = SLGLanguageSqlite.instance.getLanguage("Treatmenting2", new object[]
							{
								armyBuildingModel.GetCureingAllNum()
							});
						}
						zstring = "Treatmenting1";
						this.iconIndex.mainId = RefData.GeneralTable.Instance.QueueListIconCure.Value.MainId;
						this.iconIndex.subId = RefData.GeneralTable.Instance.QueueListIconCure.Value.SubId;
						break;
					}
					case QueueType.Science:
					{
						// For research, the id is used as a ref id cast to int, not as a building
						// uid.
						ScienceItemModel currentScienceItemModelByRefId = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelByRefId((int)this.id);
						if(currentScienceItemModelByRefId != null)
						{
							zstring2 = SLGLanguageSqlite.instance.GetLanguage(currentScienceItemModelByRefId.TypeRefData.ScienceName) + " " + SLGLanguageSqlite.instance.getLanguage("Level", new object[]
							{
								currentScienceItemModelByRefId.RefData.ScienceLv + 1
							});
							// Uses the same guild-membership condition as buildings, but reads the
							// flag from the research item.
							this.canAskForHelp = (currentScienceItemModelByRefId.CanAskForHelp && Singleton<CharacterMgr>.instance.GuildId != 0L);
						}
						zstring = "CollegeResearching1";
						this.iconIndex.mainId = RefData.GeneralTable.Instance.QueueListIconScience.Value.MainId;
						this.iconIndex.subId = RefData.GeneralTable.Instance.QueueListIconScience.Value.SubId;
						break;
					}
					case QueueType.Apparatus:
					{
						ApparatusItemModel apparatusById = Singleton<ApparatusModel>.instance.GetApparatusById((int)this.id);
						if(apparatusById != null)
						{
							this.canAskForHelp = (apparatusById.CanAskForHelp && Singleton<CharacterMgr>.instance.GuildId != 0L);
							zstring2 = SLGLanguageSqlite.instance.GetLanguage(apparatusById.RefData.Appname) + " " + SLGLanguageSqlite.instance.getLanguage("Level", new object[]
							{
								apparatusById.RefData.AppLv + 1
							});
						}
						zstring = "OrdnanceResearching1";
						this.iconIndex.mainId = RefData.GeneralTable.Instance.QueueListIconApparatus.Value.MainId;
						this.iconIndex.subId = RefData.GeneralTable.Instance.QueueListIconApparatus.Value.SubId;
						break;
					}
					case QueueType.Astrology:
					{
						// Astrology uses the same shape as Science: the next skill level, and help
						// tied to the item flag plus guild membership.
						AstrologyItemModel currentScienceItemModelByRefId2 = Singleton<AstrologyModel>.instance.GetCurrentScienceItemModelByRefId((int)this.id);
						if(currentScienceItemModelByRefId2 != null)
						{
							this.canAskForHelp = (currentScienceItemModelByRefId2.CanAskForHelp && Singleton<CharacterMgr>.instance.GuildId != 0L);
							zstring2 = SLGLanguageSqlite.instance.GetLanguage(currentScienceItemModelByRefId2.TypeRefData.AstrologyName) + " " + SLGLanguageSqlite.instance.getLanguage("Level", new object[]
							{
								currentScienceItemModelByRefId2.RefData.SkillLv + 1
							});
						}
						zstring = "AstrologyResearching1";
						this.iconIndex.mainId = RefData.GeneralTable.Instance.QueueListIconAstrology.Value.MainId;
						this.iconIndex.subId = RefData.GeneralTable.Instance.QueueListIconAstrology.Value.SubId;
						break;
					}
					case QueueType.WallHp:
					{
						// Wall repair shows the building name and reuses the construction icon. It
						// never offers help.
						BaseBuildingModel buildingInfoByUId = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(this.id);
						if(buildingInfoByUId != null)
						{
							zstring2 = SLGLanguageSqlite.instance.getLanguage(buildingInfoByUId.RefData.BuildingName);
						}
						this.canAskForHelp = false;
						zstring = "$WallRepairing";
						this.iconIndex.mainId = RefData.GeneralTable.Instance.QueueListIconBuild.Value.MainId;
						this.iconIndex.subId = RefData.GeneralTable.Instance.QueueListIconBuild.Value.SubId;
						break;
					}
					}
					// Covers the case where OnDestroy has already released the wrapper.
					if(this.typeIcon == null)
					{
						this.typeIcon = new WCGGuiWndSprite(this.typeImg);
					}
					this.typeIcon.setTexture(this.iconIndex);
					ALUGUICommon.setLabelTxt(this.typeTxt, SLGLanguageSqlite.instance.getLanguage(zstring.Intern()));
					ALUGUICommon.setLabelTxt(this.contentTxt, zstring2.Intern());
				}
			}
			// The free button shows when the remaining time is within the player's FreeTime and
			// the type is not one of the six excluded ones. Example: with FreeTime 300, a Building
			// row at 240 seconds shows only the free button, while a Marching row at 240 seconds
			// falls to the else branch.
			if(_time <= Singleton<CharacterMgr>.instance.FreeTime && this._m_curType != QueueType.Curing && this._m_curType != QueueType.Recruiting && this._m_curType != QueueType.Investigation && this._m_curType != QueueType.MagicRecruiting && this._m_curType != QueueType.WallHp && this._m_curType != QueueType.Marching)
			{
				ALUGUICommon.setGameObjEnable(this.freeBtn, true);
				ALUGUICommon.setGameObjEnable(this.speedBtn, false);
				ALUGUICommon.setGameObjEnable(this.helpBtn, false);
			}
			else
			{
				// Recomputed on every call because the help handler clears the model flags, and
				// the guild state may have changed since the last redraw.
				switch(this._m_curType)
				{
				case QueueType.Investigation:
				case QueueType.Recruiting:
				case QueueType.MagicRecruiting:
				case QueueType.Curing:
				case QueueType.WallHp:
				case QueueType.Marching:
					this.canAskForHelp = false;
					break;
				// If the lookup returns null, canAskForHelp keeps whatever value it already had.
				case QueueType.Building:
				{
					BaseBuildingModel buildingInfoByUId = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(this.id);
					if(buildingInfoByUId != null)
					{
						this.canAskForHelp = (buildingInfoByUId.CanAskForHelpInBuilding && Singleton<CharacterMgr>.instance.GuildId != 0L);
					}
					break;
				}
				case QueueType.Science:
				{
					ScienceItemModel currentScienceItemModelByRefId = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelByRefId((int)this.id);
					if(currentScienceItemModelByRefId != null)
					{
						this.canAskForHelp = (currentScienceItemModelByRefId.CanAskForHelp && Singleton<CharacterMgr>.instance.GuildId != 0L);
					}
					break;
				}
				case QueueType.Apparatus:
				{
					ApparatusItemModel apparatusById = Singleton<ApparatusModel>.instance.GetApparatusById((int)this.id);
					if(apparatusById != null)
					{
						this.canAskForHelp = (apparatusById.CanAskForHelp && Singleton<CharacterMgr>.instance.GuildId != 0L);
					}
					break;
				}
				case QueueType.Astrology:
				{
					AstrologyItemModel currentScienceItemModelByRefId2 = Singleton<AstrologyModel>.instance.GetCurrentScienceItemModelByRefId((int)this.id);
					if(currentScienceItemModelByRefId2 != null)
					{
						this.canAskForHelp = (currentScienceItemModelByRefId2.CanAskForHelp && Singleton<CharacterMgr>.instance.GuildId != 0L);
					}
					break;
				}
				default:
					this.canAskForHelp = false;
					break;
				}
				// When the free button is hidden, speed and help are mutually exclusive: exactly
				// one of them is shown, chosen by canAskForHelp.
				ALUGUICommon.setGameObjEnable(this.freeBtn, false);
				ALUGUICommon.setGameObjEnable(this.speedBtn, !this.canAskForHelp);
				ALUGUICommon.setGameObjEnable(this.helpBtn, this.canAskForHelp);
			}
			// The time text and slider are refreshed on every call, whether or not the type
			// changed.
			ALUGUICommon.setLabelTxt(this.timeTxt, TimeUtil.ConvertSecondsToStringByActivity(_time, true));
			this.progressSld.value = _progress;
		}

		/// <summary>
		/// Opens the speed-up UI that fits the current queue type, using the model looked up from
		/// the stored id.
		/// </summary>
		private void OnClickSpeedBtn(GameObject _go)
		{
			switch(this._m_curType)
			{
			case QueueType.Marching:
			{
				// Compares the VIP level's allowed march speed-ups with the number already used on
				// this march. When the allowance is used up, it shows a message whose confirm
				// opens the VIP window; otherwise it opens the item-use window for march speed-up
				// items.
				RefData.Vip vip = RefData.VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
				GC2GS_MyWorldMarchInfo severMarchInfo = Singleton<BattleTeamMgr>.instance.GetMyMarchInfo((int)this.id).SeverMarchInfo;
				if(severMarchInfo == null)
				{
					return;
				}
				if(vip.VipMarchSpeedUpTimes <= severMarchInfo.getAcceleCount())
				{
					string _str = SLGLanguageSqlite.instance.GetLanguage("SpeedupMarchFail02");
					SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(_str, delegate
					{
						SLGBasicUIWnd<GUIWndVip, GUIMonoVip>.instance.showWnd(null);
					}, null, true);
				}
				else
				{
					SLGBasicUIWnd<GUIWndItemUse, GUIMonoItemUse>.instance.OpenWindow(RefData.EnumItemType.MarchSpeedUp, new MarchInfo(severMarchInfo));
				}
				break;
			}
			case QueueType.Investigation:
				// Does nothing when the spy entry for this id is no longer present.
				if(Singleton<InsightEyeMgr>.instance.SpyInfoList.ContainsKey(this.id))
				{
					SpyOnInfo spyOnInfo = Singleton<InsightEyeMgr>.instance.SpyInfoList[this.id];
					Singleton<InsightEyeMgr>.instance.OnClickSpeedUp(spyOnInfo);
				}
				break;
			case QueueType.Building:
			{
				BaseBuildingModel buildingInfoByUId = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(this.id);
				QuickSkipUi.OpenBuildingSpeedUpWin(buildingInfoByUId, null);
				break;
			}
			case QueueType.Recruiting:
			case QueueType.MagicRecruiting:
			{
				ArmyBuildingModel armyBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(this.id) as ArmyBuildingModel;
				if(armyBuildingModel != null)
				{
					QuickSkipUi.OpenSoliderSpeedUpWin(armyBuildingModel, SpeedWinType.RecruitOrCureSpeed, null);
				}
				break;
			}
			// Healing opens the same soldier speed-up window type as training.
			case QueueType.Curing:
			{
				ArmyBuildingModel armyBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(this.id) as ArmyBuildingModel;
				if(armyBuildingModel != null)
				{
					QuickSkipUi.OpenSoliderSpeedUpWin(armyBuildingModel, SpeedWinType.RecruitOrCureSpeed, null);
				}
				break;
			}
			case QueueType.Science:
			{
				ScienceItemModel currentScienceItemModelByRefId = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelByRefId((int)this.id);
				if(currentScienceItemModelByRefId != null)
				{
					QuickSkipUi.OpenScienceSpeedUpWin(currentScienceItemModelByRefId, null, null);
				}
				break;
			}
			case QueueType.Apparatus:
			{
				ApparatusItemModel apparatusById = Singleton<ApparatusModel>.instance.GetApparatusById((int)this.id);
				if(apparatusById != null)
				{
					QuickSkipUi.OpenApparatusSpeedUpWin(apparatusById, null);
				}
				break;
			}
			case QueueType.Astrology:
			{
				AstrologyItemModel currentScienceItemModelByRefId2 = Singleton<AstrologyModel>.instance.GetCurrentScienceItemModelByRefId((int)this.id);
				if(currentScienceItemModelByRefId2 != null)
				{
					QuickSkipUi.OpenAstrologySpeedUpWin(currentScienceItemModelByRefId2, null, null);
				}
				break;
			}
			case QueueType.WallHp:
			{
				// The wall speed-up window opens only while the wall model reports IsRecover.
				WallBuidlingModel wallBuidlingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(this.id) as WallBuidlingModel;
				if(wallBuidlingModel != null && wallBuidlingModel.IsRecover)
				{
					QuickSkipUi.OpenWallSpeedUpWin(wallBuidlingModel, null, null);
				}
				break;
			}
			}
		}

		/// <summary>
		/// Only Building, Science, Apparatus and Astrology send a free-finish speed-up message;
		/// every other type does nothing. Building sends the row id itself, while the others send
		/// the model's RefData.Id.
		/// </summary>
		private void OnClickFreeBtn(GameObject _go)
		{
			switch(this._m_curType)
			{
			case QueueType.Investigation:
				break;
			case QueueType.Building:
				WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_004_SpeedUpBldg(this.id, 1, -1, 0));
				break;
			case QueueType.Recruiting:
			case QueueType.MagicRecruiting:
				break;
			case QueueType.Curing:
				break;
			case QueueType.Science:
			{
				ScienceItemModel currentScienceItemModelByRefId = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelByRefId((int)this.id);
				if(currentScienceItemModelByRefId != null)
				{
					WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_002_SpeedUpScience(currentScienceItemModelByRefId.RefData.Id, 1, -1, 0));
				}
				break;
			}
			case QueueType.Apparatus:
			{
				ApparatusItemModel apparatusById = Singleton<ApparatusModel>.instance.GetApparatusById((int)this.id);
				if(apparatusById != null)
				{
					WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_013_SpeedApparatus(apparatusById.RefData.Id, 1, -1, 0));
				}
				break;
			}
			case QueueType.Astrology:
			{
				AstrologyItemModel currentScienceItemModelByRefId2 = Singleton<AstrologyModel>.instance.GetCurrentScienceItemModelByRefId((int)this.id);
				if(currentScienceItemModelByRefId2 != null)
				{
					WCGGSClientListener.instance.sendMesByLog(Writer_017_Astrology.make_017_002_SpeedUpAstrologySkill(currentScienceItemModelByRefId2.RefData.Id, 1, -1, 0));
				}
				break;
			}
			}
		}

		/// <summary>
		/// For each type it supports, the handler needs the model to exist; a building must also
		/// have UpgradeTime above 0. It clears the model's help flag and the local flag, swaps the
		/// help button for the speed button at once, then sends the guild request with a code that
		/// differs per type. Because the model flag is cleared, later SetInfo calls keep the help
		/// button hidden.
		/// </summary>
		private void OnClickHelpBtn(GameObject _go)
		{
			switch(this._m_curType)
			{
			case QueueType.Investigation:
				break;
			case QueueType.Building:
			{
				BaseBuildingModel buildingInfoByUId = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(this.id);
				if(buildingInfoByUId != null && buildingInfoByUId.UpgradeTime > 0f)
				{
					buildingInfoByUId.CanAskForHelpInBuilding = false;
					this.canAskForHelp = false;
					ALUGUICommon.setGameObjEnable(this.helpBtn, false);
					ALUGUICommon.setGameObjEnable(this.speedBtn, true);
					// A building request carries its BuildingUid and an upgrade id derived from
					// its ref id and current level.
					Singleton<GuildMgr>.instance.Send_GCWriter_010_038_GuildRequestHelp(buildingInfoByUId.BuildingUid, 0, Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(buildingInfoByUId.RefData.Id, buildingInfoByUId.Level));
				}
				break;
			}
			case QueueType.Recruiting:
			case QueueType.MagicRecruiting:
				break;
			case QueueType.Curing:
				break;
			case QueueType.Science:
			{
				ScienceItemModel currentScienceItemModelByRefId = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelByRefId((int)this.id);
				if(currentScienceItemModelByRefId != null)
				{
					currentScienceItemModelByRefId.CanAskForHelp = false;
					this.canAskForHelp = false;
					ALUGUICommon.setGameObjEnable(this.helpBtn, false);
					ALUGUICommon.setGameObjEnable(this.speedBtn, true);
					// Research, apparatus and astrology requests pass the item's RefData.Id both
					// as the target and as the last argument.
					Singleton<GuildMgr>.instance.Send_GCWriter_010_038_GuildRequestHelp(currentScienceItemModelByRefId.RefData.Id, 1, currentScienceItemModelByRefId.RefData.Id);
				}
				break;
			}
			case QueueType.Apparatus:
			{
				ApparatusItemModel apparatusById = Singleton<ApparatusModel>.instance.GetApparatusById((int)this.id);
				if(apparatusById != null)
				{
					apparatusById.CanAskForHelp = false;
					this.canAskForHelp = false;
					ALUGUICommon.setGameObjEnable(this.helpBtn, false);
					ALUGUICommon.setGameObjEnable(this.speedBtn, true);
					Singleton<GuildMgr>.instance.Send_GCWriter_010_038_GuildRequestHelp(apparatusById.RefData.Id, 3, apparatusById.RefData.Id);
				}
				break;
			}
			case QueueType.Astrology:
			{
				AstrologyItemModel currentScienceItemModelByRefId2 = Singleton<AstrologyModel>.instance.GetCurrentScienceItemModelByRefId((int)this.id);
				if(currentScienceItemModelByRefId2 != null)
				{
					currentScienceItemModelByRefId2.CanAskForHelp = false;
					this.canAskForHelp = false;
					ALUGUICommon.setGameObjEnable(this.helpBtn, false);
					ALUGUICommon.setGameObjEnable(this.speedBtn, true);
					Singleton<GuildMgr>.instance.Send_GCWriter_010_038_GuildRequestHelp(currentScienceItemModelByRefId2.RefData.Id, 2, currentScienceItemModelByRefId2.RefData.Id);
				}
				break;
			}
			}
		}

		/// <summary>
		/// Opens the VIP window, the same action as the confirm callback in the marching branch of
		/// OnClickSpeedBtn. It is marked DoNotToLua, so it is not exposed to Lua.
		/// </summary>
		[DoNotToLua]
		private static void hot()
		{
			SLGBasicUIWnd<GUIWndVip, GUIMonoVip>.instance.showWnd(null);
		}
	}
}
