/*
 * Marks Entitas components as belonging to the context named Meta.
 */
using Entitas.CodeGeneration.Attributes;

public sealed class MetaAttribute : ContextAttribute {
    public MetaAttribute() : base("Meta") { }
}
