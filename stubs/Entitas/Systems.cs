// Stand-in for Entitas systems: the system interfaces, Systems (an ordered list of systems run
// phase by phase) and ReactiveSystem (runs Execute on the entities its collector gathered).
// Written from the calls that src/ makes.
using System.Collections.Generic;

namespace Entitas
{
    public interface ISystem { }
    public interface IInitializeSystem : ISystem { void Initialize(); }
    public interface IExecuteSystem : ISystem { void Execute(); }
    public interface ICleanupSystem : ISystem { void Cleanup(); }
    public interface ITearDownSystem : ISystem { void TearDown(); }

    public interface IReactiveSystem : IExecuteSystem
    {
        void Activate();
        void Deactivate();
        void Clear();
    }

    public class Systems : IInitializeSystem, IExecuteSystem, ICleanupSystem, ITearDownSystem
    {
        protected readonly List<IInitializeSystem> _initializeSystems = new List<IInitializeSystem>();
        protected readonly List<IExecuteSystem> _executeSystems = new List<IExecuteSystem>();
        protected readonly List<ICleanupSystem> _cleanupSystems = new List<ICleanupSystem>();
        protected readonly List<ITearDownSystem> _tearDownSystems = new List<ITearDownSystem>();

        public virtual Systems Add(ISystem system)
        {
            var i = system as IInitializeSystem; if (i != null) _initializeSystems.Add(i);
            var e = system as IExecuteSystem; if (e != null) _executeSystems.Add(e);
            var c = system as ICleanupSystem; if (c != null) _cleanupSystems.Add(c);
            var t = system as ITearDownSystem; if (t != null) _tearDownSystems.Add(t);
            return this;
        }

        /// <summary>
        /// Each phase loops over a copy of its list, so a system added while a phase runs is first
        /// called on the next pass. Entitas loops over the list itself.
        /// </summary>
        public virtual void Initialize() { foreach (var s in _initializeSystems.ToArray()) s.Initialize(); }
        public virtual void Execute() { foreach (var s in _executeSystems.ToArray()) s.Execute(); }
        public virtual void Cleanup() { foreach (var s in _cleanupSystems.ToArray()) s.Cleanup(); }
        public virtual void TearDown() { foreach (var s in _tearDownSystems.ToArray()) s.TearDown(); }

        public void ActivateReactiveSystems()
        {
            foreach (var s in _executeSystems)
            {
                var r = s as IReactiveSystem; if (r != null) r.Activate();
                var n = s as Systems; if (n != null) n.ActivateReactiveSystems();
            }
        }

        public void DeactivateReactiveSystems()
        {
            foreach (var s in _executeSystems)
            {
                var r = s as IReactiveSystem; if (r != null) r.Deactivate();
                var n = s as Systems; if (n != null) n.DeactivateReactiveSystems();
            }
        }

        public void ClearReactiveSystems()
        {
            foreach (var s in _executeSystems)
            {
                var r = s as IReactiveSystem; if (r != null) r.Clear();
                var n = s as Systems; if (n != null) n.ClearReactiveSystems();
            }
        }
    }

    public abstract class ReactiveSystem<TEntity> : IReactiveSystem where TEntity : class, IEntity
    {
        readonly ICollector<TEntity> _collector;
        readonly List<TEntity> _buffer = new List<TEntity>();
        string _toStringCache;

        protected ReactiveSystem(IContext<TEntity> context) { _collector = GetTrigger(context); }
        protected ReactiveSystem(ICollector<TEntity> collector) { _collector = collector; }

        protected abstract ICollector<TEntity> GetTrigger(IContext<TEntity> context);
        protected abstract bool Filter(TEntity entity);
        protected abstract void Execute(List<TEntity> entities);

        public void Activate() { _collector.Activate(); }
        public void Deactivate() { _collector.Deactivate(); }
        public void Clear() { _collector.ClearCollectedEntities(); }

        public void Execute()
        {
            if (_collector.count == 0) return;
            var collector = _collector as Collector<TEntity>;
            IEnumerable<TEntity> collected = collector != null ? (IEnumerable<TEntity>)collector.orderedEntities : _collector.collectedEntities;
            foreach (var e in collected)
            {
                if (Filter(e))
                {
                    e.Retain(this);
                    _buffer.Add(e);
                }
            }
            _collector.ClearCollectedEntities();
            if (_buffer.Count != 0)
            {
                try { Execute(_buffer); }
                finally
                {
                    foreach (var e in _buffer) e.Release(this);
                    _buffer.Clear();
                }
            }
        }

        public override string ToString()
        {
            if (_toStringCache == null) _toStringCache = "ReactiveSystem(" + GetType().Name + ")";
            return _toStringCache;
        }
    }
}
