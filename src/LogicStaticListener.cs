/*
 * Declares one Entitas component per notification kind. Each holds a list of objects implementing
 * the matching listener interface, so one entity can carry several listeners for the same kind.
 * Every class has the same shape: a single public field named value, plus the DontGenerate(false)
 * attribute from Entitas code generation. Pairing is by type; for example,
 * ActorHpListenerComponent can only hold IActorHpListener instances. Nothing here calls the
 * listeners, and the components only store them.
 */
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ActorDeadListenerComponent : Entitas.IComponent {
    /// <summary>
    /// The field starts as null, so code that adds a listener must create the list first; reading
    /// it before that gives null, not an empty list.
    /// </summary>
    public List<IActorDeadListener> value;
}

[DontGenerate(false)]
public sealed class ActorHierarchyListenerComponent : Entitas.IComponent {
    public List<IActorHierarchyListener> value;
}

[DontGenerate(false)]
public sealed class ActorHpListenerComponent : Entitas.IComponent {
    /// <summary>
    /// Listeners keep their insertion order, and List accepts the same object twice, so adding one
    /// listener twice stores two entries.
    /// </summary>
    public List<IActorHpListener> value;
}

[DontGenerate(false)]
public sealed class ActorSpListenerComponent : Entitas.IComponent {
    public List<IActorSpListener> value;
}

[DontGenerate(false)]
public sealed class ActorStateListenerComponent : Entitas.IComponent {
    public List<IActorStateListener> value;
}

[DontGenerate(false)]
public sealed class AddHeroStatusListenerComponent : Entitas.IComponent {
    public List<IAddHeroStatusListener> value;
}

[DontGenerate(false)]
public sealed class AngerSkillChgListenerComponent : Entitas.IComponent {
    public List<IAngerSkillChgListener> value;
}

[DontGenerate(false)]
public sealed class AttackerGSSwitchListenerComponent : Entitas.IComponent {
    public List<IAttackerGSSwitchListener> value;
}

/// <summary>
/// BattleGroundStateListenerComponent and BattleStateListenerComponent are distinct types with
/// distinct interfaces; a listener stored in one is not seen through the other.
/// </summary>
[DontGenerate(false)]
public sealed class BattleGroundStateListenerComponent : Entitas.IComponent {
    public List<IBattleGroundStateListener> value;
}

[DontGenerate(false)]
public sealed class BattleProcesListenerComponent : Entitas.IComponent {
    public List<IBattleProcesListener> value;
}

[DontGenerate(false)]
public sealed class BattleStateListenerComponent : Entitas.IComponent {
    public List<IBattleStateListener> value;
}

[DontGenerate(false)]
public sealed class BuffAddNoticeListenerComponent : Entitas.IComponent {
    public List<IBuffAddNoticeListener> value;
}

[DontGenerate(false)]
public sealed class BuffDisappearNoticeListenerComponent : Entitas.IComponent {
    public List<IBuffDisappearNoticeListener> value;
}

[DontGenerate(false)]
public sealed class BuffManageListenerComponent : Entitas.IComponent {
    public List<IBuffManageListener> value;
}

[DontGenerate(false)]
public sealed class CityWallRemovedListenerComponent : Entitas.IComponent {
    public List<ICityWallRemovedListener> value;
}

[DontGenerate(false)]
public sealed class DefenderGSSwitchListenerComponent : Entitas.IComponent {
    public List<IDefenderGSSwitchListener> value;
}

[DontGenerate(false)]
public sealed class DelaySkillEffectListenerComponent : Entitas.IComponent {
    public List<IDelaySkillEffectListener> value;
}

[DontGenerate(false)]
public sealed class DirectionListenerComponent : Entitas.IComponent {
    public List<IDirectionListener> value;
}

[DontGenerate(false)]
public sealed class DodgeNoticeListenerComponent : Entitas.IComponent {
    public List<IDodgeNoticeListener> value;
}

[DontGenerate(false)]
public sealed class DotChgListenerComponent : Entitas.IComponent {
    public List<IDotChgListener> value;
}

/// <summary>
/// EnemySkillState, HeroSkillState and PlayerSkillState listeners each have their own component, so
/// one object implementing several of those interfaces has to be added to each list separately.
/// </summary>
[DontGenerate(false)]
public sealed class EnemySkillStateListenerComponent : Entitas.IComponent {
    public List<IEnemySkillStateListener> value;
}

[DontGenerate(false)]
public sealed class HealListenerComponent : Entitas.IComponent {
    public List<IHealListener> value;
}

