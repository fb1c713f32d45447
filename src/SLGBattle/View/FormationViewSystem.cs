/*
 * Holds the attacker entities, looked up through the ActorInstance Comp index when the system is
 * built, and a per-hero routine that hands idle armies over to AI. Execute returns at once unless
 * the battle state is Doing.
 */
using Entitas;
using System.Collections.Generic;
using FixMath.NET;
using Feed;
using UnityEngine;

namespace SLGBattle.View
{
    public class FormationViewSystem : IInitializeSystem, ITearDownSystem, IExecuteSystem
    {
        private LogicContext _m_logic;
        private ViewContext _m_view;
        private MetaContext _m_meta;
        private HashSet<LogicEntity> _actorGroup;

        public FormationViewSystem(Contexts _contexts)
        {
            _m_logic = _contexts.logic;
            _m_view = _contexts.view;
            _m_meta = _contexts.meta;
            _actorGroup = _m_logic.GetEntitiesWithActorInstanceComp(Comp.Attacker);
        }

        public void Execute()
        {
            if (_m_logic.battleState.BattleState != BattleState.Doing)
            {
                return;
            }
        }

        /// <summary>
        /// Walks the hero's subordinate army id list and looks up each army entity by instance id.
        /// It turns AI on only when the army is not fighting and AI is off. Missing ids are
        /// skipped, so a removed army raises no error.
        /// </summary>
        private void UpdateSoliderAttackFormationPos(LogicEntity _heroEntity)
        {
            //每帧纠正部队位置
            for(int i = 0; i < _heroEntity.subordinate.ArmySidList.Count; i ++)
            {
                uint EntiySid = _heroEntity.subordinate.ArmySidList[i];
                LogicEntity ArmyEntity = _m_logic.GetEntityWithActorInstanceInstanceId(EntiySid);
                if (ArmyEntity == null)
                {
                    continue;
                }
                if (ArmyEntity.isFighting)
                {
                    continue;
                }
                if (ArmyEntity.isAiEnable)
                {
                    continue;
                }

                ArmyEntity.isAiEnable = true;
            }
        }

        public void Initialize()
        {

        }

        public void TearDown()
        {

        }
    }
}
