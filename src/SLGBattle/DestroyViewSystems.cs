/*
 * Groups two view systems into one Entitas feature that runs them in the order added.
 */
using XLua;

namespace SLGBattle
{
    [Hotfix]
    public sealed class DestroyViewSystems : Feature
    {
        public DestroyViewSystems(Contexts _contexts) : base("Destroy ViewSystems")
        {
            Add(new View.DestroyViewSystem( _contexts ));
            Add(new View.ActorLifeBarDeadViewSystem(_contexts));
        }
    }
}
