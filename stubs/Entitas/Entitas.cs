// Stand-in for the Entitas entity-component-system framework (entities, contexts, groups,
// collectors, matchers, systems, reactive systems, entity indexes), written from the calls that
// src/ makes. Only the members the game code uses.
using System;
using System.Collections.Generic;

namespace Entitas
{
    public interface IComponent { }

    public class EntitasException : Exception
    {
        public EntitasException(string message, string hint)
            : base(hint != null ? message + "\n" + hint : message) { }
    }

    public class ContextInfo
    {
        public readonly string name;
        public readonly string[] componentNames;
        public readonly Type[] componentTypes;

        public ContextInfo(string name, string[] componentNames, Type[] componentTypes)
        {
            this.name = name;
            this.componentNames = componentNames;
            this.componentTypes = componentTypes;
        }
    }

    public interface IAERC
    {
        int retainCount { get; }
        void Retain(object owner);
        void Release(object owner);
    }

    /// <summary>Reference counting that remembers its owners, so one owner retains once.</summary>
    public sealed class SafeAERC : IAERC
    {
        /// <summary>
        /// The stored entity is never read: the retain and release errors below name only the owner
        /// and are plain EntitasExceptions, unlike Entitas, which throws dedicated exception types
        /// whose messages also name the entity.
        /// </summary>
        readonly IEntity _entity;
        readonly HashSet<object> _owners = new HashSet<object>();

        public SafeAERC(IEntity entity) { _entity = entity; }
        public int retainCount { get { return _owners.Count; } }

        public void Retain(object owner)
        {
            if (!_owners.Add(owner))
                throw new EntitasException("Entity is already retained by " + owner, "An owner retains an entity only once.");
        }

        public void Release(object owner)
        {
            if (!_owners.Remove(owner))
                throw new EntitasException("Entity is not retained by " + owner, "An owner releases only what it retained.");
        }
    }

    /// <summary>Plain reference counting.</summary>
    public sealed class UnsafeAERC : IAERC
    {
        int _count;
        public int retainCount { get { return _count; } }
        public void Retain(object owner) { _count++; }
        public void Release(object owner) { _count--; }
    }

