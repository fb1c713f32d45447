/*
 * Declares one listener interface per battle event. Each has a single void callback whose first
 * argument is the entity the event fired on, and whose remaining arguments carry that event's
 * data. Most callbacks take a LogicEntity, while pause, skip and record take a MetaEntity. Amounts
 * such as hp, damage, heal and times are TrueSync.FP, except in IInformationListener, which uses
 * floats. No interface depends on another, so a class can implement any subset of them.
 */
using System.Collections.Generic;

public interface IActorDeadListener
{
    void OnActorDead(LogicEntity entity);
}

public interface IActorHierarchyListener
{
    void OnActorHierarchy(LogicEntity entity, uint HeroInstanceId, int Layer);
}

public interface IActorHpListener
{
    void OnActorHp(LogicEntity entity, TrueSync.FP Hp);
}

public interface IActorSpListener
{
    void OnActorSp(LogicEntity entity, TrueSync.FP Sp);
}

public interface IActorStateListener
{
    void OnActorState(LogicEntity entity, SLGGame.ESLGActorState ActorState);
}

public interface IAddHeroStatusListener
{
    void OnAddHeroStatus(LogicEntity entity, uint HeroInstanceId, SLGGame.RefData.Buff BuffInfo);
}

public interface IAngerSkillChgListener
{
    void OnAngerSkillChg(LogicEntity entity, uint HeroInstanceId, TrueSync.FP AngerVale);
}

public interface IAttackerGSSwitchListener
{
    void OnAttackerGSSwitch(LogicEntity entity, bool IsAttackerGSOpen, TrueSync.FP AttackerOpenTime);
}

public interface IBattleGroundStateListener
{
    void OnBattleGroundState(LogicEntity entity, int CurBattleGround);
}

public interface IBattleProcesListener
{
    void OnBattleProces(LogicEntity entity, SLGBattle.BattleProces BattleProceType);
}

public interface IBattleStateListener
{
    void OnBattleState(LogicEntity entity, SLGBattle.BattleState BattleState, bool Victory);
}

public interface IBuffAddNoticeListener
{
    /// <summary>
    /// Id widths differ by kind. Instance ids are uint, SkillID is int and BuffID is long, so a
    /// buff id can't go into a skill-id variable without a narrowing cast.
    /// </summary>
    void OnBuffAddNotice(LogicEntity entity, uint CastInstanceId, uint InjuredInstanceId, int SkillID, long BuffID, SLGGame.RefData.Effect EffectInfo, TrueSync.FP StartTime, TrueSync.FP DurationTime, bool IsCastSkill);
}

public interface IBuffDisappearNoticeListener
{
    /// <summary>
    /// BuffID is long, as in IBuffAddNoticeListener, so a value taken from the add callback fits
    /// here without conversion.
    /// </summary>
    void OnBuffDisappearNotice(LogicEntity entity, uint HeroInstanceId, long BuffID);
}

public interface IBuffManageListener
{
    /// <summary>
    /// A hero's buffs arrive as one Dictionary keyed by the long buff id. It is passed by
    /// reference, so changes made to it reach the object the caller passed.
    /// </summary>
    void OnBuffManage(LogicEntity entity, uint HeroInstanceId, Dictionary<long, SLGBattle.BuffInfo> BuffDic);
}

public interface ICityWallRemovedListener
{
    void OnCityWallRemoved(LogicEntity entity);
}

public interface IDefenderGSSwitchListener
{
    /// <summary>
    /// Mirrors IAttackerGSSwitchListener: an open flag plus an FP time, for the defending side.
    /// </summary>
    void OnDefenderGSSwitch(LogicEntity entity, bool IsDefenderGSOpen, TrueSync.FP DefenderOpenTime);
}

