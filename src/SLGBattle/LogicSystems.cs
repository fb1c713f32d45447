/*
 * Builds the per-tick battle logic pipeline as one Entitas feature whose child systems run in the
 * order added. The order is commands, battle flow, skills, damage and death, movement, projectiles
 * and effects, then destruction, AI, events and auto-fight.
 */
using XLua;

namespace SLGBattle
{
    [Hotfix]
    public sealed class LogicSystems : Feature
    {
        public LogicSystems(Contexts _contexts) :base("Logic Systems")
        {
            //命令系统
            Add(new CommandSystems(_contexts));
            Add(new BattleBeginSystem(_contexts));
            Add(new BattleGamePlaySystem(_contexts));
            Add(new BattleOverSystem(_contexts));
            
            Add(new SkillSystem(_contexts));
            Add(new DelaySkillEffectSystem(_contexts));
            Add(new SkillCoolDownSystem(_contexts));
            
            Add(new WoundSystem(_contexts));
            Add(new ActorDeadSystem(_contexts));
            
            
            Add(new RVO_MoveSystem(_contexts));     //RVO_MoveSystem
            Add(new MoveSystem(_contexts));            
            Add(new BulletSystem(_contexts));
            Add(new BuffSystem(_contexts));
            Add(new DotSystem(_contexts));
            Add(new PlayerSkillSystem(_contexts));  //玩家的技能触发时的系统

            Add(new DestroySystem(_contexts));
            Add(new ActorAISystem(_contexts)); //角色的AI系统
            Add(new EventSystems(_contexts));
            Add(new AutoFightSystem(_contexts));
        }
    }
}
