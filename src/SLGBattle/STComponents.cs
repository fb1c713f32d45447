/*
 * Declares the Logic components for actor movement. They cover a straight move between two
 * TSVector2 points, chase data with a mover, a target and an FP keep distance, and marker
 * components for movers and finished moves.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TrueSync;
namespace SLGBattle
{
    /// <summary>
    /// No fields; its presence signals the finished move, and the Event attribute lets listeners
    /// react when it is added.
    /// </summary>
    [Event(true, EventType.Added, 0)]
    [Logic]
    public class MoveCompleteComponent : IComponent
    {
    }

    [Logic]
    public class RVOMoveComponent : IComponent
    {
        /// <summary>
        /// 移动的掠食者ID
        /// </summary>
        public uint MoveActorID;
        /// <summary>
        /// 猎物ID
        /// </summary>
        public uint TargetID;
        /// <summary>
        /// 技能的攻击范围.
        /// </summary>
        public FP KeepDis;
    }

    [Logic]
    public class MoveComponent : IComponent
    {
        public TSVector2 Begin;
        public TSVector2 Target;
    }

    [Event(false, EventType.Added, 0)]
    [Logic]
    public class MoveTargetComponent : IComponent
    {
        /// <summary>
        /// 猎物
        /// </summary>
        public uint BeginID;
        /// <summary>
        /// 猎食者
        /// </summary>
        public uint TargetID;
        public FP KeepDis;
    }

    [Logic]
    public class MoverComponent : IComponent {
    }
}
