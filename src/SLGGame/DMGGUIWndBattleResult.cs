/*
 * Shows the end-of-battle result window. On show it records win or loss, the level and the stage
 * type the battle ran in, and lights one star object per earned star. A loss reveals shortcut
 * buttons for the buildings the city owns and scales in the lose panel. A win plays the crown
 * animation, fills the hero-experience and reward grids, and hands the window to the coroutine
 * manager so the reward scroll appears after a short delay. While shown, a result sound plays and
 * upgrade-sound messages are handled; hiding stops the sound and unregisters the handler. Every
 * navigation button discards the UI, shows the loading scene and re-enters the main stage, doing
 * its real work in the stage's enter-over callback.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;
using GC2GS;
using SLGGame.Module.ConfigManager;
using SLGBattle;
using DG.Tweening;

namespace SLGGame
{
    public partial class DMGGUIWndBattleResult : SLGBasicUIWnd<DMGGUIWndBattleResult, DMGGUIMonoBattleResult>, _IALCoroutineDealer
    {
        /// <summary>
        /// The two lists are created once here and reused; the statistics handler clears them on
        /// each click instead of allocating new ones.
        /// </summary>
        public DMGGUIWndBattleResult():base(EALUIWndLayer.NORMAL)
        {
            _m_AttackServerData = new List<HeroServerData>();
            _m_DefendServerData = new List<List<HeroServerData>>();
        }

        /// <summary>
        /// Exposes the win flag that ShowWnd sets.
        /// </summary>
        public bool IsWin
        {
            get
            {
                return this._m_isWin;
            }
        }

        protected override string _monoAssetPath
        {
            get
            {
                return DMGGUIMonoBattleResult.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return DMGGUIMonoBattleResult.objName;
            }
        }


        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        #region override

        /// <summary>
        /// The result sound id depends on win or loss. The sound only plays when the audio table
        /// contains that id; otherwise _m_SoundUniqueID is left unchanged for _onHideWnd.
        /// </summary>
        protected override void _onShowWnd()
        {
            // - 播放结算音效 -
            this._m_SoundID = TransitionUtil.GetBattleResultSound(this._m_isWin);
            if (RefData.AudioTable.ContainsKey(this._m_SoundID))
            {
                this._m_SoundUniqueID = PlayAudioMgr.instance.playOneShotClip(this._m_SoundID);
            }

            // - 注册升级音效播放（及音效冻结）消息 -
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_FIGHT_OVERUPGRADESOUND,UpgradeSound);
        }

        /// <summary>
        /// Undoes what _onShowWnd set up, so UpgradeSound is no longer called once the window is
        /// hidden.
        /// </summary>
        protected override void _onHideWnd()
        {
            // - 关闭结算音效 -
            PlayAudioMgr.instance.stopClip(this._m_SoundUniqueID);
            // - 反注册升级音效播放（及音效冻结）消息 -
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_FIGHT_OVERUPGRADESOUND, UpgradeSound);
        }

        protected override void _onReset()
        {
        }
		
        /// <summary>
        /// Releases the two sub-grids built in _onWndInitDone and nulls them, so a second discard
        /// skips them.
        /// </summary>
        protected override void _onDiscard()
        {
            if(this._m_GUIWndItemReceiveGrid != null)
            {
                this._m_GUIWndItemReceiveGrid.discard();
                this._m_GUIWndItemReceiveGrid = null;
            }
            if (this._m_MonoHeroUpgradeGrid != null)
            {
                this._m_MonoHeroUpgradeGrid.discard();
                this._m_MonoHeroUpgradeGrid = null;
            }
        }

        /// <summary>
        /// Binds every button and builds the reward and hero-upgrade grids that ShowWnd fills
        /// later. ShowWnd calls showWnd before it touches those grids.
        /// </summary>
        protected override void _onWndInitDone()
        {
            // - 数据统计 -
            ALUGUICommon.combineBtnClick(this.wnd.btnDataStatistics, this.BtnDataStatisticsOnClick);
            // - 关卡挑战失败回到主场景 -
            ALUGUICommon.combineBtnClick(this.wnd.battleQuitBtn.gameObject, this.QuitTestBattleStage);
            // - 掉出星星描述 -
            ALUGUICommon.combineBtnClick(this.wnd.btnIntroduce, this.BtnIntroduceOnClick);


            // - 英雄殿堂 -
            ALUGUICommon.combineBtnClick(this.wnd.btnHero, this.BtnHeroOnClick);
            // - 兵械工厂 -
            ALUGUICommon.combineBtnClick(this.wnd.btnOrdnance, this.BtnOrdnanceOnClick);
            // - 研究院 -
            ALUGUICommon.combineBtnClick(this.wnd.btnCollege, this.BtnCollegeOnClick);
            // - 星象塔 -
            ALUGUICommon.combineBtnClick(this.wnd.btnAstrology, this.BtnAstrologyOnClick);
            // - 兵营 -
            ALUGUICommon.combineBtnClick(this.wnd.btnBarracks, this.BtnBarracksOnClick);
            // - 再次挑战 英雄挑战 -
            ALUGUICommon.combineBtnClick(this.wnd.btnReplay, this.BtnReplayOnClick);


            // - 掉落物品 -
            this._m_GUIWndItemReceiveGrid = new GUIWndLevelRewardGrid(wnd.gUIMonoItemReceiveGrid);
            // - 英雄升级 -
            this._m_MonoHeroUpgradeGrid = new GUIWndHeroUpgradeGrid(wnd.monoHeroUpgradeGrid);


            // StarIntroduceHide is given as the callback of the processor added to the star
            // description panel, which BtnIntroduceOnClick opens.
            var _screenclickactionpro = wnd.goStarIntroduce.AddComponent<ScreenClickActionProcessor>();
            _screenclickactionpro.SetCallBack(this.StarIntroduceHide);
        }

        /// <summary>
        /// The fields are set before showWnd, so _onShowWnd already sees the correct win flag.
        /// _m_OldType keeps the stage type at result time; the quit and replay buttons switch on it
        /// later.
        /// </summary>
        public void ShowWnd(bool _isWin, int _levelID, int _stars)
        {
            this._m_isWin = _isWin;
            this._m_OldType = _ATWCGBasicGameStage.curWCGGameStageType;
            this._m_LevelID = _levelID;
            this.showWnd();

            // Star i is shown when i < _stars. For example, with three star objects and _stars =
            // 2, only the first two are lit; a value above the list count lights all of them.
            for (int i = 0; i < this.wnd.goStartList.Count; ++i)
            {
                ALUGUICommon.setGameObjEnable(this.wnd.goStartList[i], i < _stars);
            }

            ALUGUICommon.setGameObjEnable(this.wnd.imagewin, this._m_isWin);
            ALUGUICommon.setGameObjEnable(this.wnd.imagefaild, !this._m_isWin);
            ALUGUICommon.setGameObjEnable(this.wnd.goStarIntroduce, false);

            // On a loss, each of these three shortcut buttons shows only if the city has a
            // building of that type. The hero and barracks buttons are not toggled here.
            if (!this._m_isWin)
            {
                var _ordnancebuildingmodel = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Ordnance);
                ALUGUICommon.setGameObjEnable(this.wnd.btnOrdnance, _ordnancebuildingmodel != null);
                var _petschoolbuildingmodel = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.PetSchool);
                ALUGUICommon.setGameObjEnable(this.wnd.btnAstrology, _petschoolbuildingmodel != null);
                var _institutebuildingmodel = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Institute);
                ALUGUICommon.setGameObjEnable(this.wnd.btnCollege, _institutebuildingmodel != null);

                //进入动画
                wnd.goLoseApproach.transform.localScale = Vector3.zero;
                // The lose panel is set to zero scale just before this line and grows to full size
                // over 0.5 seconds.
                wnd.goLoseApproach.transform.DOScale(Vector3.one, 0.5F);
            }
            else
            {
                // - 播放升级动画 -
                if (this.wnd.AnimatorCrown != null)
                {
                    this.wnd.AnimatorCrown.Play("ui_shengli_huangguan", 0);
                }

                List<GC2GS_ActorExp> _actorexplist = SLGGame.LevelMgr.instance.GetActorExpList();
                // Hero experience entries and level rewards are read from LevelMgr after the
                // battle and pushed into the grids built at init.
                this._m_MonoHeroUpgradeGrid.SetItemList(_actorexplist);

                List<LevelReward> _levelrewardlist = SLGGame.LevelMgr.instance.GetLevelCommitPrize();
                this._m_GUIWndItemReceiveGrid.SetItemList(_levelrewardlist);
                ALUGUICommon.setGameObjEnable(this.wnd.goScrollItem, false);
                // The reward scroll is hidden on the line above. dealCoroutine later enables it
                // and scales it in.
                ALCoroutineDealerMgr.instance.addCoroutine(this);
            }
        }

        private void StarIntroduceHide()
        {
            ALUGUICommon.setGameObjEnable(this.wnd.goStarIntroduce, false);
        }
        #endregion

        #region function

        /// <summary>
        /// 胜利界面音效冻结
        /// </summary>
        void UpgradeSound(object _objs)
        {
            // The message payload is a frame count. The upgrade sound plays only when the value
            // differs from the last one seen, so repeated messages carrying the same frame give
            // one sound.
            int _frameCount = (int)_objs;
            if (_frameCount != _m_FrameCount)
            {
                _m_FrameCount = _frameCount;
                PlayAudioMgr.instance.playOneShotClip(20040);
            }
        }

        /// <summary>
        /// Turns one monster team into display rows. Each nonzero monster id becomes a row with the
        /// monster's actor id, its level and its slot index i, so empty slots leave gaps in
        /// TeamSlot. If the team has ordnance, it adds a last row with no slot.
        /// </summary>
        List<HeroServerData> GetMonsterTeamData(MonsterTeam _team)
        {
            List<HeroServerData> _list = new List<HeroServerData>();
            for (int i = 0; i < _team.MonsterIdLength; i++)
            {
                int _id = _team.MonsterId(i);
                if(_id == 0) {
                    continue;
                }

                Monster _monster = MonsterTable.MonstersByKey(_team.MonsterId(i));
                HeroServerData _heroServerData = new HeroServerData();
                _heroServerData.HeroId = _monster.ActorId;
                _heroServerData.Level = _monster.Level;
                _heroServerData.TeamSlot = i;
                _list.Add(_heroServerData);
            }

            if(_team.Ordnance != 0)
            {
                // The ordnance key joins type and level as type*100 + level; for example, ordnance
                // 7 at level 3 gives key 703.
                ArmyApparatus _armyApparatus = ArmyApparatusTable.ArmyApparatussByKey(_team.Ordnance*100 + _team.OrdnanceLevel);
                HeroServerData _heroServerData = new HeroServerData();
                _heroServerData.HeroId = _armyApparatus.ActorId;
                _heroServerData.Level = _armyApparatus.AppLv;
                _list.Add(_heroServerData);
            }

            return _list;
        }

        #endregion

        #region BtnFunc

        private void BtnDataStatisticsOnClick(GameObject go)
        {
            // Both lists persist across clicks, so they are emptied before being rebuilt.
            _m_AttackServerData.Clear();
            _m_DefendServerData.Clear();

            Contexts contexts = SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Contexts;
            int _teamid = 0;
            // The team id stays 0 for any stage type other than seignior or battle.
            switch (_ATWCGBasicGameStage.curWCGGameStageType)
            {
                case SLGStageType.SEIGNIOR:
                    SeigniorBattleStage _siginorstage = ALGameStageCore.instance.curGameStage as SeigniorBattleStage;
                    _teamid = _siginorstage.GetTeamID();
                    break;
                case SLGStageType.BATTLE:
                    NewBattleStage _newbattlestage = ALGameStageCore.instance.curGameStage as NewBattleStage;
                    _teamid = _newbattlestage.GetTeamID();
                    break;
            }


            //玩家队伍
            BattleTeamInfo _battleteaminfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_teamid);
            // Player heroes with a nonzero id become rows carrying their current hero level and
            // their index in the team as TeamSlot.
            for (int i = 0; i < _battleteaminfo.HeroList.Count; i++)
            {
                if (_battleteaminfo.HeroList[i].HeroID != 0)
                {
                    HeroServerData _heroServerData = new HeroServerData();
                    _heroServerData.HeroId = _battleteaminfo.HeroList[i].HeroID;
                    _heroServerData.Level = HeroModule.BizHero.GetDataHero(_heroServerData.HeroId).Level;
                    _heroServerData.TeamSlot = i;
                    _m_AttackServerData.Add(_heroServerData);
                }
            }
            //玩家战术火器
            if (_battleteaminfo.OrdnanceID != 0)
            {
                // The player's ordnance becomes a row with its configured actor id and level and
                // no slot.
                ApparatusItemModel _apparatus = ApparatusModel.instance.GetApparatusByType(_battleteaminfo.OrdnanceID);
                HeroServerData _heroServerData = new HeroServerData();
                _heroServerData.HeroId = _apparatus.RefData.ActorId;
                _heroServerData.Level = _apparatus.RefData.AppLv;
                _m_AttackServerData.Add(_heroServerData);
            }


            //防守怪物队伍
            switch (_ATWCGBasicGameStage.curWCGGameStageType)
            {
                case SLGStageType.SEIGNIOR:
                    // In a seignior battle, the battle's AdditionInfo is used as a city map key,
                    // and that city's RankId selects the single defending monster team.
                    CityMap _cityid = CityMapTable.CityMapsByKey(contexts.logic.battle.AdditionInfo);
                    _m_DefendServerData.Add(GetMonsterTeamData(MonsterTeamTable.MonsterTeamsByKey(_cityid.RankId)));
                    break;
                default:
                    {
                        // For any other stage type, each monster team listed in the level doc
                        // becomes its own defend list, in list order.
                        LevelDoc _levelDoc = LevelDocTable.LevelDocsByKey(contexts.logic.battle.LevleId);
                        for (int i = 0; i < _levelDoc.MonsterIdsListLength; i++)
                        {
                            _m_DefendServerData.Add(GetMonsterTeamData(MonsterTeamTable.MonsterTeamsByKey(_levelDoc.MonsterIdsList(i))));
                        }
                    }
                    break;
            }

            //伤害数据
            for (int i = 0; i < contexts.meta.replayData.RecordData.FinalActors.Count; ++i)
            {
                // Each final actor record is matched to a row by actor ref id. The break means
                // only the first row with that id receives the stats.
                ActorFinalInfo actorFinalInfo = contexts.meta.replayData.RecordData.FinalActors[i];
                if (actorFinalInfo.Comp == SLGBattle.Comp.Attacker)
                {
                    for (int j = 0; j < _m_AttackServerData.Count; j++)
                    {
                        if (actorFinalInfo.ActorRefId == _m_AttackServerData[j].HeroId)
                        {
                            _m_AttackServerData[j].BearDamage = actorFinalInfo.BearDamage;
                            _m_AttackServerData[j].ExportDamage = actorFinalInfo.ExportDamage;
                            _m_AttackServerData[j].SkillExportDamage = actorFinalInfo.SkillExportDamage;
                            _m_AttackServerData[j].TotalHealShield = actorFinalInfo.TotalHealShield;
                            _m_AttackServerData[j].TotalHeal = actorFinalInfo.TotalHeal;
                            _m_AttackServerData[j].TotalMagicBeHurt = actorFinalInfo.TotalMagicBeHurt;
                            break;
                        }
                    }
                }
                else
                {
                    // Defender records choose their team list by BattlegroundID - 1, so
                    // BattlegroundID is read as 1-based in the order the defend lists were added;
                    // for example, BattlegroundID 2 updates the second monster team.
                    for (int j = 0; j < _m_DefendServerData[actorFinalInfo.BattlegroundID - 1].Count; j++)
                    {
                        if (actorFinalInfo.ActorRefId == _m_DefendServerData[actorFinalInfo.BattlegroundID - 1][j].HeroId)
                        {
                            _m_DefendServerData[actorFinalInfo.BattlegroundID - 1][j].BearDamage = actorFinalInfo.BearDamage;
                            _m_DefendServerData[actorFinalInfo.BattlegroundID - 1][j].ExportDamage = actorFinalInfo.ExportDamage;
                            _m_DefendServerData[actorFinalInfo.BattlegroundID - 1][j].TotalHealShield = actorFinalInfo.TotalHealShield;
                            _m_DefendServerData[actorFinalInfo.BattlegroundID - 1][j].SkillExportDamage = actorFinalInfo.SkillExportDamage;
                            _m_DefendServerData[actorFinalInfo.BattlegroundID - 1][j].TotalHeal = actorFinalInfo.TotalHeal;
                            _m_DefendServerData[actorFinalInfo.BattlegroundID - 1][j].TotalMagicBeHurt = actorFinalInfo.TotalMagicBeHurt;
                            break;
                        }
                    }
                }
            }

            // Hands the win flag, the defender's player name and both filled row sets to the arena
            // details window.
            GUIWndArenaDetails.instance.ShowWin(_m_isWin, contexts.logic.battle.DefenceInfo.PlayerName, null, _m_AttackServerData, true, _m_DefendServerData);
        }

        private void BtnIntroduceOnClick(GameObject go)
        {
            ALUGUICommon.setGameObjEnable(this.wnd.goStarIntroduce, true);
        }

        /// <summary>
        /// Every navigation button uses the same order: add a callback to the main stage's
        /// enter-over delegate, discard all UI objects, show the loading scene, then enter the
        /// stage. The callback then closes the loading scene and opens the target window.
        /// </summary>
        private void BtnHeroOnClick(GameObject go)
        {
            WCGGStageMain.instance.enterOverDelegate += () =>
            {
                _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.quitScene();
                GUIWndHeroListNew.instance.OpenWnd();
            };
            SlgUIMgr.instance.discardAllObj();
            _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.enterScene();
            WCGGStageMain.instance.enterStage();
        }

        private void BtnOrdnanceOnClick(GameObject go)
        {
            WCGGStageMain.instance.enterOverDelegate += () =>
            {
                _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.quitScene();
                // The building windows are opened only after CancleBuilding(false) is called; the
                // same step repeats in the college, astrology and barracks handlers.
                SLGGame.CityBuildMgr.instance.CancleBuilding(false);
                GUIWndBuildingApparatus.instance.showWnd();
            };
            SlgUIMgr.instance.discardAllObj();
            _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.enterScene();
            WCGGStageMain.instance.enterStage();
        }

        private void BtnCollegeOnClick(GameObject go)
        {
            WCGGStageMain.instance.enterOverDelegate += () =>
            {
                _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.quitScene();
                SLGGame.CityBuildMgr.instance.CancleBuilding(false);
                GUIWndScience.instance.showWnd();
            };
            SlgUIMgr.instance.discardAllObj();
            _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.enterScene();
            WCGGStageMain.instance.enterStage();
        }

        private void BtnAstrologyOnClick(GameObject go)
        {
            WCGGStageMain.instance.enterOverDelegate += () =>
            {
                _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.quitScene();
                SLGGame.CityBuildMgr.instance.CancleBuilding(false);
                GUIWndAstrologyTree.instance.showWnd();
            };
            SlgUIMgr.instance.discardAllObj();
            _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.enterScene();
            WCGGStageMain.instance.enterStage();
        }

        private void BtnBarracksOnClick(GameObject go)
        {
            WCGGStageMain.instance.enterOverDelegate += () =>
            {
                _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.quitScene();
                SLGGame.CityBuildMgr.instance.CancleBuilding(false);
                GUIWndBarracks.instance.showWnd();
            };
            SlgUIMgr.instance.discardAllObj();
            _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.enterScene();
            WCGGStageMain.instance.enterStage();
        }     

        /// <summary>
        /// The return target depends on the stage type saved in ShowWnd. A battle reopens the
        /// chapter window at that level, and a seignior stage reopens the territory challenge only
        /// after a loss; any other case just lands in the main stage.
        /// </summary>
        private void QuitTestBattleStage(GameObject go)
        {
            WCGGStageMain.instance.enterOverDelegate += () =>
            {
                _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.quitScene();
                switch (this._m_OldType)
                {
                    case SLGStageType.BATTLE:
                        LevelDoc _levelDoc = LevelDocTable.LevelDocsByKey(this._m_LevelID);
                        GUIWndChapter.instance.OpenWndByLevelID(this._m_LevelID);
                        break;
                    case SLGStageType.SEIGNIOR:
                        if (!this._m_isWin)
                        {
                            CityMap _citymap = CityMapTable.CityMapsByKey(LevelMgr.instance.CurSeigniorMapID);
                            GuiWndTerritoryLockChallenge.instance.OpenWnd(_citymap);
                        }
                        break;
                }
            };
            SlgUIMgr.instance.discardAllObj();
            _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.enterScene();
            WCGGStageMain.instance.enterStage();
        }


        private void BtnReplayOnClick(GameObject go)
        {
            // The button ignores raycasts for 0.5 seconds, so quick repeated taps do not start
            // several replays.
            UGUITool.IgnoreRaycast(wnd.btnReplay, 0.5F);

            switch (this._m_OldType)
            {
                case SLGStageType.BATTLE:
                case SLGStageType.SEIGNIOR:
                    {
                        // Replay runs only when the battle controller, its current battle and the
                        // replay data all exist. A missing controller or battle returns silently;
                        // missing data logs an error first.
                        if (!SingletonMonoBehaviour<BattleControllerMono>.IsValid())
                        {
                            return;
                        }

                        var _controller = SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle;
                        if (_controller == null)
                        {
                            return;
                        }

                        if (!_controller.Contexts.meta.hasReplayData)
                        {
                            Debug.LogError("战报数据不存在, 无法回放！");
                            return;
                        }

                        // The replay record is read from Contexts.sharedInstance, not from the
                        // contexts of the current battle checked above.
                        SingletonMonoBehaviour<BattleControllerMono>.
                            Instance.
                            CreateFastLoadBattleRecord(Contexts.sharedInstance.meta.replayData.RecordData);
                    }
                    break;
            }
        }

        #endregion

        #region coroutine

        /// <summary>
        /// After a 0.2 second wait, the reward scroll hidden in ShowWnd is enabled and scaled from
        /// zero to full size over 0.5 seconds.
        /// </summary>
        public IEnumerator dealCoroutine()
        {
            yield return Yielders.GetWaitForSeconds(0.2F);

            ALUGUICommon.setGameObjEnable(this.wnd.goScrollItem, true);
            this.wnd.goScrollItem.transform.localScale = Vector3.zero;
            this.wnd.goScrollItem.transform.DOScale(Vector3.one, 0.5F);
        }

        #endregion
    }

}
