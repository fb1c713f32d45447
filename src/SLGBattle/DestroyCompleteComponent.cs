namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Flag set once an entity's destruction has been handled, so it is not handled twice.
    /// </summary>
    [Logic]
    public class DestroyCompleteComponent : IComponent
    {
    }
}
