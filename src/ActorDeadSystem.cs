/*
 * Runs once for each entity that has both an actor instance and the actor-dead flag, and strips it
 * down for removal. For each one it zeroes stamina, drops AI and movement components, and parks
 * its RVO agent. It sets the death state and schedules destruction, delayed when the actor has a
 * death skill. A dead building also removes the context's city wall, which lifts AutoFightSystem's
 * block on auto casting.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;
using SLGGame;
using SLGGame.RefData;
using TrueSync;

public class ActorDeadSystem : ReactiveSystem<LogicEntity>
{
    private LogicContext _logicContext;
    public ActorDeadSystem(Contexts _contexts) : base(_contexts.logic)
    {
        _logicContext = _contexts.logic;
    }

    protected override void Execute(List<LogicEntity> _entities)
    {
        // The list is walked from the end. Each entity is handled on its own, so the order changes
        // nothing in the result.
        for (int i = _entities.Count - 1; i >= 0; --i)
        {
            LogicEntity entity = _entities[i];
            if (entity.actorType.Value == EnumActorType.BUILDING)
            {
                // Any building death clears the wall, whichever building it is.
                _logicContext.RemoveCityWall();
            }
            if (entity.hasActorSp)
                entity.ReplaceActorSp(0);
            if (entity.hasAI)
                entity.RemoveAI();
            if (entity.hasMove)
                entity.RemoveMove();
            if (entity.hasMoveTarget)
                entity.RemoveMoveTarget();
            if (entity.hasRVOMove)
                entity.RemoveRVOMove();
            //RVO相关清理
            int agentId = RVO.Simulator.Instance.GetAgnetIdByExternalId(entity.actorInstance.InstanceId);
            // An id of -1 means the simulator has no agent for this instance. Otherwise the agent
            // is given radius 0 at the origin with zero preferred velocity, so other agents stop
            // steering around it.
            if (agentId != -1)
            {
                RVO.Simulator.Instance.setAgentRadius(agentId, 0);
                RVO.Vector2 pos = new RVO.Vector2(0, 0);
                RVO.Simulator.Instance.setAgentPosition(agentId, pos);
                RVO.Simulator.Instance.setAgentPrefVelocity(agentId, pos);
            }
            if (entity.hasActorState)
            {
                // The state is only replaced when it actually differs, so DEATH listeners do not
                // fire a second time.
                if (entity.actorState.ActorState != ESLGActorState.DEATH)
                    entity.ReplaceActorState(ESLGActorState.DEATH);
            }
            // An entity that already carries a destroy timer keeps it. Otherwise the delay is 0
            // when the level data has no death skill (id 0), and 10 when it has one.
            if (!entity.hasNeedDestroy)
            {
                if (entity.actorInstance.ActorLvlRef.DeathSkillId == 0)
                {
                    entity.AddNeedDestroy(0);//不用延迟删除单位数据
                }
                else
                {
                    entity.AddNeedDestroy((FP)10f);
                }
            }
        }
    }

    protected override bool Filter(LogicEntity _entity)
    {
        return true;
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> _context)
    {
        return _context.CreateCollector(LogicMatcher.AllOf(LogicMatcher.ActorInstance, LogicMatcher.ActorDead));
    }
}
