/*
 * Shows the result screen after a battle or a battle replay and routes its three buttons. ShowWnd
 * records the victory flag and the stage type current at that moment, and the playback and quit
 * paths later rely on that stored stage type rather than the stage active at click time. On show,
 * a result sound chosen by the victory flag is played and its handle kept so hiding the window can
 * stop it. Statistics builds attacker and defender hero lists for the arena details window. Quit
 * hides this window, shows a loading scene and re-enters the main stage, with a callback that
 * reopens the mail battle record window after replays.
 */
using GarvaFen;
using LRCommon;
using SLGBattle;
using SLGGame.RefData;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace SLGGame
{
	[Hotfix]
	public partial class GUIWndReplaySettlement : SLGBasicUIWnd<GUIWndReplaySettlement, GUIMonoReplaySettlement>
	{
		/// <summary>
		/// The two lists are created once here and cleared and refilled on each statistics click in
		/// the SEIGNIOR branch, so the arena details window receives the same list objects every
		/// time.
		/// </summary>
		public GUIWndReplaySettlement() : base(GarvaFen.EALUIWndLayer.NORMAL)
		{
			this._m_AttackServerData = new List<HeroServerData>();
			this._m_DefendServerData = new List<HeroServerData>();
		}

		protected override void _onShowWnd()
		{
			// Only an id present in AudioTable is played; otherwise _m_SoundUniqueID keeps
			// whatever value it held, and that is the handle _onHideWnd passes to stopClip.
			this._m_SoundID = TransitionUtil.GetBattleResultSound(this._m_IsVictory);
			if (RefData.AudioTable.ContainsKey(this._m_SoundID))
			{
				this._m_SoundUniqueID = Singleton<PlayAudioMgr>.instance.playOneShotClip(this._m_SoundID, null, Vector3.zero);
			}
			this.ShowInfo();
		}

		protected override void _onHideWnd()
		{
			Singleton<PlayAudioMgr>.instance.stopClip(this._m_SoundUniqueID, false);
		}

		protected override void _onReset()
		{
		}

		protected override void _onDiscard()
		{
		}

		protected override void _onWndInitDone()
		{
			ALUGUICommon.combineBtnClick(base.wnd.btnStatistics, new Action<GameObject>(this.BtnStatisticsOnClick));
			ALUGUICommon.combineBtnClick(base.wnd.btnPlayback, new Action<GameObject>(this.BtnPlaybackOnClick));
			ALUGUICommon.combineBtnClick(base.wnd.btnQuit, new Action<GameObject>(this.BtnQuitOnClick));
		}

		private void ShowInfo()
		{
			ALUGUICommon.setGameObjEnable(base.wnd.goLose, !this._m_IsVictory);
			ALUGUICommon.setGameObjEnable(base.wnd.goWin, this._m_IsVictory);
			// The tip object appears only for a victory in a SEIGNIOR stage; defeats and every
			// other stage type hide it.
			bool showTip = this._m_OldStageType == SLGStageType.SEIGNIOR && this._m_IsVictory;
			ALUGUICommon.setGameObjEnable(base.wnd.goTip, showTip);
		}

		public void ShowWnd(bool _isVictory)
		{
			this._m_IsVictory = _isVictory;
			this._m_OldStageType = _ATWCGBasicGameStage.curWCGGameStageType;
			base.showWnd();
		}

		private void BtnPlaybackOnClick(GameObject go)
		{
			UGUITool.IgnoreRaycast(base.wnd.btnPlayback, 0.5f);
			// SEIGNIOR replays the current battle's recorded data, BATTLEREPLAY replays the record
			// held by MailMgr, and any other stage type does nothing.
			SLGStageType curWCGGameStageType = this._m_OldStageType;
			if (curWCGGameStageType != SLGStageType.SEIGNIOR)
			{
				if (curWCGGameStageType == SLGStageType.BATTLEREPLAY)
				{
					SingletonMonoBehaviour<BattleControllerMono>.Instance.CreateFastLoadBattleRecord(Singleton<MailMgr>.instance.MailBattleRecord);
				}
			}
			else
			{
				// Each guard returns silently, except a missing replay flag, which logs an error
				// first, so a click with no battle controller, no current battle or no replay data
				// starts nothing.
				if (!SingletonMonoBehaviour<BattleControllerMono>.IsValid())
				{
					return;
				}
				BattleController currentBattle = SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle;
				if (currentBattle == null)
				{
					return;
				}
				if (!currentBattle.Contexts.meta.hasReplayData)
				{
					Debug.LogError("战报数据不存在, 无法回放！");
					return;
				}
				SingletonMonoBehaviour<BattleControllerMono>.Instance.CreateFastLoadBattleRecord(Contexts.sharedInstance.meta.replayData.RecordData);
			}
		}

		private void BtnQuitOnClick(GameObject go)
		{
			base.hideWnd();
			WCGGStageMain instance = WCGGStageMain.instance;
			// The callback is appended to enterOverDelegate before enterStage runs, so
			// OnQuitStageEnterOver fires once the main stage finishes entering and can close the
			// loading scene opened on the next line.
			instance.enterOverDelegate = (Action)Delegate.Combine(instance.enterOverDelegate, new Action(this.OnQuitStageEnterOver));
			_ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.enterScene();
			WCGGStageMain.instance.enterStage();
		}

		private void BtnStatisticsOnClick(GameObject go)
		{
			// Unlike playback, this switches on the stage type current at click time, and Contexts
			// is read from the current battle before either branch, so both branches need a
			// current battle on BattleControllerMono.
			Contexts contexts = SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Contexts;
			SLGStageType curWCGGameStageType = _ATWCGBasicGameStage.curWCGGameStageType;
			if (curWCGGameStageType != SLGStageType.SEIGNIOR)
			{
				if (curWCGGameStageType != SLGStageType.BATTLEREPLAY)
				{
					return;
				}
				MailInfo curPlayMailInfo = Singleton<MailMgr>.instance.CurPlayMailInfo;
				if (curPlayMailInfo != null)
				{
					string enemyName = string.Empty;
					// A monsterID of -1 takes the enemy's name from enemyPlayerBaseInfo and leaves
					// it empty when that info is null; the city defending troops id uses a
					// localized label, and any other id is looked up in GrandMapMonsterTable.
					if (curPlayMailInfo.monsterID == -1)
					{
						if (null != curPlayMailInfo.enemyPlayerBaseInfo)
						{
							enemyName = curPlayMailInfo.enemyPlayerBaseInfo.Name;
						}
					}
					else if (curPlayMailInfo.monsterID == DmConstant.CityDefendingTroopsId)
					{
						enemyName = SLGLanguageSqlite.instance.GetLanguage("WorldCityArmy");
					}
					else
					{
						GrandMapMonster grandMapMonster = RefData.GrandMapMonsterTable.GrandMapMonstersByKey(curPlayMailInfo.monsterID);
						// The label is built from the localized monster name, the text "Lv" and
						// the monster level, in that order.
						enemyName = StringUtil.StringBuild(new object[]
						{
							SLGLanguageSqlite.instance.GetLanguage(grandMapMonster.NameKey),
							"Lv",
							grandMapMonster.Level
						});
					}
					// Enemy heroes are passed before the player's own, matching the SEIGNIOR
					// branch, which passes defenders before attackers.
					SLGBasicUIWnd<GUIWndArenaDetails, GUIMonoArenaDetails>.instance.ShowWin(this._m_IsVictory, enemyName, curPlayMailInfo.mailDataRecord.EnemyTeamData.HeroList, curPlayMailInfo.mailDataRecord.MyTeamData.HeroList, true, null);
				}
			}
			else
			{
				// Clearing first keeps repeated clicks from stacking duplicate entries onto the
				// shared lists.
				this._m_AttackServerData.Clear();
				this._m_DefendServerData.Clear();
				SeigniorBattleStage seigniorBattleStage = ALGameStageCore.instance.curGameStage as SeigniorBattleStage;
				BattleTeamInfo battleTeamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(seigniorBattleStage.GetTeamID());
				for (int i = 0; i < battleTeamInfo.HeroList.Count; i++)
				{
					// Slots with hero id 0 are skipped, but TeamSlot keeps the loop index, so
					// HeroList ids [5, 0, 7] give entries with TeamSlot 0 and 2.
					if (battleTeamInfo.HeroList[i].HeroID != 0)
					{
						HeroServerData heroServerData = new HeroServerData();
						heroServerData.HeroId = battleTeamInfo.HeroList[i].HeroID;
						heroServerData.Level = HeroModule.BizHero.GetDataHero(heroServerData.HeroId).Level;
						heroServerData.TeamSlot = i;
						this._m_AttackServerData.Add(heroServerData);
					}
				}
				// The ordnance becomes one more attacker entry whose id and level come from the
				// apparatus reference data; TeamSlot is not assigned for it.
				if (battleTeamInfo.OrdnanceID != 0)
				{
					ApparatusItemModel apparatusByType = Singleton<ApparatusModel>.instance.GetApparatusByType(battleTeamInfo.OrdnanceID);
					HeroServerData heroServerData2 = new HeroServerData();
					HeroServerData heroServerData3 = heroServerData2;
					ArmyApparatus refData = apparatusByType.RefData;
					heroServerData3.HeroId = refData.ActorId;
					HeroServerData heroServerData4 = heroServerData2;
					ArmyApparatus refData2 = apparatusByType.RefData;
					heroServerData4.Level = refData2.AppLv;
					this._m_AttackServerData.Add(heroServerData2);
				}
				// Defenders come from configuration, not from the replay: the battle's
				// AdditionInfo selects a CityMap, whose RankId selects the MonsterTeam read below.
				CityMap cityMap = RefData.CityMapTable.CityMapsByKey(contexts.logic.battle.AdditionInfo);
				MonsterTeam monsterTeam = RefData.MonsterTeamTable.MonsterTeamsByKey(cityMap.RankId);
				for (int j = 0; j < monsterTeam.MonsterIdLength; j++)
				{
					int monsterId = monsterTeam.MonsterId(j);
					if (monsterId != 0)
					{
						Monster monster = RefData.MonsterTable.MonstersByKey(monsterTeam.MonsterId(j));
						HeroServerData heroServerData5 = new HeroServerData();
						heroServerData5.HeroId = monster.ActorId;
						heroServerData5.Level = monster.Level;
						heroServerData5.TeamSlot = j;
						this._m_DefendServerData.Add(heroServerData5);
					}
				}
				if (monsterTeam.Ordnance != 0)
				{
					// The key combines type and level as Ordnance * 100 + OrdnanceLevel, so
					// Ordnance 12 at OrdnanceLevel 3 looks up key 1203; the pair stays unambiguous
					// only while the level is below 100.
					ArmyApparatus armyApparatus = RefData.ArmyApparatusTable.ArmyApparatussByKey(monsterTeam.Ordnance * 100 + monsterTeam.OrdnanceLevel);
					HeroServerData heroServerData6 = new HeroServerData();
					heroServerData6.HeroId = armyApparatus.ActorId;
					heroServerData6.Level = armyApparatus.AppLv;
					this._m_DefendServerData.Add(heroServerData6);
				}
				// Final per-actor stats from the replay are merged in by matching ActorRefId to
				// HeroId; Attacker entries search the attack list and every other side searches
				// the defend list.
				for (int k = 0; k < contexts.meta.replayData.RecordData.FinalActors.Count; k++)
				{
					ActorFinalInfo actorFinalInfo = contexts.meta.replayData.RecordData.FinalActors[k];
					if (actorFinalInfo.Comp == Comp.Attacker)
					{
						for (int l = 0; l < this._m_AttackServerData.Count; l++)
						{
							// Because of the break, only the first entry with a matching HeroId
							// receives the stats, and a later entry with the same id gets none.
							if (actorFinalInfo.ActorRefId == this._m_AttackServerData[l].HeroId)
							{
								this._m_AttackServerData[l].BearDamage = actorFinalInfo.BearDamage;
								this._m_AttackServerData[l].ExportDamage = actorFinalInfo.ExportDamage;
								this._m_AttackServerData[l].SkillExportDamage = actorFinalInfo.SkillExportDamage;
								this._m_AttackServerData[l].TotalHealShield = actorFinalInfo.TotalHealShield;
								this._m_AttackServerData[l].TotalHeal = actorFinalInfo.TotalHeal;
								this._m_AttackServerData[l].TotalMagicBeHurt = actorFinalInfo.TotalMagicBeHurt;
								break;
							}
						}
					}
					else
					{
						for (int m = 0; m < this._m_DefendServerData.Count; m++)
						{
							if (actorFinalInfo.ActorRefId == this._m_DefendServerData[m].HeroId)
							{
								this._m_DefendServerData[m].BearDamage = actorFinalInfo.BearDamage;
								this._m_DefendServerData[m].ExportDamage = actorFinalInfo.ExportDamage;
								this._m_DefendServerData[m].TotalHealShield = actorFinalInfo.TotalHealShield;
								this._m_DefendServerData[m].SkillExportDamage = actorFinalInfo.SkillExportDamage;
								this._m_DefendServerData[m].TotalHeal = actorFinalInfo.TotalHeal;
								this._m_DefendServerData[m].TotalMagicBeHurt = actorFinalInfo.TotalMagicBeHurt;
								break;
							}
						}
					}
				}
				SLGBasicUIWnd<GUIWndArenaDetails, GUIMonoArenaDetails>.instance.ShowWin(this._m_IsVictory, contexts.logic.battle.DefenceInfo.PlayerName, this._m_DefendServerData, this._m_AttackServerData, true, null);
			}
		}

		private void OnQuitStageEnterOver()
		{
			// The loading scene is closed first, and only a BATTLEREPLAY origin then reopens the
			// mail battle record window.
			_ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.quitScene();
			SLGStageType curWCGGameStageType = this._m_OldStageType;
			if (curWCGGameStageType != SLGStageType.BATTLEREPLAY)
			{
				return;
			}
			SLGBasicUIWnd<GUIWndMailBattleRecord, GUIMonoMailBattleRecord>.instance.BattleBackOpenWnd();
		}

		protected override string _monoAssetPath
		{
			get
			{
				return GUIMonoReplaySettlement.assetPath;
			}
		}

		protected override string _monoObjName
		{
			get
			{
				return GUIMonoReplaySettlement.objName;
			}
		}

		protected override ALResourceCore _resourceCore
		{
			get
			{
				return SLGGameResModule.instance;
			}
		}
	}
}
