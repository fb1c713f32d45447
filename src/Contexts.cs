/*
 * Builds and holds one shared set of three Entitas contexts (logic, meta and view), and adds
 * lookup indices to the logic context so battle entities can be found by a field value instead of
 * by scanning groups. The constructor creates the contexts and then uses reflection to run each
 * public method marked PostConstructor, and InitializeEntityIndices adds the indices that way.
 * Each index is stored under a string constant. ContextsExtensions fetches it by the same constant
 * and casts it to the index type it was added as. The constant, the index type used at
 * registration and the cast in the extension must agree, or the lookup fails at run time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Entitas.CodeGeneration.Attributes;

public class Contexts : Entitas.IContexts {

    /// <summary>
    /// Backing field for sharedInstance; it stays null until the first read of that property or an
    /// explicit assignment.
    /// </summary>
    static Contexts _sharedInstance;
    /// <summary>
    /// Keys under which each index is added in InitializeEntityIndices and fetched in
    /// ContextsExtensions; both sides go through these constants, so they stay in step.
    /// </summary>
    public const string ActorInstanceInstanceId = "ActorInstanceInstanceId";
    public const string ActorInstanceBattlegroundID = "ActorInstanceBattlegroundID";
    public const string ActorMark = "ActorMark";
    public const string ActorRangeType = "ActorRangeType";
    public const string ActorType = "ActorType";
    public const string AI = "AI";
    public const string Attacktarget = "Attacktarget";
    public const string Battle = "Battle";
    public const string BuffManage = "BuffManage";
    public const string BuffProperties = "BuffProperties";
    public const string BulletInstance = "BulletInstance";
    public const string DotManage = "DotManage";
    public const string Information = "Information";
    public const string ShieldManage = "ShieldManage";
    public const string Skill = "Skill";
    /// <summary>
    /// This key is never passed when the CompEntityIndex is built in InitializeEntityIndices, yet
    /// GetEntitiesWithActorInstanceComp fetches by it, so that lookup works only if the index is
    /// registered under this exact name.
    /// </summary>
    public const string SLGBattleCompEntityIndex = "SLGBattleCompEntityIndex";
    public const string Summoner = "Summoner";

    public static Contexts sharedInstance {
        get {
            // Creates the instance on first read, which also runs every post-constructor method;
            // assigning null through the setter makes the next read build a fresh one with new,
            // empty contexts.
            if (_sharedInstance == null) {
                _sharedInstance = new Contexts();
            }

            return _sharedInstance;
        }
        set { _sharedInstance = value; }
    }

    public LogicContext logic { get; set; }
    public MetaContext meta { get; set; }
    public ViewContext view { get; set; }

    /// <summary>
    /// Builds a new array on each read, always in the order logic, meta, view, so Reset walks them
    /// in that order.
    /// </summary>
    public Entitas.IContext[] allContexts { get { return new Entitas.IContext[] { logic, meta, view }; } }

    public Contexts() {
        logic = new LogicContext();
        meta = new MetaContext();
        view = new ViewContext();

        // GetType() rather than typeof(Contexts) means public PostConstructor methods on a derived
        // class are found too. GetMethods returns only public methods, in no guaranteed order, and
        // each is invoked with no arguments, so it must be parameterless. This runs after all
        // three contexts are assigned, which InitializeEntityIndices needs because it uses logic.
        var postConstructors = GetType().GetMethods().Where(method => Attribute.IsDefined(method, typeof(PostConstructorAttribute)));
        foreach (var method in postConstructors) {
            method.Invoke(this, null);
        }
    }

    /// <summary>
    /// Resets every context in allContexts, one after another.
    /// </summary>
    public void Reset() {
        var contexts = allContexts;
        for (int i = 0; i < contexts.Length; i++) {
            contexts[i].Reset();
        }
    }

    [PostConstructor]
    public void InitializeEntityIndices() {
        // A primary index maps each key to at most one entity, and Entitas throws when a second
        // entity with a key already present joins the group; for example, two actors both with
        // InstanceId 7 fail when the second is added. The key lambda receives the matched
        // component and casts it to read the field.
        logic.AddEntityIndex(new Entitas.PrimaryEntityIndex<LogicEntity, uint>(
            ActorInstanceInstanceId,
            logic.GetGroup(LogicMatcher.ActorInstance),
            (e, c) => ((SLGBattle.ActorInstanceComponent)c).InstanceId));

        // A plain EntityIndex maps each key to a set, so all actors whose BattlegroundID is 3 come
        // back together from GetEntitiesWithActorInstanceBattlegroundID.
        logic.AddEntityIndex(new Entitas.EntityIndex<LogicEntity, int>(
            ActorInstanceBattlegroundID,
            logic.GetGroup(LogicMatcher.ActorInstance),
            (e, c) => ((SLGBattle.ActorInstanceComponent)c).BattlegroundID));

        // ActorMark and ActorRangeType both read a field named SignID, but from different
        // components and under separate keys, so a SignID is only looked up within its own index.
        logic.AddEntityIndex(new Entitas.EntityIndex<LogicEntity, int>(
            ActorMark,
            logic.GetGroup(LogicMatcher.ActorMark),
            (e, c) => ((SLGBattle.ActorMarkComponent)c).SignID));

        logic.AddEntityIndex(new Entitas.EntityIndex<LogicEntity, int>(
            ActorRangeType,
            logic.GetGroup(LogicMatcher.ActorRangeType),
            (e, c) => ((SLGBattle.ActorRangeTypeComponent)c).SignID));

        // Keyed by the enum value itself, grouping every actor that shares one actor type.
        logic.AddEntityIndex(new Entitas.EntityIndex<LogicEntity, SLGGame.RefData.EnumActorType>(
            ActorType,
            logic.GetGroup(LogicMatcher.ActorType),
            (e, c) => ((SLGBattle.ActorTypeComponent)c).Value));

        logic.AddEntityIndex(new Entitas.PrimaryEntityIndex<LogicEntity, int>(
            AI,
            logic.GetGroup(LogicMatcher.AI),
            (e, c) => ((SLGBattle.AIComponent)c).Id));

        // Non-primary because several attackers can share one AttackTargetId.
        logic.AddEntityIndex(new Entitas.EntityIndex<LogicEntity, uint>(
            Attacktarget,
            logic.GetGroup(LogicMatcher.Attacktarget),
            (e, c) => ((SLGBattle.AttacktargetComponent)c).AttackTargetId));

        logic.AddEntityIndex(new Entitas.PrimaryEntityIndex<LogicEntity, int>(
            Battle,
            logic.GetGroup(LogicMatcher.Battle),
            (e, c) => ((SLGBattle.BattleComponent)c).Index));

        // BuffManage, BuffProperties, DotManage and ShieldManage are all primary indices on
        // HeroInstanceId, so each allows at most one such entity per hero id.
        logic.AddEntityIndex(new Entitas.PrimaryEntityIndex<LogicEntity, uint>(
            BuffManage,
            logic.GetGroup(LogicMatcher.BuffManage),
            (e, c) => ((SLGBattle.BuffManageComponent)c).HeroInstanceId));

        logic.AddEntityIndex(new Entitas.PrimaryEntityIndex<LogicEntity, uint>(
            BuffProperties,
            logic.GetGroup(LogicMatcher.BuffProperties),
            (e, c) => ((SLGBattle.BuffPropertiesComponent)c).HeroInstanceId));

        // Bullets are keyed by an int InstanceId, while the actor instance ids above use uint, so
        // the two id spaces use different key types.
        logic.AddEntityIndex(new Entitas.PrimaryEntityIndex<LogicEntity, int>(
            BulletInstance,
            logic.GetGroup(LogicMatcher.BulletInstance),
            (e, c) => ((SLGBattle.BulletInstanceComponent)c).InstanceId));

        logic.AddEntityIndex(new Entitas.PrimaryEntityIndex<LogicEntity, uint>(
            DotManage,
            logic.GetGroup(LogicMatcher.DotManage),
            (e, c) => ((SLGBattle.DotManageComponent)c).HeroInstanceId));

        logic.AddEntityIndex(new Entitas.EntityIndex<LogicEntity, uint>(
            Information,
            logic.GetGroup(LogicMatcher.Information),
            (e, c) => ((SLGBattle.InformationComponent)c).InstanceId));

        logic.AddEntityIndex(new Entitas.PrimaryEntityIndex<LogicEntity, uint>(
            ShieldManage,
            logic.GetGroup(LogicMatcher.ShieldManage),
            (e, c) => ((SLGBattle.ShieldManageComponent)c).HeroInstanceId));

        // Skills are grouped under their owner id, so one owner can have many skills.
        logic.AddEntityIndex(new Entitas.EntityIndex<LogicEntity, uint>(
            Skill,
            logic.GetGroup(LogicMatcher.Skill),
            (e, c) => ((SLGBattle.SkillComponent)c).OwerInstanceId));

        // Unlike the others, this index gets no key name, group or key lambda here; only the logic
        // context is passed to SLGBattle.CompEntityIndex.
        logic.AddEntityIndex(new SLGBattle.CompEntityIndex(logic));

        // Summoned entities are grouped by OwnerId, so one owner can hold several.
        logic.AddEntityIndex(new Entitas.EntityIndex<LogicEntity, uint>(
            Summoner,
            logic.GetGroup(LogicMatcher.Summoner),
            (e, c) => ((SLGBattle.SummonerComponent)c).OwnerId));
    }
}

/// <summary>
/// Typed lookups over the indices added in InitializeEntityIndices: each method fetches an index by
/// its constant, casts it to the exact type it was added as, and queries it. A mismatched cast
/// throws InvalidCastException, and Entitas throws if no index is registered under the key.
/// </summary>
public static class ContextsExtensions {

    /// <summary>
    /// Single-entity lookups on primary indices return null when no entity holds the key.
    /// </summary>
    public static LogicEntity GetEntityWithActorInstanceInstanceId(this LogicContext context, uint InstanceId) {
        return ((Entitas.PrimaryEntityIndex<LogicEntity, uint>)context.GetEntityIndex(Contexts.ActorInstanceInstanceId)).GetEntity(InstanceId);
    }

    /// <summary>
    /// Set-returning lookups hand back the set that the index keeps for that key; a key with no
    /// entities yields an empty set rather than null.
    /// </summary>
    public static System.Collections.Generic.HashSet<LogicEntity> GetEntitiesWithActorInstanceBattlegroundID(this LogicContext context, int BattlegroundID) {
        return ((Entitas.EntityIndex<LogicEntity, int>)context.GetEntityIndex(Contexts.ActorInstanceBattlegroundID)).GetEntities(BattlegroundID);
    }

    public static System.Collections.Generic.HashSet<LogicEntity> GetEntitiesWithActorMark(this LogicContext context, int SignID) {
        return ((Entitas.EntityIndex<LogicEntity, int>)context.GetEntityIndex(Contexts.ActorMark)).GetEntities(SignID);
    }

    public static System.Collections.Generic.HashSet<LogicEntity> GetEntitiesWithActorRangeType(this LogicContext context, int SignID) {
        return ((Entitas.EntityIndex<LogicEntity, int>)context.GetEntityIndex(Contexts.ActorRangeType)).GetEntities(SignID);
    }

    public static System.Collections.Generic.HashSet<LogicEntity> GetEntitiesWithActorType(this LogicContext context, SLGGame.RefData.EnumActorType Value) {
        return ((Entitas.EntityIndex<LogicEntity, SLGGame.RefData.EnumActorType>)context.GetEntityIndex(Contexts.ActorType)).GetEntities(Value);
    }

    public static LogicEntity GetEntityWithAI(this LogicContext context, int Id) {
        return ((Entitas.PrimaryEntityIndex<LogicEntity, int>)context.GetEntityIndex(Contexts.AI)).GetEntity(Id);
    }

    public static System.Collections.Generic.HashSet<LogicEntity> GetEntitiesWithAttacktarget(this LogicContext context, uint AttackTargetId) {
        return ((Entitas.EntityIndex<LogicEntity, uint>)context.GetEntityIndex(Contexts.Attacktarget)).GetEntities(AttackTargetId);
    }

    public static LogicEntity GetEntityWithBattle(this LogicContext context, int Index) {
        return ((Entitas.PrimaryEntityIndex<LogicEntity, int>)context.GetEntityIndex(Contexts.Battle)).GetEntity(Index);
    }

    public static LogicEntity GetEntityWithBuffManage(this LogicContext context, uint HeroInstanceId) {
        return ((Entitas.PrimaryEntityIndex<LogicEntity, uint>)context.GetEntityIndex(Contexts.BuffManage)).GetEntity(HeroInstanceId);
    }

    public static LogicEntity GetEntityWithBuffProperties(this LogicContext context, uint HeroInstanceId) {
        return ((Entitas.PrimaryEntityIndex<LogicEntity, uint>)context.GetEntityIndex(Contexts.BuffProperties)).GetEntity(HeroInstanceId);
    }

    public static LogicEntity GetEntityWithBulletInstance(this LogicContext context, int InstanceId) {
        return ((Entitas.PrimaryEntityIndex<LogicEntity, int>)context.GetEntityIndex(Contexts.BulletInstance)).GetEntity(InstanceId);
    }

    public static LogicEntity GetEntityWithDotManage(this LogicContext context, uint HeroInstanceId) {
        return ((Entitas.PrimaryEntityIndex<LogicEntity, uint>)context.GetEntityIndex(Contexts.DotManage)).GetEntity(HeroInstanceId);
    }

    public static System.Collections.Generic.HashSet<LogicEntity> GetEntitiesWithInformation(this LogicContext context, uint InstanceId) {
        return ((Entitas.EntityIndex<LogicEntity, uint>)context.GetEntityIndex(Contexts.Information)).GetEntities(InstanceId);
    }

    public static LogicEntity GetEntityWithShieldManage(this LogicContext context, uint HeroInstanceId) {
        return ((Entitas.PrimaryEntityIndex<LogicEntity, uint>)context.GetEntityIndex(Contexts.ShieldManage)).GetEntity(HeroInstanceId);
    }

    public static System.Collections.Generic.HashSet<LogicEntity> GetEntitiesWithSkill(this LogicContext context, uint OwerInstanceId) {
        return ((Entitas.EntityIndex<LogicEntity, uint>)context.GetEntityIndex(Contexts.Skill)).GetEntities(OwerInstanceId);
    }

    /// <summary>
    /// Delegates to the custom index's own query method rather than a generic GetEntities call,
    /// with comp as the key.
    /// </summary>
    public static System.Collections.Generic.HashSet<LogicEntity> GetEntitiesWithActorInstanceComp(this LogicContext context, SLGBattle.Comp comp) {
        return ((SLGBattle.CompEntityIndex)context.GetEntityIndex(Contexts.SLGBattleCompEntityIndex)).GetEntitiesWithActorInstanceComp(comp);
    }

    public static System.Collections.Generic.HashSet<LogicEntity> GetEntitiesWithSummoner(this LogicContext context, uint OwnerId) {
        return ((Entitas.EntityIndex<LogicEntity, uint>)context.GetEntityIndex(Contexts.Summoner)).GetEntities(OwnerId);
    }
}
