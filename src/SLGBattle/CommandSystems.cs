/*
 * Groups three command systems into one Entitas feature, run in the order added, so the logic
 * pipeline can include them as a single step.
 */
using XLua;

namespace SLGBattle
{
    [Hotfix]
    public sealed class CommandSystems : Feature
    {
        public CommandSystems(Contexts contexts) : base("命令系统")
        {
            //将命令抽象成独立的系统，而不是集中在InputSystem系统中的好处
            //①每个系统只负责一个功能，结构清晰
            //②由于系统间没有依赖，可以任意交换其顺序，方便写代码
            Add(new CreateActorCommandSystem(contexts));
            Add(new CastSkillCommandSystem(contexts));
            Add(new PlayerSkillCommandSystem(contexts));
        }
    }
}
