/*
 * Declares the Entitas components of the Logic context used by the battle simulation. Per-entity
 * components carry data for actors, bullets, buffs, skill effects and direction. [Unique]
 * singletons hold battle-wide state such as phase, skill switches, global-skill timers and
 * loading. Components with an Event attribute get generated listeners that react when the
 * component is added; those without one are read only through the context. Simulation times and
 * positions use TrueSync FP and TSVector, so they stay fixed-point. CompEntityIndex adds a lookup
 * from an actor's Comp value to its entities, and two components carry primary indices.
 */
using System;
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using SLGGame;
using Sys = System;
using TrueSync;
using RefData = SLGGame.RefData;

/// <summary>
/// 几个注意事项：
/// 需要需回滚的Event类型的Component，需要设置持久化为false
/// </summary>

namespace SLGBattle
{
	/// <summary>
	/// Notice of one buff being applied from CastInstanceId to InjuredInstanceId. Its event
	/// priority is 1, unlike the 0 used by most event components here, so its generated listener
	/// system sits in a different order slot.
	/// </summary>
	[Event(false, EventType.Added, 1)]
    [Logic]
	public class BuffAddNoticeComponent : IComponent
	{
		public uint CastInstanceId;
		public uint InjuredInstanceId;
		public int SkillID;
		public long BuffID;
		public SLGGame.RefData.Effect EffectInfo;
		public TrueSync.FP StartTime;
		public TrueSync.FP DurationTime;
		public bool IsCastSkill;
    }


	/// <summary>
    /// 消除状态
    /// </summary>
	[Logic]
	[Event(false,EventType.Added, 0)]
    public class BuffDisappearNoticeComponent : IComponent
	{
		public uint HeroInstanceId;
		public long BuffID;
	}

	/// <summary>
	/// Per-actor component whose IsOnPlace field carries the value, rather than the component's
	/// presence alone.
	/// </summary>
	[Logic]
    public class ActorOnPlaceMarkComponent:IComponent{

        public bool IsOnPlace;
        
    }

	/// <summary>
	/// Non-unique entity index over every Logic entity with an ActorInstance component, keyed by
	/// that component's Comp field, so several actors can share one key.
	/// </summary>
	[CustomEntityIndexAttribute(typeof(LogicContext))]
    public class CompEntityIndex : EntityIndex<LogicEntity, Comp>
	{
		public CompEntityIndex(LogicContext context)
			:base("SLGBattleCompEntityIndex", context.GetGroup(LogicMatcher.ActorInstance), (e, c) => {
				return ((ActorInstanceComponent)c).Comp;
			},new CompEnumComparer()){
		}

		/// <summary>
		/// The generator exposes this as a context method; a Comp value with no actors yields an
		/// empty set rather than null.
		/// </summary>
		[EntityIndexGetMethod]
		public HashSet<LogicEntity> GetEntitiesWithActorInstanceComp(Comp comp)
		{
			return base.GetEntities(comp);
		}
	}

    [Logic]
    [Event(true, EventType.Added, 0)]
	public sealed class ActorStateComponent : IComponent
    {
        public ESLGActorState ActorState;
    }

    [Logic]
    [Unique]
    public class BattleComponent : IComponent
    {
        /// <summary>
        /// Primary index on Index: Entitas throws if two entities share the same value, and with
        /// [Unique] there is a single battle entity anyway.
        /// </summary>
        [PrimaryEntityIndex]
		public int Index;
		public int AdditionInfo;
		public bool HasView;
		public int LevleId;
		public int TeamId;
		public int MaxBattleNum;
		public int BattleType;
		/// <summary>
		/// Actor creation data for the battle; RecordRealNumberComponent holds a second list of the
		/// same type.
		/// </summary>
		public List<ActorCreateInfo> ActorCreateInfoList;
		public PlayrerBattleInfo AttackInfo;
		public PlayrerBattleInfo DefenceInfo;
    }
	#region Logic reback
	/// <summary>
    /// 技能演出动画
    /// </summary>
	[Logic]
	[Unique]
	[Event(false, EventType.Added, 0)]
	public class PlayerSkillExhibitionComponent : IComponent
	{
		public Dictionary<int, List<uint>> SkillExhibition;
	}

