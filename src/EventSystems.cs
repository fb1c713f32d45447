/*
 * Groups the event systems into one Entitas Feature so they can be initialised and executed
 * together. Each system is built with the same contexts, and its constructor creates its listener
 * group and collector on the spot. From then on the systems collect changes. A Feature runs its
 * children in the order they were added. Within one run, listeners for earlier systems in this
 * list are called before later ones. AngerSkillChg, BuffAddNotice, ImmuneNotice and SkillEffect
 * are added after the rest rather than in alphabetical order.
 */
using Entitas;
using UnityEngine;

public sealed class EventSystems : Feature {
    public EventSystems(Contexts contexts) {
        // Moving a line changes the order in which listeners of different events are called when
        // several events are pending in one run.
        Add(new ActorDeadEventSystem(contexts));
        Add(new ActorHierarchyEventSystem(contexts));
        Add(new ActorHpEventSystem(contexts));
        Add(new ActorSpEventSystem(contexts));
        Add(new ActorStateEventSystem(contexts));
        Add(new AddHeroStatusEventSystem(contexts));
        Add(new AttackerGSSwitchEventSystem(contexts));
        Add(new BattleGroundStateEventSystem(contexts));
        Add(new BattleProcesEventSystem(contexts));
        Add(new BattleStateEventSystem(contexts));
        Add(new BuffDisappearNoticeEventSystem(contexts));
        Add(new BuffManageEventSystem(contexts));
        Add(new CityWallRemovedEventSystem(contexts));
        Add(new DefenderGSSwitchEventSystem(contexts));
        Add(new DelaySkillEffectEventSystem(contexts));
        Add(new DirectionEventSystem(contexts));
        Add(new DodgeNoticeEventSystem(contexts));
        Add(new DotChgEventSystem(contexts));
        Add(new EnemySkillStateEventSystem(contexts));
        Add(new HealEventSystem(contexts));
        Add(new HeroSkillStateEventSystem(contexts));
        Add(new InformationEventSystem(contexts));
        Add(new MoveCompleteEventSystem(contexts));
        Add(new MoveTargetEventSystem(contexts));
        Add(new PauseEventSystem(contexts));
        Add(new PlayerSkillEventSystem(contexts));
        Add(new PlayerSkillAttackShowNoticeEventSystem(contexts));
        Add(new PlayerSkillDefenceShowNoticeEventSystem(contexts));
        Add(new PlayerSkillExhibitionEventSystem(contexts));
        Add(new PlayerSkillStateEventSystem(contexts));
        Add(new PositionEventSystem(contexts));
        Add(new PrepareStateEventSystem(contexts));
        Add(new RecordEventSystem(contexts));
        Add(new RecordRealNumberEventSystem(contexts));
        Add(new ShieldChgEventSystem(contexts));
        Add(new ShieldManageEventSystem(contexts));
        Add(new SkillEventSystem(contexts));
        Add(new SkillReleaseSwitchEventSystem(contexts));
        Add(new SkipEventSystem(contexts));
        Add(new SoundManageEventSystem(contexts));
        Add(new StatusDisappearEventSystem(contexts));
        Add(new ValocityEventSystem(contexts));
        Add(new VictoryPosEventSystem(contexts));
        Add(new WoundEventSystem(contexts));
        // These last four run after WoundEventSystem, so their listeners see those events after
        // all the others in the same run.
        Add(new AngerSkillChgEventSystem(contexts));
        Add(new BuffAddNoticeEventSystem(contexts));
        Add(new ImmuneNoticeEventSystem(contexts));
        Add(new SkillEffectEventSystem(contexts));
    }
}
