/*
 * Attribute tagging components for the Entitas context named "Logic".
 */
using Entitas.CodeGeneration.Attributes;

public sealed class LogicAttribute : ContextAttribute {

    public LogicAttribute() : base("Logic")
    {
    }
}
