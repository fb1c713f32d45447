/*
 * Pushes position changes of logic entities to the game view service. A position listener is
 * registered on the battle entity in Initialize and removed in TearDown if present. OnPosition
 * skips entities that are finished or marked for destruction, then updates the actor view, or else
 * the bullet view.
 */
using Entitas;
using Feed;
using SLGGame;
using TrueSync;

namespace SLGBattle.View
{
	public class RenderPositionViewSystem : IInitializeSystem, ITearDownSystem, IExecuteSystem, ICleanupSystem, IPositionListener
	{
		private readonly ViewContext _viewContext;
		private readonly LogicContext _logicContext;
		private readonly MetaContext _metaContext;
		private IGroup<LogicEntity> _positionGroup;

		public RenderPositionViewSystem(Contexts _contexts)
		{
			_viewContext = _contexts.view;
			_logicContext = _contexts.logic;
			_metaContext = _contexts.meta;
			_positionGroup = _logicContext.GetGroup(LogicMatcher.Position);
		}

		public void Initialize()
		{
			_logicContext.battleEntity.AddPositionListener(this);
		}

		public void TearDown()
		{
			if (_logicContext.battleEntity.hasPositionListener)
			{
				_logicContext.battleEntity.RemovePositionListener(this);
			}
		}

		public void Cleanup()
		{
		}

		public void Execute()
		{
		}

		public void OnPosition(LogicEntity entity, TSVector2 value, TSVector PosV3, TSVector2 OldValue)
		{
			if (entity.isDestroyComplete || entity.hasNeedDestroy)
			{
				return;
			}

			// The actor check comes first, so an entity with both components updates only its
			// actor view; entities with neither are ignored.
			if (entity.hasActorInstance)
			{
				_metaContext.service.I.gameViewService.UpdateActorViewPosition(entity);
			}
			else if (entity.hasBulletInstance)
			{
				_metaContext.service.I.gameViewService.UpdateBulletViewPosition(entity);
			}
		}
	}
}
