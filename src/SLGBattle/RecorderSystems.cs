/*
 * Wraps the single recorder system in a named Entitas feature.
 */
using XLua;

namespace SLGBattle
{
    [Hotfix]
    public sealed class RecorderSystems : Feature
    {
        public RecorderSystems(Contexts _contexts) : base("Recorder Systems")
        {
            Add(new RecorderSystem(_contexts));
        }
    }
}
