/*
 * Generic base for systems that each consume one command component type. It finds that type's
 * index in the generated lookup and collects logic entities that gain the component. Each one goes
 * to ExecuteCommand. IRecord commands are then recorded into the meta context when recording and
 * not replaying, and the command entity is marked DestroyComplete.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace SLGBattle
{
    public abstract class LogicReactiveSystem : ReactiveSystem<LogicEntity>
    {
        protected LogicReactiveSystem(Contexts contexts) : base(contexts.logic)
        {
        }
    }

	public abstract class CommandReactiveSystem<T>:LogicReactiveSystem
		where T : IComponent
	{
		/// <summary>
		/// Built from the static ComponentIndex, which is initialised before any instance is
		/// constructed.
		/// </summary>
		private readonly int[] _indices = new[] { ComponentIndex };
		private readonly LogicContext _m_logic;
	    private readonly MetaContext m_meta;

	    /// <summary>
	    /// Resolved once per closed generic type; Array.IndexOf gives -1 if T is not in the lookup.
	    /// </summary>
	    private static readonly int ComponentIndex = Array.IndexOf(LogicComponentsLookup.componentTypes,typeof(T));

		protected CommandReactiveSystem(Contexts contexts)
			: base(contexts)
		{
			_m_logic = contexts.logic;
		    m_meta = contexts.meta;
		}


		protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context)
		{
			return context.CreateCollector(Matcher<LogicEntity>.AllOf(_indices));
		}

		/// <summary>
		/// Rechecks the component, since it may have been removed after the collector gathered the
		/// entity.
		/// </summary>
		protected override bool Filter(LogicEntity entity)
		{
			return entity.HasComponent(ComponentIndex);
		}

		protected override void Execute(List<LogicEntity> entities)
		{
			foreach (var entity in entities)
			{
				//消耗CommandEntity
				var command = entity.GetComponent(ComponentIndex);
				ExecuteCommand(entity,(T)command);
                //记录录像
                if (command is IRecord && m_meta.isRecorder && !m_meta.isReplay)
                {
                    var victoryer = m_meta.CreateEntity();
                    victoryer.AddRecord(entity, ComponentIndex, command);
                }
                // Runs after recording, so the recorder still sees the command's data.
                entity.isDestroyComplete = true;
			}
		}

		protected abstract void ExecuteCommand(LogicEntity entity, T commandComponent);
	}
}