    /// <summary>
    /// 攻击方技能演出
    /// </summary>
    [Logic]
    [Unique]
    [Event(false, EventType.Added, 0)]
    public class PlayerSkillAttackShowNoticeComponent : IComponent
    {
        public long PlayerID;
        public int SkillID;
    }

	/// <summary>
    /// 防守方技能演出
    /// </summary>
    [Logic]
    [Unique]
    [Event(false, EventType.Added, 0)]
    public class PlayerSkillDefenceShowNoticeComponent : IComponent
    {
        public long PlayerID;
        public int SkillID;
    }

	/// <summary>
    /// 胜利者所在的位置
	/// 因为双方技能全部释放完的话，存活者就一定是胜利者了
    /// </summary>
	[Logic]
	[Unique]
	[Event(false, EventType.Added, 0)]
	public class VictoryPosComponent : IComponent
	{
		public TSVector VictoryPos;
	}

	/// <summary>
    /// 音乐
    /// </summary>
	[Logic]
	[Unique]
	[Event(false, EventType.Added, 0)]
    public class SoundManageComponent : IComponent
    {
        public List<int> PlaySoundID;
    }

    #endregion

	/// <summary>
    /// 完全模拟用到的参数
    /// </summary>
    [Logic]
	[Unique]
	[Event(false, EventType.Added, 0)]
	public class RecordRealNumberComponent : IComponent
	{
		/// <summary>
		/// 真实位置的 统帅值
		/// </summary>
		public int SeverlCombatNumber;
		/// <summary>
		/// 反过来的 统帅值
		/// </summary>
		public int ClientCombatNumber;
		public List<ActorCreateInfo> ActorCreateInfoList;
    }


	[Logic]
	[Unique]
	[Event(false, EventType.Added, 0)]
    public class SkillReleaseSwitchComponent:IComponent{

        public bool IsCanCastSkill;
        
    }

	/// <summary>
	/// Open flag and its FP time for the attacker side; DefenderGSSwitchComponent mirrors it, and
	/// both raise events when added, unlike FightGlobalSkillComponent.
	/// </summary>
	[Logic]
	[Unique]
	[Event(false, EventType.Added, 0)]
    public class AttackerGSSwitchComponent:IComponent{

        public bool IsAttackerGSOpen;
        public FP AttackerOpenTime;
    }

    [Logic]
	[Unique]
	[Event(false, EventType.Added, 0)]
    public class DefenderGSSwitchComponent:IComponent{

        public bool IsDefenderGSOpen;
        public FP DefenderOpenTime;
    }

    /// <summary>
    /// Release state and FP release times for both sides; with no Event attribute, changes here
    /// notify no generated listener.
    /// </summary>
    [Logic]
	[Unique]
    public class FightGlobalSkillComponent : IComponent
    {
		public bool IsAttackerGSkillInRelease;
		public FP AttackerInReleaseTime;
		public bool IsDefenderGSkillInRelease;
		public FP DefenderInReleaseTime;
    }

	[Logic]
	[Unique]
    public class AutoFightComponent:IComponent{

        public bool IsAutoFight;
        
    }

    [Logic]
	[Unique]
	[Event(false, EventType.Added, 0)]
    public class BattleStateComponent : IComponent
    {
		public BattleState BattleState;
		public bool Victory;
    }

	[Logic]
	[Unique]
	[Event(false, EventType.Added, 0)]
	public class BattleProcesComponent : IComponent
	{
		public BattleProces BattleProceType;
	}

	[Logic]
	[Unique]
	[Event(false, EventType.Added, 0)]
    public class BattleGroundStateComponent : IComponent
    {
		public int CurBattleGround;
    }

