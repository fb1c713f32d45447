/*
 * Drives loading progress for actors. Once the level scene reports done and the logic context
 * holds the record of real numbers, it starts effect preloading and a task that queues actor
 * creation commands. Each frame it then compares the view service's actor count with the expected
 * combat number and writes the result into the LoadingProgressView component, which it marks done
 * at 1 or more.
 */
using Entitas;
using Feed;
using SLGGame;
using UnityEngine;

namespace SLGBattle.View
{
    public class LoadActorsViewSystem : IExecuteSystem
    {
        private ViewContext _view;
        private LogicContext _logic;
        private MetaContext _metaContext;

        private LoadActorTask _m_LoadActor = null;

        /// <summary>
        /// Set on the first frame loading starts, so preloading and task scheduling happen once per
        /// system instance.
        /// </summary>
        private bool _m_IsLoad = false;

        public LoadActorsViewSystem(Contexts contexts)
        {
            _view = contexts.view;
            _logic = contexts.logic;
            _metaContext = contexts.meta;

            _m_LoadActor = new LoadActorTask(contexts);
            _m_IsLoad = false;
        }

        public bool LoadLevelViewComplete()
        {
            var realView = _view.hasLoadLevelProgressView && _view.loadLevelProgressView.IsDone;
            return realView;
        }

        /// <summary>
        /// 更新加载角色进度
        /// </summary>
        private void UpdateLoadActorProgress()
        {
            if (_logic.battleState.BattleState == BattleState.Doing || _logic.battleState.BattleState == BattleState.Over)
            {
                return;
            }
            if (!LoadLevelViewComplete())
            {
                return;
            }
            if (!_logic.hasRecordRealNumber)
            {
                return;
            }

            if (!_m_IsLoad)
            {
                _m_IsLoad = true;
                BattleControllerMono.Instance.PreLoadMgr.PreLoadGeneralSfx();
                BattleControllerMono.Instance.PreLoadMgr.PreLoadAllPlayerSkillSfx();
                GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(_m_LoadActor);

            }

            int realActorNumber = _metaContext.service.I.gameViewService.ActorCount;
            int clientCombatNumber = _logic.recordRealNumber.ClientCombatNumber;
            // Progress here never falls below 0.5. A zero expected count counts as finished, which
            // also keeps it out of the division below.
            float realProgress = 0.5f;
            if (clientCombatNumber == 0)
            {
                realProgress = 1.0f;
            }
            else if (clientCombatNumber == realActorNumber)
            {
                realProgress = 1.0f;
            }
            else
            {
                // Example: 4 of 10 actors created gives 0.5 + 0.4 * 0.5 = 0.7. The float cast
                // keeps 4 / 10 from truncating to 0.
                realProgress = 0.5f + (float)realActorNumber / clientCombatNumber * 0.5f;
            }

            bool IsDone = FloatUtil.GreaterThanOrEqual(realProgress, 1.0f);
            _view.ReplaceLoadingProgressView(realProgress, IsDone);
        }

        public void Execute()
        {
            UpdateLoadActorProgress();
        }

        private class LoadActorTask : GarvaFen._IALBaseMonoTask
        {
            private Contexts _m_Contexts;
            private int _m_Index = 0;

            public LoadActorTask(Contexts _contexts)
            {
                _m_Contexts = _contexts;
                _m_Index = 0;
            }

            /// <summary>
            /// In fast load every create command is queued in this one call. Otherwise there is one
            /// command per call, and the task reschedules itself for the next frame while items
            /// remain.
            /// </summary>
            public void deal()
            {
                if (_m_Contexts.meta.isFastLoad)
                {
                    for (int i = 0; i < _m_Contexts.logic.recordRealNumber.ActorCreateInfoList.Count; i++)
                    {
                        CreateActorCommandSystem.AddCommand(_m_Contexts, _m_Contexts.logic.recordRealNumber.ActorCreateInfoList[i]);
                    }
                    return;
                }

                if (_m_Index < _m_Contexts.logic.recordRealNumber.ActorCreateInfoList.Count)
                {
                    CreateActorCommandSystem.AddCommand(_m_Contexts, _m_Contexts.logic.recordRealNumber.ActorCreateInfoList[_m_Index]);
                }
                // With 3 items, the calls handle indexes 0, 1 and 2, and the third call raises the
                // index to 3 and stops rescheduling.
                _m_Index++;     //这里要先自增
                if (_m_Index < _m_Contexts.logic.recordRealNumber.ActorCreateInfoList.Count)
                {
                    GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(this);
                }
            }
        }
    }
}
