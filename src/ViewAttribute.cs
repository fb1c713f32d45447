/*
 * Marks Entitas components as belonging to the context named View.
 */
using Entitas.CodeGeneration.Attributes;

public sealed class ViewAttribute : ContextAttribute {
    public ViewAttribute() : base("View") { }
}
