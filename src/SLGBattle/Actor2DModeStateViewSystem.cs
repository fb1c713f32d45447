/*
 * Forwards each Execute pass to the game view service's Actor2DModeStateUpdate, so that refresh
 * runs once per system pass.
 */
using Entitas;
namespace SLGBattle
{
	public class Actor2DModeStateViewSystem : IExecuteSystem
	{
        private MetaContext _meta;

        public Actor2DModeStateViewSystem(Contexts _contexts)
        {
            _meta = _contexts.meta;
        }

        public void Execute()
        {
           _meta.service.I.gameViewService.Actor2DModeStateUpdate();
        }
    }
}
