/*
 * Starts loading the battle scene and tracks its progress while the battle is neither Doing nor
 * Over and the logic context has a LoadLevel component. The first such frame creates a view entity
 * with LoadLevelProgressView and asks the scene singleton to enter the chosen scene, passing two
 * callbacks that write into that component. Later frames find the component and republish its
 * values. Once loading is done, they deactivate main cameras under a DungeonStage parent and pin
 * progress at 1. The component's presence is what keeps the scene from being loaded twice.
 */
using Entitas;
using Feed;
using SLGGame;
using SLGGame.RefData;
using System;
using UnityEngine;

namespace SLGBattle.View
{
    public class LoadLevelViewSystem : IExecuteSystem
    {
        private LogicContext _logic;
        private ViewContext _view;

        /// <summary>
        /// Makes the camera search run only once per system instance, on the first frame that sees
        /// IsDone.
        /// </summary>
        private bool _sceneCamera_flag = false;

        public LoadLevelViewSystem(Contexts _contexts)
        {
            _logic = _contexts.logic;
            _view = _contexts.view;
        }

        /// <summary>
        /// The callbacks set fields on the component directly, which raises no Entitas replace
        /// event; UpdateLoadLevelViewProgress republishes them with Replace on a later frame.
        /// </summary>
        private void levelLoadedNotice()
        {
            if (_view.hasLoadLevelProgressView)
            {
                _view.loadLevelProgressView.IsDone = true;
            }
        }

        private void processNotice(float progress)
        {
            if (_view.hasLoadLevelProgressView)
            {
                // Scene progress is halved, so this component reaches at most 0.5 until IsDone
                // forces it to 1.
                _view.loadLevelProgressView.Progress = progress * 0.5f;
            }
        }

        public void LoadScene(int levelId)
        {
            if (!_view.hasLoadLevelProgressView)
            {
                var sceneIndex = new WCGGSceneIndex();
                switch ((EnumBattleType)_logic.battle.BattleType)
                {
                    case EnumBattleType.LevelStageFight:
                        // A level id of 0 falls back to the same fixed scene ids as normal fights;
                        // otherwise the level's chapter supplies the ids of its first SceneFight
                        // entry. Battle types not listed keep the default WCGGSceneIndex.
                        if (levelId != default(int))
                        {
                            var levelDoc = LevelDocTable.LevelDocsByKey(levelId);
                            var chapterDoc = ChapterDocTable.ChapterDocsByKey(levelDoc.SceneChapterId);
                            sceneIndex.mainId = chapterDoc.SceneFight(0).Value.MainId;
                            sceneIndex.subId = chapterDoc.SceneFight(0).Value.SubId;
                        }
                        else
                        {
                            sceneIndex.mainId = 4;
                            sceneIndex.subId = 2;
                        }
                        break;
                    case EnumBattleType.None:
                    case EnumBattleType.NormalFight:
                    case EnumBattleType.WildFight:
                    case EnumBattleType.PlayerResourceFight:
                    case EnumBattleType.ArenaFight:
                        sceneIndex.mainId = 4;
                        sceneIndex.subId = 2;
                        break;
                    case EnumBattleType.PlayerCastleFight:
                    case EnumBattleType.MapCityFight:
                        sceneIndex.mainId = 4;
                        sceneIndex.subId = 1;
                        break;
                }

                var viewEntity = _view.CreateEntity();
                // The component is created before EnterScene, so the callbacks find it whenever
                // they run.
                viewEntity.AddLoadLevelProgressView(default(float), false);
                _ATWCGBasicUIScene<SLGBattleScene>.instance.EnterScene(sceneIndex, levelLoadedNotice, processNotice);
            }
            else
            {
                Services.Debug.LogWarning("场景正在加载中");
            }
        }

        public void UpdateLoadLevelViewProgress()
        {
            if (_view.hasLoadLevelProgressView)
            {
                var progress = _view.loadLevelProgressView.Progress;
                if (_view.loadLevelProgressView.IsDone)
                {
                    if (!_sceneCamera_flag)
                    {
                        // FindGameObjectsWithTag returns only active objects tagged MainCamera.
                        GameObject[] listcans = GameObject.FindGameObjectsWithTag("MainCamera");
                        for (int i = 0; i < listcans.Length; i++)
                        {
                            if (listcans[i].transform.parent != null && listcans[i].transform.parent.gameObject.name.Contains("DungeonStage"))
                            {
                                listcans[i].SetActive(false);
                            }
                        }
                        _sceneCamera_flag = true;
                    }

                    progress = 1.0f;
                }
                _view.ReplaceLoadLevelProgressView(progress, _view.loadLevelProgressView.IsDone);

            }
        }

        public void Execute()
        {

            if (_logic.battleState.BattleState == BattleState.Doing || _logic.battleState.BattleState == BattleState.Over)
            {
                return;
            }


            if (!_logic.hasLoadLevel)
                return;

            if (!_view.hasLoadLevelProgressView)
            {
                LoadScene(_logic.loadLevel.LevelId);
            }
            else
            {
                UpdateLoadLevelViewProgress();
            }
        }
    }
}
