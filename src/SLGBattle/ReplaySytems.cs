/*
 * Wraps the single replay system in a named Entitas feature.
 */
using XLua;

namespace SLGBattle
{
    [Hotfix]
    public sealed class ReplaySytems : Feature
    {
        public ReplaySytems(Contexts _contexts) :base("Replay System")
        {
            Add(new ReplaySystem(_contexts));
        }
    }
}
