/*
 * Pushes direction changes of logic entities to the game view service. Initialize registers the
 * system as a direction listener on the battle entity, and TearDown removes it if still present.
 * Each OnDirection call forwards the changed entity to the actor or bullet update.
 */
using Entitas;
using TrueSync;
using SLGGame;
using Feed;
using UnityEngine;

namespace SLGBattle.View
{
    public class RenderDirectionViewSystem : IExecuteSystem, IDirectionListener, ITearDownSystem, IInitializeSystem
    {
        private readonly LogicContext _logicContext;
        private readonly ViewContext _viewContext;
        private readonly MetaContext _metaContext;

        public RenderDirectionViewSystem(Contexts _contexts)
        {
            _viewContext = _contexts.view;
            _logicContext = _contexts.logic;
            _metaContext = _contexts.meta;
        }

        public void Initialize()
        {
            _logicContext.battleEntity.AddDirectionListener(this);
        }

        public void OnDirection(LogicEntity entity, FP x, FP y, FP z)
        {
            // Nothing is sent while the battle has no view, or for entities that are finished or
            // marked for destruction.
            if (!_logicContext.battle.HasView)
            {
                return;
            }

            if (entity.isDestroyComplete || entity.hasNeedDestroy)
            {
                return;
            }

            // The actor check comes first, so an entity with both components updates only its
            // actor view; the service receives the entity itself rather than x, y and z.
            if (entity.hasActorInstance)
            {
                _metaContext.service.I.gameViewService.UpdateActorViewDirection(entity);
            }
            else if (entity.hasBulletInstance)
            {
                _metaContext.service.I.gameViewService.UpdateBulletViewDirection(entity);
            }
        }

        public void TearDown()
        {
            if (_logicContext.battleEntity.hasDirectionListener)
            {
                _logicContext.battleEntity.RemoveDirectionListener(this);
            }
        }

        public void Execute()
        {
        }
    }
}