	[Logic]
	[Unique]
	[Event(false, EventType.Added, 0)]
    public class PrepareStateComponent : IComponent
    {
		public PrepareState Prepare;
    }
	#region Skill Component
	/// <summary>
	/// Singleton holding one hero's skill state together with that hero's instance id, so only one
	/// hero's state is tracked at a time.
	/// </summary>
	[Logic]
	[Unique]
	[Event(false, EventType.Added, 0)]
	public class HeroSkillStateComponent : IComponent
	{
        public HeroSkillState HeroSkillStatus;
        public uint HeroInstanceID;
    }

	/// <summary>
	/// Player and enemy skill states are separate singletons of the same shape, so each side's
	/// current skill can change without touching the other.
	/// </summary>
	[Logic]
	[Event(false, EventType.Added, 0)]
	[Unique]
    public class PlayerSkillStateComponent : IComponent
	{
		public PlayerSkillState PlayerSkillStatus;
		public int SkillID;
	}

	[Logic]
	[Event(false, EventType.Added, 0)]
	[Unique]
    public class EnemySkillStateComponent : IComponent
    {
		public PlayerSkillState PlayerSkillStatus;
        public int SkillID;
    }

	[Logic]
	[Unique]
    public class PlayerSkillMessageComponent : IComponent
    {
        public PlayerBaseInfo Attacker;
        public PlayerBaseInfo Defender;
	}

	/// <summary>
	/// Plain class, not a component: each side in PlayerSkillMessageComponent holds two skill
	/// slots.
	/// </summary>
	public class PlayerBaseInfo
	{
		public PlayerSkillInfo SkillInfo1;
		public PlayerSkillInfo SkillInfo2;
	}


	[Sys.Serializable]
	public class PlayerSkillInfo
	{
		public int SkillType;
		public int SkillLvl;
		public FP SkillCD;
		public bool IsRelease;

		/// <summary>
		/// Only constructor, so every instance is built with all four values given; no
		/// parameterless constructor is declared.
		/// </summary>
		public PlayerSkillInfo(int _skillType,int _skillLvl,FP _SkillCD,bool _isRelease)
        {
            SkillType = _skillType;
            SkillLvl = _skillLvl;
            SkillCD = _SkillCD;
            IsRelease = _isRelease;
        }
	}
	#endregion

	[Logic]
    public class BulletInstanceComponent : IComponent
    {
        /// <summary>
        /// Primary index: each bullet entity needs a distinct InstanceId, and a lookup by id
        /// returns at most one entity.
        /// </summary>
        [PrimaryEntityIndex]
		public int InstanceId;

		/// <summary>
		/// 发射参数
		/// </summary>
		public RefData.Bullet BulletRef;
		public int SkillRefId;
		/// <summary>
		/// 要用的边长信息
		/// </summary>
		public FP BulletRadius;
		/// <summary>
		/// Caster and target are each stored both as an ActorData reference and as an instance id,
		/// each with its own FP radius.
		/// </summary>
		public ActorData CasterActorRef;
		public FP CasterRadius;
		public uint CasterInstanceId;
		/// <summary>
		/// 击中的Actor
		/// </summary>
		public ActorData InjuredActorRef;
		public FP InjuredRadius;
		public uint InjuredInstanceId;
		public FP CreateTime;
		public TSVector BeginPos;
		public TSVector EndPos;
		public bool IsCastSkill;
    }

	/// <summary>
	/// Lighter bullet record that keeps only ids and an int BulletRef instead of RefData and
	/// ActorData references, and has no end position.
	/// </summary>
	[Logic]
    public class AstrologyBulletInstanceComponent : IComponent
	{
		public FP CreateTime;

        public uint CasterInstanceId;


		/// <summary>
		/// 击中的Actor
		/// </summary>
        public uint TargetInstanceId;

        public int BulletRef;
    	public int SkillRefId;
		public bool IsCastSkill;
        /// <summary>
        /// 开始的位置
        /// </summary>
        public TSVector BeginPos;
        
    }