[DontGenerate(false)]
public sealed class HeroSkillStateListenerComponent : Entitas.IComponent {
    public List<IHeroSkillStateListener> value;
}

[DontGenerate(false)]
public sealed class ImmuneNoticeListenerComponent : Entitas.IComponent {
    public List<IImmuneNoticeListener> value;
}

[DontGenerate(false)]
public sealed class InformationListenerComponent : Entitas.IComponent {
    public List<IInformationListener> value;
}

[DontGenerate(false)]
public sealed class MoveCompleteListenerComponent : Entitas.IComponent {
    public List<IMoveCompleteListener> value;
}

[DontGenerate(false)]
public sealed class MoveTargetListenerComponent : Entitas.IComponent {
    public List<IMoveTargetListener> value;
}

[DontGenerate(false)]
public sealed class PauseListenerComponent : Entitas.IComponent {
    public List<IPauseListener> value;
}

[DontGenerate(false)]
public sealed class PlayerSkillAttackShowNoticeListenerComponent : Entitas.IComponent {
    public List<IPlayerSkillAttackShowNoticeListener> value;
}

[DontGenerate(false)]
public sealed class PlayerSkillDefenceShowNoticeListenerComponent : Entitas.IComponent {
    public List<IPlayerSkillDefenceShowNoticeListener> value;
}

[DontGenerate(false)]
public sealed class PlayerSkillExhibitionListenerComponent : Entitas.IComponent {
    public List<IPlayerSkillExhibitionListener> value;
}

[DontGenerate(false)]
public sealed class PlayerSkillListenerComponent : Entitas.IComponent {
    public List<IPlayerSkillListener> value;
}

[DontGenerate(false)]
public sealed class PlayerSkillStateListenerComponent : Entitas.IComponent {
    public List<IPlayerSkillStateListener> value;
}

[DontGenerate(false)]
public sealed class PositionListenerComponent : Entitas.IComponent {
    public List<IPositionListener> value;
}

[DontGenerate(false)]
public sealed class PrepareStateListenerComponent : Entitas.IComponent {
    public List<IPrepareStateListener> value;
}

[DontGenerate(false)]
public sealed class RecordListenerComponent : Entitas.IComponent {
    public List<IRecordListener> value;
}

/// <summary>
/// RecordListenerComponent and RecordRealNumberListenerComponent likewise keep separate lists, even
/// where the same object implements both interfaces.
/// </summary>
[DontGenerate(false)]
public sealed class RecordRealNumberListenerComponent : Entitas.IComponent {
    public List<IRecordRealNumberListener> value;
}

[DontGenerate(false)]
public sealed class ShieldChgListenerComponent : Entitas.IComponent {
    public List<IShieldChgListener> value;
}

[DontGenerate(false)]
public sealed class ShieldManageListenerComponent : Entitas.IComponent {
    public List<IShieldManageListener> value;
}

[DontGenerate(false)]
public sealed class SkillEffectListenerComponent : Entitas.IComponent {
    public List<ISkillEffectListener> value;
}

[DontGenerate(false)]
public sealed class SkillListenerComponent : Entitas.IComponent {
    public List<ISkillListener> value;
}

[DontGenerate(false)]
public sealed class SkillReleaseSwitchListenerComponent : Entitas.IComponent {
    public List<ISkillReleaseSwitchListener> value;
}

[DontGenerate(false)]
public sealed class SkipListenerComponent : Entitas.IComponent {
    public List<ISkipListener> value;
}

[DontGenerate(false)]
public sealed class SoundManageListenerComponent : Entitas.IComponent {
    public List<ISoundManageListener> value;
}

[DontGenerate(false)]
public sealed class StatusDisappearListenerComponent : Entitas.IComponent {
    public List<IStatusDisappearListener> value;
}

/// <summary>
/// Type names are used exactly as spelled, so a listener must implement IValocityListener to fit
/// this list.
/// </summary>
[DontGenerate(false)]
public sealed class ValocityListenerComponent : Entitas.IComponent {
    public List<IValocityListener> value;
}

[DontGenerate(false)]
public sealed class VictoryPosListenerComponent : Entitas.IComponent {
    public List<IVictoryPosListener> value;
}

[DontGenerate(false)]
public sealed class WoundListenerComponent : Entitas.IComponent {
    /// <summary>
    /// List.Remove drops only the first matching entry, so a listener added twice needs two
    /// removals before it is no longer stored.
    /// </summary>
    public List<IWoundListener> value;
}
