/*
 * Groups the battle's startup systems into one Entitas feature whose children run in the order
 * added, starting with the input emitter.
 */
using XLua;

namespace SLGBattle
{
    [Hotfix]
    public sealed class InitSystems : Feature
    {
        public InitSystems(Contexts _contexts) : base("Init Systems")
        {
            Add(new Input.EmitInputSystem(_contexts));
            Add(new BattleInitSystem(_contexts));
            Add(new LoadLevelSystem(_contexts));
            Add(new LoadActorsSystem(_contexts));
            Add(new LoadAISystem(_contexts));
        }
    }
}
