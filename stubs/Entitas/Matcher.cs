// Stand-in for Entitas matchers (AllOf/AnyOf/NoneOf) and the trigger extensions
// (Added/Removed/AddedOrRemoved), written from the calls that src/ makes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Entitas
{
    public interface IMatcher<TEntity> where TEntity : class, IEntity
    {
        int[] indices { get; }
        bool Matches(TEntity entity);
    }

    public interface ICompoundMatcher<TEntity> : IMatcher<TEntity> where TEntity : class, IEntity
    {
        int[] allOfIndices { get; }
        int[] anyOfIndices { get; }
        int[] noneOfIndices { get; }
    }

    public interface INoneOfMatcher<TEntity> : ICompoundMatcher<TEntity> where TEntity : class, IEntity { }

    public interface IAnyOfMatcher<TEntity> : INoneOfMatcher<TEntity> where TEntity : class, IEntity
    {
        INoneOfMatcher<TEntity> NoneOf(params int[] indices);
        INoneOfMatcher<TEntity> NoneOf(params IMatcher<TEntity>[] matchers);
    }

    public interface IAllOfMatcher<TEntity> : IAnyOfMatcher<TEntity> where TEntity : class, IEntity
    {
        IAnyOfMatcher<TEntity> AnyOf(params int[] indices);
        IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers);
    }

    public class Matcher<TEntity> : IAllOfMatcher<TEntity> where TEntity : class, IEntity
    {
        int[] _indices;
        int[] _allOfIndices;
        int[] _anyOfIndices;
        int[] _noneOfIndices;

        public string[] componentNames { get; set; }
        public int[] allOfIndices { get { return _allOfIndices; } }
        public int[] anyOfIndices { get { return _anyOfIndices; } }
        public int[] noneOfIndices { get { return _noneOfIndices; } }

        public int[] indices
        {
            get
            {
                if (_indices == null)
                {
                    var set = new SortedSet<int>();
                    if (_allOfIndices != null) set.UnionWith(_allOfIndices);
                    if (_anyOfIndices != null) set.UnionWith(_anyOfIndices);
                    if (_noneOfIndices != null) set.UnionWith(_noneOfIndices);
                    _indices = set.ToArray();
                }
                return _indices;
            }
        }

        Matcher() { }

        static int[] Distinct(int[] indices) { return indices.Distinct().OrderBy(i => i).ToArray(); }

        static int[] Merge(IMatcher<TEntity>[] matchers)
        {
            var list = new List<int>();
            foreach (var m in matchers)
            {
                // A matcher with other than one index makes this stub throw a plain
                // EntitasException, while Entitas throws its MatcherException, a subclass of
                // EntitasException, so a catch for MatcherException never sees this throw.
                if (m.indices.Length != 1)
                    throw new EntitasException("Cannot merge a matcher of " + m.indices.Length + " indices!", "Only single-index matchers can be merged.");
                list.Add(m.indices[0]);
            }
            return list.ToArray();
        }

        static void TakeNames(Matcher<TEntity> target, IMatcher<TEntity>[] matchers)
        {
            foreach (var m in matchers)
            {
                var mm = m as Matcher<TEntity>;
                if (mm != null && mm.componentNames != null) { target.componentNames = mm.componentNames; return; }
            }
        }

        public static IAllOfMatcher<TEntity> AllOf(params int[] indices)
        {
            var m = new Matcher<TEntity>();
            m._allOfIndices = Distinct(indices);
            return m;
        }

        public static IAllOfMatcher<TEntity> AllOf(params IMatcher<TEntity>[] matchers)
        {
            var m = (Matcher<TEntity>)AllOf(Merge(matchers));
            TakeNames(m, matchers);
            return m;
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params int[] indices)
        {
            var m = new Matcher<TEntity>();
            m._anyOfIndices = Distinct(indices);
            return m;
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers)
        {
            var m = (Matcher<TEntity>)AnyOf(Merge(matchers));
            TakeNames(m, matchers);
            return m;
        }

        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params int[] indices)
        {
            _anyOfIndices = Distinct(indices);
            _indices = null;
            return this;
        }

        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params IMatcher<TEntity>[] matchers)
        {
            return ((IAllOfMatcher<TEntity>)this).AnyOf(Merge(matchers));
        }

        public INoneOfMatcher<TEntity> NoneOf(params int[] indices)
        {
            _noneOfIndices = Distinct(indices);
            _indices = null;
            return this;
        }

        public INoneOfMatcher<TEntity> NoneOf(params IMatcher<TEntity>[] matchers)
        {
            return NoneOf(Merge(matchers));
        }

        public bool Matches(TEntity entity)
        {
            return (_allOfIndices == null || entity.HasComponents(_allOfIndices))
                && (_anyOfIndices == null || entity.HasAnyComponent(_anyOfIndices))
                && (_noneOfIndices == null || !entity.HasAnyComponent(_noneOfIndices));
        }

        public override bool Equals(object obj)
        {
            var other = obj as Matcher<TEntity>;
            if (other == null) return false;
            return Same(_allOfIndices, other._allOfIndices) && Same(_anyOfIndices, other._anyOfIndices) && Same(_noneOfIndices, other._noneOfIndices);
        }

        static bool Same(int[] a, int[] b)
        {
            if (a == null || b == null) return a == b;
            return a.SequenceEqual(b);
        }

        public override int GetHashCode()
        {
            int h = 17;
            foreach (var arr in new[] { _allOfIndices, _anyOfIndices, _noneOfIndices })
            {
                h = h * 31 + (arr == null ? 0 : 1);
                if (arr != null) foreach (var i in arr) h = h * 31 + i;
            }
            return h;
        }

        public override string ToString()
        {
            Func<int[], string> names = arr => string.Join(", ", arr.Select(i => componentNames != null && i < componentNames.Length ? componentNames[i] : i.ToString()));
            var parts = new List<string>();
            if (_allOfIndices != null) parts.Add("AllOf(" + names(_allOfIndices) + ")");
            if (_anyOfIndices != null) parts.Add("AnyOf(" + names(_anyOfIndices) + ")");
            if (_noneOfIndices != null) parts.Add("NoneOf(" + names(_noneOfIndices) + ")");
            return string.Join(".", parts);
        }
    }

    public enum GroupEvent : byte
    {
        Added,
        Removed,
        AddedOrRemoved
    }

    public struct TriggerOnEvent<TEntity> where TEntity : class, IEntity
    {
        public readonly IMatcher<TEntity> matcher;
        public readonly GroupEvent groupEvent;

        public TriggerOnEvent(IMatcher<TEntity> matcher, GroupEvent groupEvent)
        {
            this.matcher = matcher;
            this.groupEvent = groupEvent;
        }
    }

    public static class TriggerOnEventMatcherExtension
    {
        public static TriggerOnEvent<TEntity> Added<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity
        {
            return new TriggerOnEvent<TEntity>(matcher, GroupEvent.Added);
        }

        public static TriggerOnEvent<TEntity> Removed<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity
        {
            return new TriggerOnEvent<TEntity>(matcher, GroupEvent.Removed);
        }

        public static TriggerOnEvent<TEntity> AddedOrRemoved<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity
        {
            return new TriggerOnEvent<TEntity>(matcher, GroupEvent.AddedOrRemoved);
        }
    }
}
