// Stand-in for Entitas.CodeGeneration.Attributes: the markers that drive Entitas code generation.
// At run time they only tag types; only the members src/ uses.
using System;

namespace Entitas.CodeGeneration.Attributes
{
    public enum EventTarget { Any, Self }
    public enum EventType { Added, Removed }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Enum, AllowMultiple = true)]
    public class ContextAttribute : Attribute
    {
        public readonly string contextName;
        public ContextAttribute(string contextName) { this.contextName = contextName; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Enum, AllowMultiple = true)]
    public class EventAttribute : Attribute
    {
        public readonly bool bindToEntity;
        public readonly EventType eventType;
        public readonly int priority;

        public EventAttribute(bool bindToEntity, EventType eventType = EventType.Added, int priority = 0)
        {
            this.bindToEntity = bindToEntity;
            this.eventType = eventType;
            this.priority = priority;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Enum)]
    public class UniqueAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Enum)]
    public class DontGenerateAttribute : Attribute
    {
        public readonly bool generateIndex;
        public DontGenerateAttribute(bool generateIndex = true) { this.generateIndex = generateIndex; }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class EntityIndexAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class PrimaryEntityIndexAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public class CustomEntityIndexAttribute : Attribute
    {
        public readonly Type contextType;
        public CustomEntityIndexAttribute(Type contextType) { this.contextType = contextType; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class EntityIndexGetMethodAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public class PostConstructorAttribute : Attribute { }
}