    public delegate void EntityComponentChanged(IEntity entity, int index, IComponent component);
    public delegate void EntityComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent);
    public delegate void EntityEvent(IEntity entity);
    public delegate void ContextEntityChanged(IContext context, IEntity entity);
    public delegate void ContextGroupChanged(IContext context, IGroup group);

    public interface IEntity
    {
        event EntityComponentChanged OnComponentAdded;
        event EntityComponentChanged OnComponentRemoved;
        event EntityComponentReplaced OnComponentReplaced;
        int totalComponents { get; }
        int creationIndex { get; }
        bool isEnabled { get; }
        ContextInfo contextInfo { get; }
        void AddComponent(int index, IComponent component);
        void RemoveComponent(int index);
        void ReplaceComponent(int index, IComponent component);
        IComponent GetComponent(int index);
        bool HasComponent(int index);
        bool HasComponents(int[] indices);
        bool HasAnyComponent(int[] indices);
        int[] GetComponentIndices();
        IComponent[] GetComponents();
        void Destroy();
        int retainCount { get; }
        void Retain(object owner);
        void Release(object owner);
    }

    public class Entity : IEntity
    {
        public event EntityComponentChanged OnComponentAdded;
        public event EntityComponentChanged OnComponentRemoved;
        public event EntityComponentReplaced OnComponentReplaced;
        internal event EntityEvent OnEntityReleased;
        internal event EntityEvent OnDestroyEntity;

        int _totalComponents;
        int _creationIndex;
        bool _isEnabled;
        IComponent[] _components;
        Stack<IComponent>[] _componentPools;
        ContextInfo _contextInfo;
        IAERC _aerc;

        public int totalComponents { get { return _totalComponents; } }
        public int creationIndex { get { return _creationIndex; } }
        public bool isEnabled { get { return _isEnabled; } }
        public ContextInfo contextInfo { get { return _contextInfo; } }
        public int retainCount { get { return _aerc.retainCount; } }

        internal void Initialize(int creationIndex, int totalComponents, Stack<IComponent>[] componentPools, ContextInfo contextInfo, IAERC aerc)
        {
            _creationIndex = creationIndex;
            _totalComponents = totalComponents;
            _components = new IComponent[totalComponents];
            _componentPools = componentPools;
            _contextInfo = contextInfo;
            _aerc = aerc;
            _isEnabled = true;
        }

        internal void Reactivate(int creationIndex)
        {
            _creationIndex = creationIndex;
            _isEnabled = true;
        }

        string NameOf(int index)
        {
            return _contextInfo != null && index < _contextInfo.componentNames.Length ? _contextInfo.componentNames[index] : index.ToString();
        }

        public void AddComponent(int index, IComponent component)
        {
            if (!_isEnabled)
                throw new EntitasException("Cannot add component '" + NameOf(index) + "' to " + this + "!", "The entity was destroyed already.");
            if (HasComponent(index))
                throw new EntitasException("Cannot add component '" + NameOf(index) + "' to " + this + "!", "The entity already has it; use Replace.");
            _components[index] = component;
            if (OnComponentAdded != null) OnComponentAdded(this, index, component);
        }

        public void RemoveComponent(int index)
        {
            if (!_isEnabled)
                throw new EntitasException("Cannot remove component '" + NameOf(index) + "' from " + this + "!", "The entity was destroyed already.");
            if (!HasComponent(index))
                throw new EntitasException("Cannot remove component '" + NameOf(index) + "' from " + this + "!", "The entity does not have it.");
            Replace(index, null);
        }

        public void ReplaceComponent(int index, IComponent component)
        {
            if (!_isEnabled)
                throw new EntitasException("Cannot replace component '" + NameOf(index) + "' on " + this + "!", "The entity was destroyed already.");
            if (HasComponent(index))
                Replace(index, component);
            else if (component != null)
                AddComponent(index, component);
        }

        void Replace(int index, IComponent replacement)
        {
            var previous = _components[index];
            if (replacement != previous)
            {
                _components[index] = replacement;
                if (replacement != null)
                {
                    if (OnComponentReplaced != null) OnComponentReplaced(this, index, previous, replacement);
                }
                else if (OnComponentRemoved != null)
                {
                    OnComponentRemoved(this, index, previous);
                }
                GetComponentPool(index).Push(previous);
            }
            else if (OnComponentReplaced != null)
            {
                OnComponentReplaced(this, index, previous, replacement);
            }
        }

        public IComponent GetComponent(int index)
        {
            if (!HasComponent(index))
                throw new EntitasException("Cannot get component '" + NameOf(index) + "' from " + this + "!", "The entity does not have it.");
            return _components[index];
        }

        public bool HasComponent(int index) { return _components[index] != null; }

        public bool HasComponents(int[] indices)
        {
            foreach (var i in indices) if (_components[i] == null) return false;
            return true;
        }

        public bool HasAnyComponent(int[] indices)
        {
            foreach (var i in indices) if (_components[i] != null) return true;
            return false;
        }

        public int[] GetComponentIndices()
        {
            var list = new List<int>();
            for (int i = 0; i < _components.Length; i++) if (_components[i] != null) list.Add(i);
            return list.ToArray();
        }

        public IComponent[] GetComponents()
        {
            var list = new List<IComponent>();
            foreach (var c in _components) if (c != null) list.Add(c);
            return list.ToArray();
        }

        public Stack<IComponent> GetComponentPool(int index)
        {
            var pool = _componentPools[index];
            if (pool == null)
            {
                pool = new Stack<IComponent>();
                _componentPools[index] = pool;
            }
            return pool;
        }

        public IComponent CreateComponent(int index, Type type)
        {
            var pool = GetComponentPool(index);
            return pool.Count > 0 ? pool.Pop() : (IComponent)Activator.CreateInstance(type);
        }

        public T CreateComponent<T>(int index) where T : new()
        {
            var pool = GetComponentPool(index);
            return pool.Count > 0 ? (T)pool.Pop() : new T();
        }

        public void RemoveAllComponents()
        {
            for (int i = 0; i < _components.Length; i++)
                if (_components[i] != null) Replace(i, null);
        }

        public void Retain(object owner) { _aerc.Retain(owner); }

        public void Release(object owner)
        {
            _aerc.Release(owner);
            if (_aerc.retainCount == 0 && OnEntityReleased != null) OnEntityReleased(this);
        }

        public void Destroy()
        {
            if (!_isEnabled)
                throw new EntitasException("Cannot destroy " + this + "!", "The entity was destroyed already.");
            if (OnDestroyEntity != null) OnDestroyEntity(this);
        }

        internal void InternalDestroy()
        {
            _isEnabled = false;
            RemoveAllComponents();
            OnComponentAdded = null;
            OnComponentReplaced = null;
            OnComponentRemoved = null;
            OnDestroyEntity = null;
        }

        internal void RemoveAllOnEntityReleasedHandlers() { OnEntityReleased = null; }

        // Hashing by creation index keeps hash-set order the same on every run of a battle.
        public override int GetHashCode() { return _creationIndex; }
        public override bool Equals(object obj) { return ReferenceEquals(this, obj); }

        public override string ToString()
        {
            return "Entity_" + _creationIndex;
        }
    }
}
