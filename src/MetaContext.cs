/*
 * Holds the Meta context, where each of the flags FastLoad, Pause, Recorder, Replay and Skip, and
 * each of the data components ReplayData and Service, lives on a single entity found through a
 * group matched on that component. GetSingleEntity returns null when the group is empty, which is
 * what the has- and is-properties test. Flag setters raise a flag by creating a new entity and
 * clear it by destroying that entity. Data components follow a Set, Replace and Remove cycle in
 * which Set refuses a second entity and Replace creates one when none exists.
 */
using Entitas;
using UnityEngine;

public sealed class MetaContext : Entitas.Context<MetaEntity> {
    /// <summary>
    /// Sizes entities with MetaComponentsLookup.TotalComponents, starts creation indices at 0,
    /// registers the Meta names and types as context info, and gives each entity a SafeAERC as its
    /// reference counter.
    /// </summary>
    public MetaContext() : base(
        MetaComponentsLookup.TotalComponents,
        0,
        new ContextInfo(
            "Meta",
            MetaComponentsLookup.componentNames,
            MetaComponentsLookup.componentTypes
        ),
        entity => new SafeAERC(entity)) {
    }

    public MetaEntity fastLoadEntity {
        get {
            // GetSingleEntity throws when two or more entities carry FastLoad, so raising the flag
            // directly on a second entity makes this getter fail.
            return GetGroup(MetaMatcher.FastLoad).GetSingleEntity();
        }
    }

    public bool isFastLoad {
        get {
            return fastLoadEntity != null;
        }
        set {
            var entity = fastLoadEntity;
            // Acts only when the requested value differs from the current state. Setting true
            // twice still creates one entity, and setting false destroys the whole entity, along
            // with any other component added to it.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isFastLoad = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public MetaEntity pauseEntity {
        get {
            return GetGroup(MetaMatcher.Pause).GetSingleEntity();
        }
    }

    public bool isPause {
        get {
            return pauseEntity != null;
        }
        set {
            var entity = pauseEntity;
            // Uses the same create-or-destroy rule as isFastLoad.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPause = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public MetaEntity recorderEntity {
        get {
            return GetGroup(MetaMatcher.Recorder).GetSingleEntity();
        }
    }

    public bool isRecorder {
        get {
            return recorderEntity != null;
        }
        set {
            var entity = recorderEntity;
            // Uses the same create-or-destroy rule as isFastLoad.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isRecorder = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public MetaEntity replayEntity {
        get {
            return GetGroup(MetaMatcher.Replay).GetSingleEntity();
        }
    }

    public bool isReplay {
        get {
            return replayEntity != null;
        }
        set {
            var entity = replayEntity;
            // Uses the same create-or-destroy rule as isFastLoad.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isReplay = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public MetaEntity replayDataEntity {
        get {
            return GetGroup(MetaMatcher.ReplayData).GetSingleEntity();
        }
    }

    /// <summary>
    /// Requires hasReplayData to be true; with no entity, replayDataEntity is null and the
    /// dereference throws.
    /// </summary>
    public SLGBattle.ReplayDataComponent replayData { get { return replayDataEntity.replayData; } }
    public bool hasReplayData { get { return replayDataEntity != null; } }

    /// <summary>
    /// Creates a new entity holding the record and returns it. If one already exists it throws
    /// EntitasException, so callers that may run twice should use ReplaceReplayData.
    /// </summary>
    public MetaEntity SetReplayData(SLGBattle.BattleRecord newRecordData) {
        if (hasReplayData) {
            throw new EntitasException("Could not set ReplayData!\n" + this + " already has an entity with SLGBattle.ReplayDataComponent!",
                "You should check if the context already has a replayDataEntity before setting it or use context.ReplaceReplayData().");
        }
        var entity = CreateEntity();
        entity.AddReplayData(newRecordData);
        return entity;
    }

    /// <summary>
    /// Replaces the record on the existing entity, or falls back to SetReplayData when none exists,
    /// so it works whether or not ReplayData is present.
    /// </summary>
    public void ReplaceReplayData(SLGBattle.BattleRecord newRecordData) {
        var entity = replayDataEntity;
        if (entity == null) {
            entity = SetReplayData(newRecordData);
        } else {
            entity.ReplaceReplayData(newRecordData);
        }
    }

    public void RemoveReplayData() {
        // Destroys the entire holding entity rather than removing only the component; with no
        // ReplayData entity, this dereferences null.
        replayDataEntity.Destroy();
    }

    public MetaEntity serviceEntity {
        get {
            return GetGroup(MetaMatcher.Service).GetSingleEntity();
        }
    }

    public SLGBattle.ServiceComponent service { get { return serviceEntity.service; } }
    public bool hasService { get { return serviceEntity != null; } }

    /// <summary>
    /// Follows the same rules as SetReplayData: it throws if a Service entity already exists.
    /// </summary>
    public MetaEntity SetService(SLGBattle.IServices newI) {
        if (hasService) {
            throw new EntitasException("Could not set Service!\n" + this + " already has an entity with SLGBattle.ServiceComponent!",
                "You should check if the context already has a serviceEntity before setting it or use context.ReplaceService().");
        }
        var entity = CreateEntity();
        entity.AddService(newI);
        return entity;
    }

    public void ReplaceService(SLGBattle.IServices newI) {
        var entity = serviceEntity;
        if (entity == null) {
            entity = SetService(newI);
        } else {
            entity.ReplaceService(newI);
        }
    }

    public void RemoveService() {
        // Like RemoveReplayData, this destroys the whole entity and requires one to exist.
        serviceEntity.Destroy();
    }

    public MetaEntity skipEntity {
        get {
            return GetGroup(MetaMatcher.Skip).GetSingleEntity();
        }
    }

    public bool isSkip {
        get {
            return skipEntity != null;
        }
        set {
            var entity = skipEntity;
            // Uses the same create-or-destroy rule as isFastLoad.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isSkip = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
}
