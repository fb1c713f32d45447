/*
 * Empty flag component; its presence marks a logic actor as dead.
 */
namespace SLGBattle
{
    using Entitas.CodeGeneration.Attributes;
    using Entitas;

    using SLGGame;

    [Logic, Event(false)]
    public class ActorDeadComponent: IComponent
    {
    }

}
