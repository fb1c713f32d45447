/*
 * Core record of one actor. It holds the indexed instance id casters look it up by, static table
 * data, AI and army ids, battleground index, team, birth and prepare positions, side and base
 * properties. All of these are set together when the actor is created.
 */
using TrueSync;

namespace SLGBattle
{
    using Entitas.CodeGeneration.Attributes;
    using Entitas;

    using SLGGame.RefData;
    using SLGGame;

    [Logic]
    public class ActorInstanceComponent : IComponent
    {
        /// <summary>
        /// 用于索引的Key。这个Id一定是唯一的，不需要，也不允许在外部设置这个值的任何东西
        /// </summary>
        [PrimaryEntityIndex]
        public uint InstanceId;

        public ActorData ActorRef;
        public ActorLvlData ActorLvlRef;
        public int AiRefId;
        public int ArmyRefID;
        [EntityIndex]
        public int BattlegroundID;
        public int TeamIndex;

        public TSVector2 BirthPos;
        public TSVector2 PreparePos;

        public Comp Comp;
        public ActorProperties Properties;
    }
}
