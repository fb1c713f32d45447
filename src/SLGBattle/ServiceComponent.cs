/*
 * Entitas component, marked for the meta context as unique, that holds one IServices reference.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace SLGBattle
{
    [Meta][Unique]
    public sealed class ServiceComponent : IComponent
    {
        public IServices I;
    }
}
