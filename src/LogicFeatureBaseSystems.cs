/*
 * Turns battle events, raised as components on entities, into calls on registered listener
 * objects, with one reactive system for each kind of event. Each system's collector gathers the
 * entities that gained its trigger component since the last run. Filter then drops any entity that
 * no longer matches, and Execute calls each listener with the entity and that component's fields.
 * Most systems fan out globally: the listeners sit on separate entities matched by a listener
 * group, so every listener on every such entity hears every event. MoveCompleteEventSystem instead
 * notifies only the listeners stored on the flagged entity itself. The Pause, Record and Skip
 * systems watch the meta context, and the rest watch the logic context.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

/// <summary>
/// Sends each Heal event to every listener held in a HealListener component anywhere in the logic
/// context, so a subscriber does not have to sit on the healed entity.
/// </summary>
public sealed class HealEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    /// <summary>
    /// A live group of the entities that hold a HealListener component. Entitas keeps the group
    /// current as listener components are added or removed, so it is built once here and never
    /// rebuilt.
    /// </summary>
    readonly Entitas.IGroup<LogicEntity> _listeners;

    /// <summary>
    /// Passing contexts.logic to the base constructor makes GetTrigger run against the logic
    /// context, the same context the listener group comes from.
    /// </summary>
    public HealEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.HealListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        // Collects an entity when a Heal component is added to it. The collector holds each entity
        // once, so an entity healed twice before the next run is reported once, with the Heal
        // values it holds when Execute runs.
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.Heal));
    }

    /// <summary>
    /// The collector keeps an entity even if Heal is removed before the system runs. This check
    /// skips such entities, so e.heal below is only read on an entity that has it.
    /// </summary>
    protected override bool Filter(LogicEntity entity) {
        return entity.hasHeal;
    }

    /// <summary>
    /// Calls run healed entity by healed entity, then listener entity by listener entity, then in
    /// list order. For example, 2 healed entities and 3 listener entities holding 2 listeners each
    /// give 2 × 3 × 2 = 12 OnHeal calls, and the first six all concern the first healed entity.
    /// </summary>
    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            // The component reference is taken once per healed entity, so every listener for that
            // entity reads its fields from the same object.
            var component = e.heal;
            {
                // If no entity holds a HealListener, this loop has nothing to visit and the Heal
                // event passes unreported.
                foreach (var l in _listeners) {
                    var listeners = l.healListener.value;
                    // The count is read once before the loop, so a listener appended to this list
                    // during a callback is not called for the current event.
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// Listeners get the healed entity first, then six values read from the
                    	// Heal component. The argument order here decides what each OnHeal
                    	// parameter receives.
                    	listener.OnHeal(e, component.HealValue, component.SkillID, component.AttackInstanceId, component.InjuredInstanceId, component.HurtTipType, component.IsCastSkill);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Uses the same global fan-out as the heal system, but for HeroSkillState changes, and passes
/// along the status and the hero instance ID the component carries.
/// </summary>
public sealed class HeroSkillStateEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public HeroSkillStateEventSystem(Contexts contexts) : base(contexts.logic) {
        // Only entities that hold a HeroSkillStateListener component are asked, and a listener on
        // any of them hears the state changes of every hero.
        _listeners = contexts.logic.GetGroup(LogicMatcher.HeroSkillStateListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.HeroSkillState));
    }

    protected override bool Filter(LogicEntity entity) {
        // Entities that lost HeroSkillState after being collected are skipped, so no listener is
        // handed a component that is no longer there.
        return entity.hasHeroSkillState;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.heroSkillState;
            {
                foreach (var l in _listeners) {
                    var listeners = l.heroSkillStateListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// HeroInstanceID is passed as its own argument beside the entity that
                    	// holds the component, and nothing here requires the two to refer to the
                    	// same hero.
                    	listener.OnHeroSkillState(e, component.HeroSkillStatus, component.HeroInstanceID);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Reports each ImmuneNotice addition to all ImmuneNotice listeners. Besides the entity, the only
/// payload is ImmunityHeroID.
/// </summary>
public sealed class ImmuneNoticeEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public ImmuneNoticeEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.ImmuneNoticeListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        // The trigger fires on addition only, so an entity that keeps the same ImmuneNotice
        // component is not reported again on later runs.
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.ImmuneNotice));
    }

    protected override bool Filter(LogicEntity entity) {
        return entity.hasImmuneNotice;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.immuneNotice;
            {
                foreach (var l in _listeners) {
                    var listeners = l.immuneNoticeListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// Each listener on each ImmuneNoticeListener entity gets one call per
                    	// collected entity. With 4 collected entities and 5 listeners in total,
                    	// that is 20 calls.
                    	listener.OnImmuneNotice(e, component.ImmunityHeroID);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Sends Information events, which carry an instance ID and three HP figures, to every Information
/// listener in the logic context.
/// </summary>
public sealed class InformationEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public InformationEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.InformationListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.Information));
    }

    protected override bool Filter(LogicEntity entity) {
        // This re-checks that the component is present because it may have been removed between
        // collection and Execute.
        return entity.hasInformation;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.information;
            {
                foreach (var l in _listeners) {
                    var listeners = l.informationListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// The four fields are passed in the order InstanceId, RemainingHP,
                    	// WoundedHP, BekilledHP. Reordering them here changes what each
                    	// OnInformation parameter receives.
                    	listener.OnInformation(e, component.InstanceId, component.RemainingHP, component.WoundedHP, component.BekilledHP);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Unlike the other systems here, this one keeps no listener group: it notifies only the listeners
/// stored on the same entity that received the MoveComplete flag.
/// </summary>
public sealed class MoveCompleteEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    public MoveCompleteEventSystem(Contexts contexts) : base(contexts.logic) {
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        // MoveComplete is a flag component, so the trigger fires when the flag is set on an
        // entity.
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.MoveComplete));
    }

    protected override bool Filter(LogicEntity entity) {
        // Both conditions are needed. The flag may be cleared before Execute runs, and the entity
        // must hold its own MoveCompleteListener because that component is read below. A flagged
        // entity without one is dropped and nobody is notified.
        return entity.isMoveComplete && entity.hasMoveCompleteListener;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            {
                // Only listeners attached to this entity hear that its move is complete. An entity
                // with 3 listeners yields 3 OnMoveComplete calls, and listeners on other entities
                // get none.
                var listeners = e.moveCompleteListener.value;
                for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                    var listener = listeners[i];
                    // A flag carries no data, so the entity is the only argument.
                    listener.OnMoveComplete(e);
                }
            }
        }
    }
}
/// <summary>
/// Reports MoveTarget additions to every MoveTarget listener in the logic context, passing the
/// begin ID, target ID and keep-distance value.
/// </summary>
public sealed class MoveTargetEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public MoveTargetEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.MoveTargetListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.MoveTarget));
    }

    protected override bool Filter(LogicEntity entity) {
        // Skips entities whose MoveTarget was removed after they were collected.
        return entity.hasMoveTarget;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.moveTarget;
            {
                foreach (var l in _listeners) {
                    var listeners = l.moveTargetListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// The three fields are read from the component captured for this entity,
                    	// so every listener sees the same BeginID, TargetID and KeepDis.
                    	listener.OnMoveTarget(e, component.BeginID, component.TargetID, component.KeepDis);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Works on the meta context rather than the logic context and reacts to the Pause flag, so
/// listeners get the flagged entity and no payload.
/// </summary>
public sealed class PauseEventSystem : Entitas.ReactiveSystem<MetaEntity> {
    readonly Entitas.IGroup<MetaEntity> _listeners;

    /// <summary>
    /// Both the trigger (through the base constructor) and the listener group use contexts.meta, so
    /// only PauseListener components on meta entities are notified.
    /// </summary>
    public PauseEventSystem(Contexts contexts) : base(contexts.meta) {
        _listeners = contexts.meta.GetGroup(MetaMatcher.PauseListener);
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(MetaMatcher.Pause));
    }

    protected override bool Filter(MetaEntity entity) {
        // Pause is a flag, so the check uses isPause. If the flag is unset again before the system
        // runs, that entity is dropped and no OnPause is sent for it.
        return entity.isPause;
    }

    protected override void Execute(List<MetaEntity> entities) {
        foreach (var e in entities) {
            {
                foreach (var l in _listeners) {
                    var listeners = l.pauseListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                        // Every PauseListener entity's listeners are called once for each paused
                        // entity collected in this run.
                        listener.OnPause(e);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Relays the PlayerSkillAttackShowNotice events, carrying a player ID and a skill ID, to every
/// matching listener in the logic context.
/// </summary>
public sealed class PlayerSkillAttackShowNoticeEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public PlayerSkillAttackShowNoticeEventSystem(Contexts contexts) : base(contexts.logic) {
        // This group is separate from the defence notice group, so a listener registered only for
        // attack notices never hears defence notices.
        _listeners = contexts.logic.GetGroup(LogicMatcher.PlayerSkillAttackShowNoticeListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.PlayerSkillAttackShowNotice));
    }

    protected override bool Filter(LogicEntity entity) {
        // Entities that lost the notice component before this run are skipped.
        return entity.hasPlayerSkillAttackShowNotice;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.playerSkillAttackShowNotice;
            {
                foreach (var l in _listeners) {
                    var listeners = l.playerSkillAttackShowNoticeListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// PlayerID comes before SkillID. The defence notice system uses the same
                    	// order for its two values.
                    	listener.OnPlayerSkillAttackShowNotice(e, component.PlayerID, component.SkillID);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Mirrors the attack notice system for PlayerSkillDefenceShowNotice, with its own trigger, its own
/// listener group and the same two values.
/// </summary>
public sealed class PlayerSkillDefenceShowNoticeEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public PlayerSkillDefenceShowNoticeEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.PlayerSkillDefenceShowNoticeListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.PlayerSkillDefenceShowNotice));
    }

    protected override bool Filter(LogicEntity entity) {
        // Presence is checked again at execute time because the collector does not drop entities
        // whose component was removed.
        return entity.hasPlayerSkillDefenceShowNotice;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.playerSkillDefenceShowNotice;
            {
                foreach (var l in _listeners) {
                    var listeners = l.playerSkillDefenceShowNoticeListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// Each defence listener receives the notice entity plus the PlayerID and
                    	// SkillID read from its component.
                    	listener.OnPlayerSkillDefenceShowNotice(e, component.PlayerID, component.SkillID);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Reports PlayerSkill additions to every PlayerSkill listener, passing the cast time, duration,
/// hit delay and hit flag.
/// </summary>
public sealed class PlayerSkillEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public PlayerSkillEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.PlayerSkillListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.PlayerSkill));
    }

    protected override bool Filter(LogicEntity entity) {
        // Filters out collected entities that no longer hold PlayerSkill.
        return entity.hasPlayerSkill;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.playerSkill;
            {
                foreach (var l in _listeners) {
                    var listeners = l.playerSkillListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// The four timing and hit values are passed as separate arguments in this
                    	// order, so OnPlayerSkill's parameter order must line up with it.
                    	listener.OnPlayerSkill(e, component.CastTime, component.Duration, component.HitDelay, component.IsHited);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Reports PlayerSkillExhibition additions to all registered exhibition listeners, passing only the
/// SkillExhibition value.
/// </summary>
public sealed class PlayerSkillExhibitionEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public PlayerSkillExhibitionEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.PlayerSkillExhibitionListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.PlayerSkillExhibition));
    }

    protected override bool Filter(LogicEntity entity) {
        // Entities whose exhibition component was removed after being collected are skipped.
        return entity.hasPlayerSkillExhibition;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.playerSkillExhibition;
            {
                foreach (var l in _listeners) {
                    var listeners = l.playerSkillExhibitionListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// The exhibition entity is passed along with the SkillExhibition value.
                    	listener.OnPlayerSkillExhibition(e, component.SkillExhibition);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Reports PlayerSkillState additions, passing the player skill status and the skill ID to every
/// matching listener.
/// </summary>
public sealed class PlayerSkillStateEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public PlayerSkillStateEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.PlayerSkillStateListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.PlayerSkillState));
    }

    protected override bool Filter(LogicEntity entity) {
        // This skips entities that no longer hold PlayerSkillState when the system runs.
        return entity.hasPlayerSkillState;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.playerSkillState;
            {
                foreach (var l in _listeners) {
                    var listeners = l.playerSkillStateListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// Status comes first and SkillID second, unlike the notice systems, which
                    	// pass an ID pair.
                    	listener.OnPlayerSkillState(e, component.PlayerSkillStatus, component.SkillID);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Reports Position additions to every Position listener in the logic context, passing the new
/// value, a PosV3 value and the old value together.
/// </summary>
public sealed class PositionEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public PositionEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.PositionListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.Position));
    }

    protected override bool Filter(LogicEntity entity) {
        // Entities that lost Position before Execute are skipped.
        return entity.hasPosition;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.position;
            {
                foreach (var l in _listeners) {
                    var listeners = l.positionListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// OldValue is read from the component itself, so a listener receives the
                    	// previous value beside the new one without keeping it between events.
                    	listener.OnPosition(e, component.value, component.PosV3, component.OldValue);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Reports PrepareState additions, passing the Prepare value to every PrepareState listener.
/// </summary>
public sealed class PrepareStateEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public PrepareStateEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.PrepareStateListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.PrepareState));
    }

    protected override bool Filter(LogicEntity entity) {
        // A collected entity whose PrepareState has since been removed is not reported.
        return entity.hasPrepareState;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.prepareState;
            {
                foreach (var l in _listeners) {
                    var listeners = l.prepareStateListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// Prepare is the only value read from the component and is passed after
                    	// the entity.
                    	listener.OnPrepareState(e, component.Prepare);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Runs on the meta context and relays Record components, which describe a command by entity,
/// component index and component, to every Record listener.
/// </summary>
public sealed class RecordEventSystem : Entitas.ReactiveSystem<MetaEntity> {
    readonly Entitas.IGroup<MetaEntity> _listeners;

    public RecordEventSystem(Contexts contexts) : base(contexts.meta) {
        // The listener group is drawn from the meta context, the same context this system is bound
        // to through its base constructor.
        _listeners = contexts.meta.GetGroup(MetaMatcher.RecordListener);
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(MetaMatcher.Record));
    }

    protected override bool Filter(MetaEntity entity) {
        // Records removed before the system runs are skipped, so listeners only see records still
        // present.
        return entity.hasRecord;
    }

    protected override void Execute(List<MetaEntity> entities) {
        foreach (var e in entities) {
            var component = e.record;
            {
                foreach (var l in _listeners) {
                    var listeners = l.recordListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// The three command fields are passed unchanged. This system does not look
                    	// inside the command entity or component.
                    	listener.OnRecord(e, component.CommandEntity, component.CommandComponentIndex, component.CommandComponent);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Reports RecordRealNumber additions to every matching listener in the logic context, passing two
/// combat numbers and an actor creation list.
/// </summary>
public sealed class RecordRealNumberEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public RecordRealNumberEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.RecordRealNumberListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.RecordRealNumber));
    }

    protected override bool Filter(LogicEntity entity) {
        // This skips entities that no longer hold RecordRealNumber.
        return entity.hasRecordRealNumber;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.recordRealNumber;
            {
                foreach (var l in _listeners) {
                    var listeners = l.recordRealNumberListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// The server-side number comes before the client-side number, followed by
                    	// ActorCreateInfoList.
                    	listener.OnRecordRealNumber(e, component.SeverlCombatNumber, component.ClientCombatNumber, component.ActorCreateInfoList);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Reports ShieldChg additions, passing a hero instance ID and a has-shield flag. It is a separate
/// event from ShieldManage, which carries a list of shield infos.
/// </summary>
public sealed class ShieldChgEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public ShieldChgEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.ShieldChgListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.ShieldChg));
    }

    protected override bool Filter(LogicEntity entity) {
        // Entities that lost ShieldChg before this run are skipped.
        return entity.hasShieldChg;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.shieldChg;
            {
                foreach (var l in _listeners) {
                    var listeners = l.shieldChgListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// Listeners get the holder entity, then HeroInstanceId and HasShield from
                    	// the component.
                    	listener.OnShieldChg(e, component.HeroInstanceId, component.HasShield);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Reports ShieldManage additions to every ShieldManage listener, passing a hero instance ID and
/// the shield info list.
/// </summary>
public sealed class ShieldManageEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public ShieldManageEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.ShieldManageListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.ShieldManage));
    }

    protected override bool Filter(LogicEntity entity) {
        // This re-checks presence because the component may be removed between collection and
        // Execute.
        return entity.hasShieldManage;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.shieldManage;
            {
                foreach (var l in _listeners) {
                    var listeners = l.shieldManageListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// ShieldInfoList is passed on as the component holds it. This system does
                    	// not inspect or count its entries.
                    	listener.OnShieldManage(e, component.HeroInstanceId, component.ShieldInfoList);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Reports SkillEffect additions, passing the caster, the effect target, the effect ID and the
/// cast-skill flag to every SkillEffect listener.
/// </summary>
public sealed class SkillEffectEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public SkillEffectEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.SkillEffectListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.SkillEffect));
    }

    protected override bool Filter(LogicEntity entity) {
        // Entities whose SkillEffect was removed after being collected are not reported.
        return entity.hasSkillEffect;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.skillEffect;
            {
                foreach (var l in _listeners) {
                    var listeners = l.skillEffectListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// The argument order is CasterID, EffectTargetID, SfxID, IsCastSkill, and
                    	// it decides what each OnSkillEffect parameter receives.
                    	listener.OnSkillEffect(e, component.CasterID, component.EffectTargetID, component.SfxID, component.IsCastSkill);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Reports Skill additions to every Skill listener in the logic context. It carries the largest
/// payload in this file.
/// </summary>
public sealed class SkillEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public SkillEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.SkillListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.Skill));
    }

    protected override bool Filter(LogicEntity entity) {
        // This skips entities that no longer hold a Skill component when the system runs.
        return entity.hasSkill;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.skill;
            {
                foreach (var l in _listeners) {
                    var listeners = l.skillListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// After the entity come eleven values read from the Skill component. The
                    	// listener method's parameter order must match this sequence exactly.
                    	listener.OnSkill(e, component.SkillLevelRef, component.CastTime, component.Duration, component.HitDelay, component.IsHited, component.OwerInstanceId, component.TargetInstanceId, component.BulletId, component.HurtTipType, component.IsCastSkill, component.Towards);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Reports SkillReleaseSwitch additions, passing whether skills can currently be cast.
/// </summary>
public sealed class SkillReleaseSwitchEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public SkillReleaseSwitchEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.SkillReleaseSwitchListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.SkillReleaseSwitch));
    }

    protected override bool Filter(LogicEntity entity) {
        // Entities that lost SkillReleaseSwitch before Execute are skipped.
        return entity.hasSkillReleaseSwitch;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.skillReleaseSwitch;
            {
                foreach (var l in _listeners) {
                    var listeners = l.skillReleaseSwitchListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// IsCanCastSkill is the only payload and is passed after the entity.
                    	listener.OnSkillReleaseSwitch(e, component.IsCanCastSkill);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Runs on the meta context and reacts to the Skip flag the same way the pause system reacts to
/// Pause: it passes the entity and no data.
/// </summary>
public sealed class SkipEventSystem : Entitas.ReactiveSystem<MetaEntity> {
    readonly Entitas.IGroup<MetaEntity> _listeners;

    public SkipEventSystem(Contexts contexts) : base(contexts.meta) {
        _listeners = contexts.meta.GetGroup(MetaMatcher.SkipListener);
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(MetaMatcher.Skip));
    }

    protected override bool Filter(MetaEntity entity) {
        // Skip is a flag, so the check uses isSkip. An entity whose flag was cleared before this
        // run is dropped.
        return entity.isSkip;
    }

    protected override void Execute(List<MetaEntity> entities) {
        foreach (var e in entities) {
            {
                foreach (var l in _listeners) {
                    var listeners = l.skipListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                        // Every listener on every SkipListener entity receives the flagged entity.
                        listener.OnSkip(e);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Reports SoundManage additions, passing the ID of the sound to play to every SoundManage
/// listener.
/// </summary>
public sealed class SoundManageEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public SoundManageEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.SoundManageListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.SoundManage));
    }

    protected override bool Filter(LogicEntity entity) {
        // This skips collected entities whose SoundManage is gone.
        return entity.hasSoundManage;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.soundManage;
            {
                foreach (var l in _listeners) {
                    var listeners = l.soundManageListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// Only PlaySoundID is passed. This system does not play sounds itself.
                    	listener.OnSoundManage(e, component.PlaySoundID);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Reports StatusDisappear additions to every matching listener, passing the hero instance ID and
/// the buff info that disappeared.
/// </summary>
public sealed class StatusDisappearEventSystem : Entitas.ReactiveSystem<LogicEntity> {
    readonly Entitas.IGroup<LogicEntity> _listeners;

    public StatusDisappearEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.StatusDisappearListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(LogicMatcher.StatusDisappear));
    }

    protected override bool Filter(LogicEntity entity) {
        // Entities that lost StatusDisappear before Execute are skipped.
        return entity.hasStatusDisappear;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.statusDisappear;
            {
                foreach (var l in _listeners) {
                    var listeners = l.statusDisappearListener.value;
                    for (int i = 0, listenersCount = listeners.Count; i < listenersCount; i++) {
                        var listener = listeners[i];
                    	// HeroInstanceId and BuffInfo are read from the component captured for
                    	// this entity, so every listener gets the same pair.
                    	listener.OnStatusDisappear(e, component.HeroInstanceId, component.BuffInfo);
                    }
                }
            }
        }
    }
}
