/*
 * Adds typed accessors to Meta entities for three kinds of component. Flag components (FastLoad,
 * Pause, Recorder, Replay, Skip) are toggled through bool properties that reuse a pooled instance
 * or a shared static one. Data components (Record, ReplayData, Service) get Add, Replace and
 * Remove methods that fill a component from CreateComponent before attaching it. Listener
 * components (PauseListener, RecordListener, SkipListener) hold a list; the single-listener
 * overloads edit that list in place and then call Replace, so each change goes through the
 * entity's replace path.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class MetaEntity : Entitas.Entity {
    #region FastLoad
    /// <summary>
    /// This single static instance is used by every entity whose pool is empty when the flag is
    /// raised, so any state written to it would be seen by all of those entities.
    /// </summary>
    static readonly SLGBattle.FastLoadComponent fastLoadComponent = new SLGBattle.FastLoadComponent();

    public bool isFastLoad {
        get {
            return HasComponent(MetaComponentsLookup.FastLoad);
        }
        set {
            // Does nothing when the flag already has the requested value, so repeated assignments
            // add or remove the component at most once.
            if (value != isFastLoad) {
                var index = MetaComponentsLookup.FastLoad;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // A component popped from this index's pool is reused first; the static
                    // instance is used only when the pool is empty.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : fastLoadComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
    #endregion

    #region Pause
    static readonly SLGBattle.PauseComponent pauseComponent = new SLGBattle.PauseComponent();

    public bool isPause {
        get {
            return HasComponent(MetaComponentsLookup.Pause);
        }
        set {
            if (value != isPause) {
                var index = MetaComponentsLookup.Pause;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : pauseComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
    #endregion

    #region PauseListener
    public PauseListenerComponent pauseListener { get { return (PauseListenerComponent)GetComponent(MetaComponentsLookup.PauseListener); } }
    public bool hasPauseListener { get { return HasComponent(MetaComponentsLookup.PauseListener); } }

    /// <summary>
    /// Attaches the given list itself, not a copy, so later edits through the single-listener
    /// overloads change this same list object.
    /// </summary>
    public void AddPauseListener(System.Collections.Generic.List<IPauseListener> newValue) {
        var index = MetaComponentsLookup.PauseListener;
        var component = CreateComponent<PauseListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePauseListener(System.Collections.Generic.List<IPauseListener> newValue) {
        var index = MetaComponentsLookup.PauseListener;
        var component = CreateComponent<PauseListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePauseListener() {
        RemoveComponent(MetaComponentsLookup.PauseListener);
    }

    /// <summary>
    /// Adds to the existing list when the component is present, otherwise to a new list, and then
    /// installs a fresh component holding that list through ReplacePauseListener. Adding the same
    /// listener twice stores it twice.
    /// </summary>
    public void AddPauseListener(IPauseListener value) {
        var list = hasPauseListener
                ? pauseListener.value
                : new System.Collections.Generic.List<IPauseListener>();
        list.Add(value);
        ReplacePauseListener(list);
    }

    /// <summary>
    /// Requires an existing PauseListener component, because pauseListener is read without a check.
    /// List.Remove drops only the first equal entry. With removeComponentWhenEmpty left true,
    /// removing the last listener removes the component; passing false keeps an empty list
    /// attached.
    /// </summary>
    public void RemovePauseListener(IPauseListener value, bool removeComponentWhenEmpty = true) {
        var list = pauseListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemovePauseListener();
        } else {
            ReplacePauseListener(list);
        }
    }
    #endregion

    #region Record
    public SLGBattle.RecordComponent record { get { return (SLGBattle.RecordComponent)GetComponent(MetaComponentsLookup.Record); } }
    public bool hasRecord { get { return HasComponent(MetaComponentsLookup.Record); } }

    /// <summary>
    /// Stores the command entity, its component index and the component itself in a fresh
    /// RecordComponent. AddComponent fails if the entity already has a Record, in which case
    /// ReplaceRecord is the call to use.
    /// </summary>
    public void AddRecord(LogicEntity newCommandEntity, int newCommandComponentIndex, IComponent newCommandComponent) {
        var index = MetaComponentsLookup.Record;
        var component = CreateComponent<SLGBattle.RecordComponent>(index);
        component.CommandEntity = newCommandEntity;
        component.CommandComponentIndex = newCommandComponentIndex;
        component.CommandComponent = newCommandComponent;
        AddComponent(index, component);
    }

    public void ReplaceRecord(LogicEntity newCommandEntity, int newCommandComponentIndex, IComponent newCommandComponent) {
        var index = MetaComponentsLookup.Record;
        var component = CreateComponent<SLGBattle.RecordComponent>(index);
        component.CommandEntity = newCommandEntity;
        component.CommandComponentIndex = newCommandComponentIndex;
        component.CommandComponent = newCommandComponent;
        ReplaceComponent(index, component);
    }

    public void RemoveRecord() {
        RemoveComponent(MetaComponentsLookup.Record);
    }
    #endregion

    #region Recorder
    /// <summary>
    /// Uses the same pooled-or-shared scheme as FastLoad.
    /// </summary>
    static readonly SLGBattle.RecorderComponent recorderComponent = new SLGBattle.RecorderComponent();

    public bool isRecorder {
        get {
            return HasComponent(MetaComponentsLookup.Recorder);
        }
        set {
            if (value != isRecorder) {
                var index = MetaComponentsLookup.Recorder;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : recorderComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
    #endregion

    #region RecordListener
    public RecordListenerComponent recordListener { get { return (RecordListenerComponent)GetComponent(MetaComponentsLookup.RecordListener); } }
    public bool hasRecordListener { get { return HasComponent(MetaComponentsLookup.RecordListener); } }

    public void AddRecordListener(System.Collections.Generic.List<IRecordListener> newValue) {
        var index = MetaComponentsLookup.RecordListener;
        var component = CreateComponent<RecordListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceRecordListener(System.Collections.Generic.List<IRecordListener> newValue) {
        var index = MetaComponentsLookup.RecordListener;
        var component = CreateComponent<RecordListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRecordListener() {
        RemoveComponent(MetaComponentsLookup.RecordListener);
    }

    /// <summary>
    /// Follows the same rules as AddPauseListener: it reuses the current list, or creates one, and
    /// then replaces the component.
    /// </summary>
    public void AddRecordListener(IRecordListener value) {
        var list = hasRecordListener
                ? recordListener.value
                : new System.Collections.Generic.List<IRecordListener>();
        list.Add(value);
        ReplaceRecordListener(list);
    }

    /// <summary>
    /// Follows the same rules as RemovePauseListener: it requires the component and drops it once
    /// the list is empty, unless told otherwise.
    /// </summary>
    public void RemoveRecordListener(IRecordListener value, bool removeComponentWhenEmpty = true) {
        var list = recordListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveRecordListener();
        } else {
            ReplaceRecordListener(list);
        }
    }
    #endregion

    #region Replay
    static readonly SLGBattle.ReplayComponent replayComponent = new SLGBattle.ReplayComponent();

    /// <summary>
    /// Follows the same toggle rules as isFastLoad, reusing a pooled component or the static
    /// replayComponent.
    /// </summary>
    public bool isReplay {
        get {
            return HasComponent(MetaComponentsLookup.Replay);
        }
        set {
            if (value != isReplay) {
                var index = MetaComponentsLookup.Replay;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : replayComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
    #endregion

    #region ReplayData
    public SLGBattle.ReplayDataComponent replayData { get { return (SLGBattle.ReplayDataComponent)GetComponent(MetaComponentsLookup.ReplayData); } }
    public bool hasReplayData { get { return HasComponent(MetaComponentsLookup.ReplayData); } }

    /// <summary>
    /// MetaContext's SetReplayData calls this on a freshly created entity, so in normal use only
    /// one entity carries ReplayData.
    /// </summary>
    public void AddReplayData(SLGBattle.BattleRecord newRecordData) {
        var index = MetaComponentsLookup.ReplayData;
        var component = CreateComponent<SLGBattle.ReplayDataComponent>(index);
        component.RecordData = newRecordData;
        AddComponent(index, component);
    }

    public void ReplaceReplayData(SLGBattle.BattleRecord newRecordData) {
        var index = MetaComponentsLookup.ReplayData;
        var component = CreateComponent<SLGBattle.ReplayDataComponent>(index);
        component.RecordData = newRecordData;
        ReplaceComponent(index, component);
    }

    public void RemoveReplayData() {
        RemoveComponent(MetaComponentsLookup.ReplayData);
    }
    #endregion

    #region Service
    public SLGBattle.ServiceComponent service { get { return (SLGBattle.ServiceComponent)GetComponent(MetaComponentsLookup.Service); } }
    public bool hasService { get { return HasComponent(MetaComponentsLookup.Service); } }

    /// <summary>
    /// Stores the service reference as given in field I. MetaContext's SetService and
    /// ReplaceService reach this through the single Service entity.
    /// </summary>
    public void AddService(SLGBattle.IServices newI) {
        var index = MetaComponentsLookup.Service;
        var component = CreateComponent<SLGBattle.ServiceComponent>(index);
        component.I = newI;
        AddComponent(index, component);
    }

    public void ReplaceService(SLGBattle.IServices newI) {
        var index = MetaComponentsLookup.Service;
        var component = CreateComponent<SLGBattle.ServiceComponent>(index);
        component.I = newI;
        ReplaceComponent(index, component);
    }

    public void RemoveService() {
        RemoveComponent(MetaComponentsLookup.Service);
    }
    #endregion

    #region Skip
    static readonly SLGBattle.SkipComponent skipComponent = new SLGBattle.SkipComponent();

    /// <summary>
    /// Follows the same toggle rules as isFastLoad, reusing a pooled component or the static
    /// skipComponent.
    /// </summary>
    public bool isSkip {
        get {
            return HasComponent(MetaComponentsLookup.Skip);
        }
        set {
            if (value != isSkip) {
                var index = MetaComponentsLookup.Skip;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : skipComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
    #endregion

    #region SkipListener
    public SkipListenerComponent skipListener { get { return (SkipListenerComponent)GetComponent(MetaComponentsLookup.SkipListener); } }
    public bool hasSkipListener { get { return HasComponent(MetaComponentsLookup.SkipListener); } }

    public void AddSkipListener(System.Collections.Generic.List<ISkipListener> newValue) {
        var index = MetaComponentsLookup.SkipListener;
        var component = CreateComponent<SkipListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSkipListener(System.Collections.Generic.List<ISkipListener> newValue) {
        var index = MetaComponentsLookup.SkipListener;
        var component = CreateComponent<SkipListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSkipListener() {
        RemoveComponent(MetaComponentsLookup.SkipListener);
    }

    /// <summary>
    /// Follows the same rules as AddPauseListener: it reuses the current list, or creates one, and
    /// then replaces the component.
    /// </summary>
    public void AddSkipListener(ISkipListener value) {
        var list = hasSkipListener
                ? skipListener.value
                : new System.Collections.Generic.List<ISkipListener>();
        list.Add(value);
        ReplaceSkipListener(list);
    }

    /// <summary>
    /// Follows the same rules as RemovePauseListener: skipListener must exist, and the component is
    /// removed when the list empties unless removeComponentWhenEmpty is false.
    /// </summary>
    public void RemoveSkipListener(ISkipListener value, bool removeComponentWhenEmpty = true) {
        var list = skipListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveSkipListener();
        } else {
            ReplaceSkipListener(list);
        }
    }
    #endregion
}
