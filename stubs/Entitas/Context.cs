// Stand-in for Entitas contexts and entity indexes: a context creates and destroys entities and
// keeps its groups and indexes up to date as components change. Written from the calls that src/
// makes.
using System;
using System.Collections.Generic;

namespace Entitas
{
    public interface IContexts
    {
        IContext[] allContexts { get; }
    }

    public interface IContext
    {
        int totalComponents { get; }
        int count { get; }
        ContextInfo contextInfo { get; }
        void DestroyAllEntities();
        void AddEntityIndex(IEntityIndex entityIndex);
        IEntityIndex GetEntityIndex(string name);
        void Reset();
    }

    public interface IContext<TEntity> : IContext where TEntity : class, IEntity
    {
        TEntity CreateEntity();
        bool HasEntity(TEntity entity);
        TEntity[] GetEntities();
        IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher);
    }

    public class Context<TEntity> : IContext<TEntity> where TEntity : class, IEntity, new()
    {
        public event ContextEntityChanged OnEntityCreated;
        public event ContextEntityChanged OnEntityWillBeDestroyed;
        public event ContextEntityChanged OnEntityDestroyed;
        public event ContextGroupChanged OnGroupCreated;

        readonly int _totalComponents;
        readonly int _startCreationIndex;
        readonly ContextInfo _contextInfo;
        readonly Func<IEntity, IAERC> _aercFactory;
        readonly Stack<IComponent>[] _componentPools;
        readonly List<TEntity> _entities = new List<TEntity>();
        readonly HashSet<TEntity> _entitySet = new HashSet<TEntity>();
        readonly Dictionary<IMatcher<TEntity>, Group<TEntity>> _groups = new Dictionary<IMatcher<TEntity>, Group<TEntity>>();
        readonly List<Group<TEntity>>[] _groupsForIndex;
        readonly Dictionary<string, IEntityIndex> _entityIndices = new Dictionary<string, IEntityIndex>();
        int _creationIndex;
        TEntity[] _entitiesCache;

        public Context(int totalComponents, int startCreationIndex, ContextInfo contextInfo, Func<IEntity, IAERC> aercFactory)
        {
            _totalComponents = totalComponents;
            _startCreationIndex = startCreationIndex;
            _creationIndex = startCreationIndex;
            _contextInfo = contextInfo;
            _aercFactory = aercFactory ?? (e => new SafeAERC(e));
            _componentPools = new Stack<IComponent>[totalComponents];
            _groupsForIndex = new List<Group<TEntity>>[totalComponents];
        }

        public int totalComponents { get { return _totalComponents; } }
        public int count { get { return _entities.Count; } }
        public ContextInfo contextInfo { get { return _contextInfo; } }
        public Stack<IComponent>[] componentPools { get { return _componentPools; } }

        public TEntity CreateEntity()
        {
            // This always creates a new entity object. Entitas instead pushes destroyed, fully
            // released entities onto a stack and hands them out again here, which this stub never
            // does.
            var entity = new TEntity();
            var e = entity as Entity;
            e.Initialize(_creationIndex++, _totalComponents, _componentPools, _contextInfo, _aercFactory(entity));
            _entities.Add(entity);
            _entitySet.Add(entity);
            _entitiesCache = null;
            entity.Retain(this);
            e.OnComponentAdded += UpdateGroupsComponentAddedOrRemoved;
            e.OnComponentRemoved += UpdateGroupsComponentAddedOrRemoved;
            e.OnComponentReplaced += UpdateGroupsComponentReplaced;
            e.OnDestroyEntity += OnDestroyEntity;
            if (OnEntityCreated != null) OnEntityCreated(this, entity);
            return entity;
        }

        void OnDestroyEntity(IEntity entity)
        {
            var tEntity = (TEntity)entity;
            if (!_entitySet.Remove(tEntity))
                throw new EntitasException("Context does not contain entity " + entity + "!", "This cannot happen!?");
            _entities.Remove(tEntity);
            _entitiesCache = null;
            if (OnEntityWillBeDestroyed != null) OnEntityWillBeDestroyed(this, entity);
            ((Entity)entity).InternalDestroy();
            if (OnEntityDestroyed != null) OnEntityDestroyed(this, entity);
            entity.Release(this);
        }

        void UpdateGroupsComponentAddedOrRemoved(IEntity entity, int index, IComponent component)
        {
            var groups = _groupsForIndex[index];
            if (groups == null) return;
            var tEntity = (TEntity)entity;
            // Copy first: a handler may create a group for this index.
            foreach (var g in groups.ToArray()) g.HandleEntity(tEntity, index, component);
        }

        void UpdateGroupsComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent)
        {
            var groups = _groupsForIndex[index];
            if (groups == null) return;
            var tEntity = (TEntity)entity;
            foreach (var g in groups.ToArray()) g.UpdateEntity(tEntity, index, previousComponent, newComponent);
        }

        public void DestroyAllEntities()
        {
            foreach (var e in GetEntities()) e.Destroy();
            // No check follows for entities still retained by other owners. Entitas throws if any
            // remain after it destroys all entities.
            _entities.Clear();
            _entitySet.Clear();
            _entitiesCache = null;
        }

        public bool HasEntity(TEntity entity) { return _entitySet.Contains(entity); }

        public TEntity[] GetEntities()
        {
            if (_entitiesCache == null) _entitiesCache = _entities.ToArray();
            return _entitiesCache;
        }

        public IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher)
        {
            Group<TEntity> group;
            if (!_groups.TryGetValue(matcher, out group))
            {
                group = new Group<TEntity>(matcher);
                foreach (var e in _entities) group.HandleEntitySilently(e);
                _groups.Add(matcher, group);
                foreach (var index in matcher.indices)
                {
                    if (_groupsForIndex[index] == null) _groupsForIndex[index] = new List<Group<TEntity>>();
                    _groupsForIndex[index].Add(group);
                }
                if (OnGroupCreated != null) OnGroupCreated(this, group);
            }
            return group;
        }

        public void AddEntityIndex(IEntityIndex entityIndex)
        {
            if (_entityIndices.ContainsKey(entityIndex.name))
                throw new EntitasException("Cannot add EntityIndex '" + entityIndex.name + "' to context '" + _contextInfo.name + "'!", "An EntityIndex with this name has already been added.");
            _entityIndices.Add(entityIndex.name, entityIndex);
        }

        public IEntityIndex GetEntityIndex(string name)
        {
            IEntityIndex entityIndex;
            if (!_entityIndices.TryGetValue(name, out entityIndex))
                throw new EntitasException("Cannot get EntityIndex '" + name + "' from context '" + _contextInfo.name + "'!", "No EntityIndex with this name has been added.");
            return entityIndex;
        }

        public void DeactivateAndRemoveEntityIndices()
        {
            foreach (var i in _entityIndices.Values) i.Deactivate();
            _entityIndices.Clear();
        }

        public void ResetCreationIndex() { _creationIndex = _startCreationIndex; }

        public void Reset()
        {
            DestroyAllEntities();
            ResetCreationIndex();
        }

        public override string ToString() { return _contextInfo != null ? _contextInfo.name : base.ToString(); }
    }

    public interface IEntityIndex
    {
        string name { get; }
        void Activate();
        void Deactivate();
    }

    public abstract class AbstractEntityIndex<TEntity, TKey> : IEntityIndex where TEntity : class, IEntity
    {
        protected readonly string _name;
        protected readonly IGroup<TEntity> _group;
        protected readonly Func<TEntity, IComponent, TKey> _getKey;

        protected AbstractEntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey)
        {
            _name = name;
            _group = group;
            _getKey = getKey;
        }

        public string name { get { return _name; } }

        public virtual void Activate()
        {
            _group.OnEntityAdded += OnEntityAdded;
            _group.OnEntityRemoved += OnEntityRemoved;
        }

        public virtual void Deactivate()
        {
            _group.OnEntityAdded -= OnEntityAdded;
            _group.OnEntityRemoved -= OnEntityRemoved;
            Clear();
        }

        protected void IndexEntities(IGroup<TEntity> group)
        {
            foreach (var entity in group.GetEntities())
                AddEntity(_getKey(entity, FirstComponent(entity)), entity);
        }

        // The key reads the component the group is built on (its matcher's first index).
        IComponent FirstComponent(TEntity entity)
        {
            var indices = _group.matcher.indices;
            return indices.Length > 0 && entity.HasComponent(indices[0]) ? entity.GetComponent(indices[0]) : null;
        }

        void OnEntityAdded(IGroup<TEntity> group, TEntity entity, int index, IComponent component)
        {
            AddEntity(_getKey(entity, component), entity);
        }

        void OnEntityRemoved(IGroup<TEntity> group, TEntity entity, int index, IComponent component)
        {
            RemoveEntity(_getKey(entity, component), entity);
        }

        protected abstract void AddEntity(TKey key, TEntity entity);
        protected abstract void RemoveEntity(TKey key, TEntity entity);
        protected abstract void Clear();
    }

    public class EntityIndex<TEntity, TKey> : AbstractEntityIndex<TEntity, TKey> where TEntity : class, IEntity
    {
        readonly Dictionary<TKey, HashSet<TEntity>> _index;

        public EntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey)
            : this(name, group, getKey, null) { }

        public EntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey, IEqualityComparer<TKey> comparer)
            : base(name, group, getKey)
        {
            _index = comparer != null ? new Dictionary<TKey, HashSet<TEntity>>(comparer) : new Dictionary<TKey, HashSet<TEntity>>();
            Activate();
        }

        public override void Activate()
        {
            base.Activate();
            IndexEntities(_group);
        }

        public HashSet<TEntity> GetEntities(TKey key)
        {
            HashSet<TEntity> entities;
            if (!_index.TryGetValue(key, out entities))
            {
                entities = new HashSet<TEntity>();
                _index.Add(key, entities);
            }
            return entities;
        }

        protected override void AddEntity(TKey key, TEntity entity)
        {
            if (GetEntities(key).Add(entity)) entity.Retain(this);
        }

        protected override void RemoveEntity(TKey key, TEntity entity)
        {
            if (GetEntities(key).Remove(entity)) entity.Release(this);
        }

        protected override void Clear()
        {
            foreach (var set in _index.Values)
                foreach (var e in set) e.Release(this);
            _index.Clear();
        }
    }

    public class PrimaryEntityIndex<TEntity, TKey> : AbstractEntityIndex<TEntity, TKey> where TEntity : class, IEntity
    {
        readonly Dictionary<TKey, TEntity> _index;

        public PrimaryEntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey)
            : this(name, group, getKey, null) { }

        public PrimaryEntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey, IEqualityComparer<TKey> comparer)
            : base(name, group, getKey)
        {
            _index = comparer != null ? new Dictionary<TKey, TEntity>(comparer) : new Dictionary<TKey, TEntity>();
            Activate();
        }

        public override void Activate()
        {
            base.Activate();
            IndexEntities(_group);
        }

        public TEntity GetEntity(TKey key)
        {
            TEntity entity;
            _index.TryGetValue(key, out entity);
            return entity;
        }

        protected override void AddEntity(TKey key, TEntity entity)
        {
            if (_index.ContainsKey(key))
                throw new EntitasException("Entity for key '" + key + "' already exists!", "Only one entity for a primary key is allowed.");
            _index.Add(key, entity);
            entity.Retain(this);
        }

        protected override void RemoveEntity(TKey key, TEntity entity)
        {
            TEntity existing;
            if (_index.TryGetValue(key, out existing) && existing == entity)
            {
                _index.Remove(key);
                entity.Release(this);
            }
        }

        protected override void Clear()
        {
            foreach (var e in _index.Values) e.Release(this);
            _index.Clear();
        }
    }
}
