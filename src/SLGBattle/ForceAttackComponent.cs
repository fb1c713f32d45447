/*
 * Empty marker component; only its presence on a logic entity matters.
 */
namespace SLGBattle
{
    using Entitas.CodeGeneration.Attributes;
    using Entitas;

    [Logic]
    public sealed class ForceAttackComponent : IComponent
    {
    }
}
