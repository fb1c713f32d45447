// Stand-in for Entitas groups and collectors: a group keeps every entity of its context that its
// matcher matches, updated on each component add/remove/replace; a collector gathers the entities
// a group adds (or removes) until it is cleared. Written from the calls that src/ makes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Entitas
{
    public delegate void GroupChanged<TEntity>(IGroup<TEntity> group, TEntity entity, int index, IComponent component) where TEntity : class, IEntity;
    public delegate void GroupUpdated<TEntity>(IGroup<TEntity> group, TEntity entity, int index, IComponent previousComponent, IComponent newComponent) where TEntity : class, IEntity;

    public interface IGroup
    {
        int count { get; }
        void RemoveAllEventHandlers();
    }

    public interface IGroup<TEntity> : IGroup, IEnumerable<TEntity> where TEntity : class, IEntity
    {
        event GroupChanged<TEntity> OnEntityAdded;
        event GroupChanged<TEntity> OnEntityRemoved;
        event GroupUpdated<TEntity> OnEntityUpdated;
        IMatcher<TEntity> matcher { get; }
        bool ContainsEntity(TEntity entity);
        TEntity[] GetEntities();
        List<TEntity> GetEntities(List<TEntity> buffer);
        TEntity GetSingleEntity();
    }

    public class Group<TEntity> : IGroup<TEntity> where TEntity : class, IEntity
    {
        public event GroupChanged<TEntity> OnEntityAdded;
        public event GroupChanged<TEntity> OnEntityRemoved;
        public event GroupUpdated<TEntity> OnEntityUpdated;

        readonly IMatcher<TEntity> _matcher;
        // Kept in insertion order so iteration is the same on every run (the battle is replayed).
        readonly List<TEntity> _list = new List<TEntity>();
        readonly HashSet<TEntity> _set = new HashSet<TEntity>();
        TEntity[] _entitiesCache;

        public Group(IMatcher<TEntity> matcher) { _matcher = matcher; }

        public int count { get { return _list.Count; } }
        public IMatcher<TEntity> matcher { get { return _matcher; } }

        /// <summary>
        /// When the entity no longer matches, this drops it through Remove without releasing the
        /// group's retain, unlike the silent removal in Entitas, which also releases the entity. A
        /// caller that relies on the released count can therefore see one retain more than Entitas
        /// would leave.
        /// </summary>
        public void HandleEntitySilently(TEntity entity)
        {
            if (_matcher.Matches(entity)) Add(entity);
            else Remove(entity);
        }

        public void HandleEntity(TEntity entity, int index, IComponent component)
        {
            if (_matcher.Matches(entity))
            {
                if (Add(entity) && OnEntityAdded != null) OnEntityAdded(this, entity, index, component);
            }
            else if (Remove(entity))
            {
                if (OnEntityRemoved != null) OnEntityRemoved(this, entity, index, component);
                entity.Release(this);
            }
        }

        public void UpdateEntity(TEntity entity, int index, IComponent previousComponent, IComponent newComponent)
        {
            if (_set.Contains(entity))
            {
                if (OnEntityRemoved != null) OnEntityRemoved(this, entity, index, previousComponent);
                if (OnEntityAdded != null) OnEntityAdded(this, entity, index, newComponent);
                if (OnEntityUpdated != null) OnEntityUpdated(this, entity, index, previousComponent, newComponent);
            }
        }

        bool Add(TEntity entity)
        {
            if (!entity.isEnabled || !_set.Add(entity)) return false;
            _list.Add(entity);
            _entitiesCache = null;
            entity.Retain(this);
            return true;
        }

        bool Remove(TEntity entity)
        {
            if (!_set.Remove(entity)) return false;
            _list.Remove(entity);
            _entitiesCache = null;
            return true;
        }

        internal void RemoveSilently(TEntity entity)
        {
            if (Remove(entity)) entity.Release(this);
        }

        public bool ContainsEntity(TEntity entity) { return _set.Contains(entity); }

        public TEntity[] GetEntities()
        {
            if (_entitiesCache == null) _entitiesCache = _list.ToArray();
            return _entitiesCache;
        }

        public List<TEntity> GetEntities(List<TEntity> buffer)
        {
            buffer.Clear();
            buffer.AddRange(_list);
            return buffer;
        }

        public TEntity GetSingleEntity()
        {
            if (_list.Count == 1) return _list[0];
            if (_list.Count == 0) return null;
            throw new EntitasException("Cannot get the single entity from " + this + "!", "The group contains " + _list.Count + " entities.");
        }

        public void RemoveAllEventHandlers()
        {
            OnEntityAdded = null;
            OnEntityRemoved = null;
            OnEntityUpdated = null;
        }

        /// <summary>
        /// Iteration runs over the cached array snapshot, so adding or removing entities inside a
        /// foreach over the group does not throw here. Entitas enumerates its hash set directly,
        /// where such a change during the loop throws.
        /// </summary>
        public IEnumerator<TEntity> GetEnumerator() { return ((IEnumerable<TEntity>)GetEntities()).GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

        public override string ToString() { return "Group(" + _matcher + ")"; }
    }

    public interface ICollector
    {
        int count { get; }
        void Activate();
        void Deactivate();
        void ClearCollectedEntities();
    }

    public interface ICollector<TEntity> : ICollector where TEntity : class, IEntity
    {
        HashSet<TEntity> collectedEntities { get; }
    }

    public class Collector<TEntity> : ICollector<TEntity> where TEntity : class, IEntity
    {
        readonly HashSet<TEntity> _collected = new HashSet<TEntity>();
        // Insertion order, so a reactive system sees its entities in the same order every run.
        readonly List<TEntity> _ordered = new List<TEntity>();
        readonly IGroup<TEntity>[] _groups;
        readonly GroupEvent[] _groupEvents;

        public Collector(IGroup<TEntity> group, GroupEvent groupEvent)
            : this(new[] { group }, new[] { groupEvent }) { }

        public Collector(IGroup<TEntity>[] groups, GroupEvent[] groupEvents)
        {
            if (groups.Length != groupEvents.Length)
                throw new EntitasException("Unbalanced count with groups (" + groups.Length + ") and group events (" + groupEvents.Length + ").", "Group and group events count must be equal.");
            _groups = groups;
            _groupEvents = groupEvents;
            Activate();
        }

        public HashSet<TEntity> collectedEntities { get { return _collected; } }
        internal List<TEntity> orderedEntities { get { return _ordered; } }
        public int count { get { return _collected.Count; } }

        public void Activate()
        {
            for (int i = 0; i < _groups.Length; i++)
            {
                var g = _groups[i];
                g.OnEntityAdded -= AddEntity;
                g.OnEntityRemoved -= AddEntity;
                if (_groupEvents[i] == GroupEvent.Added || _groupEvents[i] == GroupEvent.AddedOrRemoved) g.OnEntityAdded += AddEntity;
                if (_groupEvents[i] == GroupEvent.Removed || _groupEvents[i] == GroupEvent.AddedOrRemoved) g.OnEntityRemoved += AddEntity;
            }
        }

        public void Deactivate()
        {
            foreach (var g in _groups)
            {
                g.OnEntityAdded -= AddEntity;
                g.OnEntityRemoved -= AddEntity;
            }
            ClearCollectedEntities();
        }

        public void ClearCollectedEntities()
        {
            foreach (var e in _ordered) e.Release(this);
            _collected.Clear();
            _ordered.Clear();
        }

        void AddEntity(IGroup<TEntity> group, TEntity entity, int index, IComponent component)
        {
            if (_collected.Add(entity))
            {
                _ordered.Add(entity);
                entity.Retain(this);
            }
        }
    }

    public static class CollectorContextExtension
    {
        public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, IMatcher<TEntity> matcher) where TEntity : class, IEntity
        {
            return context.CreateCollector(new TriggerOnEvent<TEntity>(matcher, GroupEvent.Added));
        }

        public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, params TriggerOnEvent<TEntity>[] triggers) where TEntity : class, IEntity
        {
            var groups = new IGroup<TEntity>[triggers.Length];
            var events = new GroupEvent[triggers.Length];
            for (int i = 0; i < triggers.Length; i++)
            {
                groups[i] = context.GetGroup(triggers[i].matcher);
                events[i] = triggers[i].groupEvent;
            }
            return new Collector<TEntity>(groups, events);
        }
    }
}