public interface IDelaySkillEffectListener
{
    /// <summary>
    /// TargetInstanceList and EffectInfoList are separate lists, and nothing in the signature ties
    /// their lengths or order to each other.
    /// </summary>
    void OnDelaySkillEffect(LogicEntity entity, int SkillID, uint CasterID, TrueSync.FP CastTime, TrueSync.FP EffectDelayTime, List<uint> TargetInstanceList, List<WCGEffectSerializeInfo> EffectInfoList, SLGGame.RefData.Effect EffectObj, bool IsHited, bool IsCastSkill, SLGBattle.EWCGSpecialHurtTipType HurtTipType);
}

public interface IDirectionListener
{
    void OnDirection(LogicEntity entity, TrueSync.FP x, TrueSync.FP y, TrueSync.FP z);
}

public interface IDodgeNoticeListener
{
    /// <summary>
    /// AttackerId comes before DodgersId. Both are uint, so swapping them at a call site still
    /// compiles.
    /// </summary>
    void OnDodgeNotice(LogicEntity entity, uint AttackerId, uint DodgersId);
}

public interface IDotChgListener
{
    void OnDotChg(LogicEntity entity, uint HeroInstanceId, long SfxID, bool IsSfxShow);
}

public interface IEnemySkillStateListener
{
    void OnEnemySkillState(LogicEntity entity, SLGBattle.PlayerSkillState PlayerSkillStatus, int SkillID);
}

public interface IHealListener
{
    /// <summary>
    /// AttackInstanceId precedes InjuredInstanceId, the same order IWoundListener uses. Both are
    /// uint, so a swapped pair passes type checking unnoticed.
    /// </summary>
    void OnHeal(LogicEntity entity, TrueSync.FP HealValue, int SkillID, uint AttackInstanceId, uint InjuredInstanceId, SLGBattle.EWCGSpecialHurtTipType HurtTipType, bool IsCastSkill);
}

public interface IHeroSkillStateListener
{
    void OnHeroSkillState(LogicEntity entity, SLGBattle.HeroSkillState HeroSkillStatus, uint HeroInstanceID);
}

public interface IImmuneNoticeListener
{
    void OnImmuneNotice(LogicEntity entity, uint ImmunityHeroID);
}

public interface IInformationListener
{
    /// <summary>
    /// These three amounts are float rather than the TrueSync.FP used by the other hp callbacks.
    /// </summary>
    void OnInformation(LogicEntity entity, uint InstanceId, float RemainingHP, float WoundedHP, float BekilledHP);
}

public interface IMoveCompleteListener
{
    void OnMoveComplete(LogicEntity entity);
}

public interface IMoveTargetListener
{
    void OnMoveTarget(LogicEntity entity, uint BeginID, uint TargetID, TrueSync.FP KeepDis);
}

public interface IPauseListener
{
    void OnPause(MetaEntity entity);
}

public interface IPlayerSkillAttackShowNoticeListener
{
    void OnPlayerSkillAttackShowNotice(LogicEntity entity, long PlayerID, int SkillID);
}

public interface IPlayerSkillDefenceShowNoticeListener
{
    void OnPlayerSkillDefenceShowNotice(LogicEntity entity, long PlayerID, int SkillID);
}

public interface IPlayerSkillExhibitionListener
{
    void OnPlayerSkillExhibition(LogicEntity entity, Dictionary<int, List<uint>> SkillExhibition);
}

public interface IPlayerSkillListener
{
    /// <summary>
    /// Carries the same CastTime, Duration, HitDelay and IsHited as ISkillListener, but no ids,
    /// level data or direction.
    /// </summary>
    void OnPlayerSkill(LogicEntity entity, TrueSync.FP CastTime, TrueSync.FP Duration, TrueSync.FP HitDelay, bool IsHited);
}

public interface IPlayerSkillStateListener
{
    /// <summary>
    /// Same signature as IEnemySkillStateListener, so only the interface type tells the two events
    /// apart.
    /// </summary>
    void OnPlayerSkillState(LogicEntity entity, SLGBattle.PlayerSkillState PlayerSkillStatus, int SkillID);
}