	[Logic]
	[Event(false,EventType.Added, 0)]
    public class DelaySkillEffectComponent : IComponent
    {
		public int SkillID;
		public uint CasterID;
		/// <summary>
		/// CastTime and EffectDelayTime are both FP, so the delay is measured in the same
		/// fixed-point time as the rest of the simulation.
		/// </summary>
		public FP CastTime;
		public FP EffectDelayTime;
		public List<uint> TargetInstanceList;
		public List<WCGEffectSerializeInfo> EffectInfoList;
		public RefData.Effect EffectObj;

		public bool IsHited; //判断逻辑的时候 人物是否已经到达目标地点.
		public bool IsCastSkill;
		
		public EWCGSpecialHurtTipType HurtTipType; //特殊的伤害展示类型
    }

	/// <summary>
    /// 方向
    /// </summary>
	[Event(false,EventType.Added, 0)]
	[Logic]
    public class DirectionComponent : IComponent
    {
        /// <summary>
        /// Direction as three FP components rather than a TSVector.
        /// </summary>
        public FP x;
        public FP y;
        public FP z;
    }

    /// <summary>
    /// Marker component with no fields; an entity's presence in the matching group is the whole
    /// state.
    /// </summary>
    [Logic]
    public class FightingComponent : IComponent
    { }
    
    [Logic]
    [Event(false, EventType.Added, 1)]
    public class ImmuneNoticeComponent : IComponent
	{
		public uint ImmunityHeroID;
	}

    /// <summary>
    /// 怒气跳字
    /// </summary>
    [Logic]
    [Event(false, EventType.Added, 1)]
    public class AngerSkillChgComponent : IComponent
    {
		public uint HeroInstanceId;
		public FP AngerVale;
    }

	/// <summary>
    /// 躲闪
    /// </summary>
    [Logic]
    [Event(false, EventType.Added, 0)]
    public class DodgeNoticeComponent : IComponent
    {
        public uint AttackerId;
        public uint DodgersId;
    }

	/// <summary>
    /// 消除状态
    /// </summary>
	[Logic]
	[Event(false, EventType.Added, 0)]
    public class StatusDisappearComponent : IComponent
    {
		public uint HeroInstanceId;
		public RefData.Buff BuffInfo;
    }

	/// <summary>
    /// 增加状态
    /// </summary>
	[Logic]
	[Event(false, EventType.Added, 0)]
	public class AddHeroStatusComponent : IComponent
	{
		public uint HeroInstanceId;
		public RefData.Buff BuffInfo;
    }

    [Logic]
    public class HeroSkillComponent : IComponent
    {
        /// <summary>
        /// 技能ID
        /// </summary>
		public int SkillID;
        /// <summary>
        /// 拥有者ID
        /// </summary>
		public int OwerInstanceId;
    }

    /// <summary>
    /// 护盾
    /// </summary>
    [Logic]
    [Event(false, EventType.Added, 0)]
    public class ShieldChgComponent : IComponent
    {
		public uint HeroInstanceId;
		public bool HasShield;
    }

	/// <summary>
    /// 裂伤
    /// </summary>
    [Logic]
    [Event(false, EventType.Added, 0)]
    public class DotChgComponent : IComponent
    {
        public uint HeroInstanceId;
		public long SfxID;
		public bool IsSfxShow;
    }

    [Logic]
	[Event(false,EventType.Added,1)]
    public class SkillEffectComponent : IComponent
    {
        //触发此次特效的发起者
        public uint CasterID;
		//触发此次特效的接受者
		public uint EffectTargetID;

		public long SfxID;
		public bool IsCastSkill;
    }

	/// <summary>
	/// Unique flag with no data; only whether it exists matters.
	/// </summary>
	[Logic]
    [Unique]
    public class LoadActorsComponent : IComponent
    {

    }

	[Logic]
	[Unique]
    public class LoadingComponent : IComponent
    {
        /// <summary>
        /// Progress is a plain float, unlike the FP values used for battle time.
        /// </summary>
        public float Progress;
        public bool IsDone;
    }
	
	[Logic]
    [Unique]
    public class LoadLevelComponent : IComponent
    {
        public int LevelId;
    }
}
