/*
 * Single logic-context component holding one hero instance id and a layer.
 */
using Entitas.CodeGeneration.Attributes;
using Entitas;

namespace SLGBattle
{
    [Logic, Unique, Event(false)] 
    public class ActorHierarchyComponent : IComponent
    {
        public uint HeroInstanceId;
        public int Layer;
    }
}