public interface IPositionListener
{
    /// <summary>
    /// Passes the new 2D position, a 3D position and the previous 2D value. A listener can
    /// therefore get the step moved as value minus OldValue without keeping the last position
    /// itself.
    /// </summary>
    void OnPosition(LogicEntity entity, TrueSync.TSVector2 value, TrueSync.TSVector PosV3, TrueSync.TSVector2 OldValue);
}

public interface IPrepareStateListener
{
    void OnPrepareState(LogicEntity entity, SLGBattle.PrepareState Prepare);
}

public interface IRecordListener
{
    /// <summary>
    /// The command component arrives both as its int index and as the Entitas.IComponent object,
    /// alongside a separate LogicEntity.
    /// </summary>
    void OnRecord(MetaEntity entity, LogicEntity CommandEntity, int CommandComponentIndex, Entitas.IComponent CommandComponent);
}

public interface IRecordRealNumberListener
{
    /// <summary>
    /// SeverlCombatNumber precedes ClientCombatNumber. Both are int, so passing them in the wrong
    /// order still compiles.
    /// </summary>
    void OnRecordRealNumber(LogicEntity entity, int SeverlCombatNumber, int ClientCombatNumber, List<SLGBattle.ActorCreateInfo> ActorCreateInfoList);
}

public interface IShieldChgListener
{
    void OnShieldChg(LogicEntity entity, uint HeroInstanceId, bool HasShield);
}

public interface IShieldManageListener
{
    void OnShieldManage(LogicEntity entity, uint HeroInstanceId, List<SLGBattle.ShieldInfo> ShieldInfoList);
}

public interface ISkillEffectListener
{
    void OnSkillEffect(LogicEntity entity, uint CasterID, uint EffectTargetID, long SfxID, bool IsCastSkill);
}

public interface ISkillListener
{
    /// <summary>
    /// The widest callback here, with twelve parameters. OwerInstanceId comes before
    /// TargetInstanceId, both uint, and Towards is a 3D TSVector.
    /// </summary>
    void OnSkill(LogicEntity entity, SLGBattle.SkillLevelData SkillLevelRef, TrueSync.FP CastTime, TrueSync.FP Duration, TrueSync.FP HitDelay, bool IsHited, uint OwerInstanceId, uint TargetInstanceId, int BulletId, SLGBattle.EWCGSpecialHurtTipType HurtTipType, bool IsCastSkill, TrueSync.TSVector Towards);
}

public interface ISkillReleaseSwitchListener
{
    void OnSkillReleaseSwitch(LogicEntity entity, bool IsCanCastSkill);
}

public interface ISkipListener
{
    void OnSkip(MetaEntity entity);
}

public interface ISoundManageListener
{
    void OnSoundManage(LogicEntity entity, List<int> PlaySoundID);
}

public interface IStatusDisappearListener
{
    void OnStatusDisappear(LogicEntity entity, uint HeroInstanceId, SLGGame.RefData.Buff BuffInfo);
}

public interface IValocityListener
{
    void OnValocity(LogicEntity entity, TrueSync.FP Value, TrueSync.FP Coefficient);
}

public interface IVictoryPosListener
{
    void OnVictoryPos(LogicEntity entity, TrueSync.TSVector VictoryPos);
}

public interface IWoundListener
{
    /// <summary>
    /// Beyond what IHealListener carries, this adds the effect data object, an int AttackInRefID
    /// and an EWCGDmgType.
    /// </summary>
    void OnWound(LogicEntity entity, TrueSync.FP DamageValue, int SkillID, SLGGame.RefData.Effect EffectData, uint AttackInstanceId, uint InjuredInstanceId, int AttackInRefID, SLGBattle.EWCGSpecialHurtTipType HurtTipType, EWCGDmgType DmgType);
}
