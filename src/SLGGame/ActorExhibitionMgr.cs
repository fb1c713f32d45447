/*
 * Shows one hero model in a UI view, with a regular slot (_heroclone) and a separate tutorial slot
 * (_tutorialHero), both placed under the same camera parent. LoadActor looks up the hero's
 * reference data, picks the slot and display type, and asks for the asset without waiting for it.
 * When the asset arrives, ActorUICallBack (models with NewModel == 1, which may carry a
 * SkeletonGraphic) or ResObjCallBack (animator models) clones it, places it from the level data,
 * attaches effects and, for the regular slot, starts audio. PlayAnim, OnClickHero and the UPDATE
 * handler OnUpdate then drive animations, and the Clean methods tear a slot down and reset its
 * hero ID so the next LoadActor reloads. LoadSpineActor is a separate path that puts a Spine actor
 * under its own parent and hands its SpineActorMono to a callback.
 */
using GarvaFen;
using SLGGame.RefData;
using Spine.Unity;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class ActorExhibitionMgr : Singleton<ActorExhibitionMgr>
    {
        private SkeletonGraphic _graphic;
        /// <summary>
        /// Animator states that PlayAnim steps through; reaching index 2 ("skill") also plays a
        /// voice clip.
        /// </summary>
        private string[] AnimName = new string[] { "Victory", "Attack", "skill" };
        /// <summary>
        /// Index 0 is the looping idle that OnUpdate returns to. OnClickHero only plays indices 1
        /// and up, so with two names each click plays index 1.
        /// </summary>
        private string[] SkeletonAnimName = new string[] { "Idle", "RandomIdle" };
        /// <summary>
        /// Effect objects that ManekiMgr hands back for the regular slot through
        /// RefresManekiObjList; CleanActorExhibition discards them and sets the list to null.
        /// </summary>
        private List<ManekiObj> _manekiObj;
        private List<ManekiObj> _tutorialObj;
        /// <summary>
        /// Level data of the hero loaded last. It supplies position, scale and audio IDs, and both
        /// slots and LoadSpineActor share it.
        /// </summary>
        private ActorLvl _actorLvlData;
        /// <summary>
        /// Hero ID in the regular slot, or 0 after cleaning; LoadActor skips the load when the
        /// requested ID matches.
        /// </summary>
        private int _LocalHeroID;
        private int _LocalTutorialHeroID;
        /// <summary>
        /// Animation cursor shared by PlayAnim and OnClickHero; LoadActor resets it to 0.
        /// </summary>
        private int _index;
        /// <summary>
        /// Handle of the clip PlayAnim started; the next PlayAnim stops it before anything else
        /// plays.
        /// </summary>
        private long _m_CurAudioID;
        /// <summary>
        /// Handles of shout and exhibition clips. They are stopped and cleared before new ones
        /// start and when the regular slot is cleaned.
        /// </summary>
        private List<long> _m_AudioList;

        private RenderTexture _loadTex;

        private Action LoadCallBack;
        /// <summary>
        /// Decides which shout OnClickHero plays next. Each regular ActorUI load resets it to
        /// false, so the first click plays the battle shout.
        /// </summary>
        private bool viewAudio;
        private bool showEffect;
        /// <summary>
        /// Slot of the load in progress; the asynchronous callbacks read it to choose which clone
        /// field to fill.
        /// </summary>
        private ActorExhibitionType _m_vExhibitionType;
        /// <summary>
        /// Last display type that was not Tutorial. ExhibitionType, OnUpdate and OnClickHero read
        /// this one, so a tutorial load does not change how the regular slot reacts.
        /// </summary>
        private ActorExhibitionType _m_vCommonExhibitionType;
        /// <summary>
        /// One-shot callback; only the regular-slot path in ActorUICallBack invokes it, and it is
        /// cleared right after the call.
        /// </summary>
        public Action LoadActorCallBack;
        /// <summary>
        /// Container passed to every createObj call. Only CleanActorExhibition discards it, so it
        /// also covers objects created for the tutorial slot.
        /// </summary>
        private ALResObjListContainer _m_alResObjList = new ALResObjListContainer();

        public GameObject HeroExhibition
        {
            get
            {
                return _heroclone;
            }
        }

        public WCGActorRace ActorRace
        {
            get { return _actorRace; }
        }

        public ActorExhibitionType ExhibitionType
        {
            get
            {
                return this._m_vCommonExhibitionType;
            }
        }

        public RenderTexture LoadTex { get { return _loadTex; } }

        /// <summary>
        /// Needs an animator model in the regular slot (_actorRace, _heroclone). _index goes 0→1
        /// (Attack), 1→2 (skill with voice), 2→3, which wraps to 0 (Victory). After a load it sits
        /// at 0 while Victory plays, so the first call plays Attack.
        /// </summary>
        public void PlayAnim()
        {
            _index++;

            if (_index > (AnimName.Length - 1))
            {
                _index = 0;
            }

            if (_m_CurAudioID != 0)
            {
                PlayAudioMgr.instance.stopClip(_m_CurAudioID);
            }

            if (_index == 2)
            {
                // The voice ID is the level ID times 100 plus 2; for Id 1005 that is 100502. It
                // plays only if the audio table has that key.
                int archiveId = _actorLvlData.Id * 100 + 2;
                if (SLGGame.RefData.AudioTable.ContainsKey(archiveId))
                    _m_CurAudioID = PlayAudioMgr.instance.playOneShotClip(archiveId, _heroclone.transform);
            }

            _actorRace.animator.Play(AnimName[_index], 0);
        }

        /// <summary>
        /// Asset types other than RenderTexture leave _loadTex null and log an error, but
        /// LoadCallBack still runs, so callers must handle a null LoadTex.
        /// </summary>
        private void LoadHeroRenderTextureCallback(UnityEngine.Object _asset)
        {
            _loadTex = _asset as RenderTexture;
            if (null == _loadTex)
            {
                Debug.LogError(ToString() + "HeroRenderTexture Load err!");
            }

            if (LoadCallBack != null)
            {
                LoadCallBack();
            }
        }

        /// <summary>
        /// Only reports failure; a successful load takes no action here.
        /// </summary>
        public void _onAssetLoaded(bool _isSuc, ALAssetBundleObj _assetObj)
        {
            if (!_isSuc)
            {
                Debug.LogError(ToString() + " Basic Ref Download err!");
                return;
            }
        }

        /// <summary>
        /// The cursor, effect flag and callback are stored even when the hero is already loaded. No
        /// load then happens, so the callback waits until some later ActorUICallBack runs it.
        /// </summary>
        public void LoadActor(int _heroID, GameObject _go = null, bool _isTutorial = false, bool _showEffect = true, Action _callback = null)
        {
            _index = 0;
            showEffect = _showEffect;
            LoadActorCallBack = _callback;
            // The check is per slot. With _LocalHeroID 7, LoadActor(7) does nothing, but
            // LoadActor(7, _isTutorial: true) still loads unless the tutorial slot already holds
            // 7.
            var isSameHero = (_isTutorial && _LocalTutorialHeroID == _heroID) || (!_isTutorial && _LocalHeroID == _heroID);
            if (!isSameHero)
            {
                // The slot is cleaned before its ID is set, because cleaning resets the ID to 0.
                if (_isTutorial)
                {
                    CleanTutorialActorExhibition();
                    _LocalTutorialHeroID = _heroID;
                }
                else
                {
                    CleanActorExhibition();
                    _LocalHeroID = _heroID;
                }
                SLGGame.RefData.Actor actor = SLGGame.RefData.ActorTable.ActorsByKey(_heroID);
                _actorLvlData = SLGGame.RefData.ActorLvlTable.ActorLvlsByKey(_heroID);
                // Only NewModel == 1 sets the camera parent and picks Tutorial or ActorUI. For
                // other models the parent keeps its value from the previous load, so _go is
                // ignored; their slot is chosen below from the tutorial flag.
                if (actor.NewModel == 1)
                {
                    _cameraTransform = _go;
                    if (_isTutorial)
                    {
                        _m_vExhibitionType = ActorExhibitionType.Tutorial;
                    }
                    else
                    {
                        _m_vExhibitionType = ActorExhibitionType.ActorUI;
                    }
                }
                // A tutorial load keeps the common type, so the regular slot's click and update
                // handling stays the same.
                if(_m_vExhibitionType != ActorExhibitionType.Tutorial)
                {
                    _m_vCommonExhibitionType = _m_vExhibitionType;
                }
                if (actor.NewModel == 1)
                {
                    // When this setting is off, no request is made. The slot has already been
                    // cleaned and its ID set, so a repeat call for the same hero also does
                    // nothing.
                    if (ALSOGlobalSetting.Instance.isActorUILoadAB)
                    {
                        SLGActorUIResCore.instance.loadObj(_heroID, _heroID, ActorUICallBack);
                    }
                }
                else
                {
                    // The tutorial flag picks the slot for this model.
                    if(_isTutorial)
                    {
                        _m_vExhibitionType = ActorExhibitionType.Tutorial;
                    }
                    else
                    {
                        _m_vExhibitionType = ActorExhibitionType.Model;
                        _m_vCommonExhibitionType = _m_vExhibitionType;
                    }
                    // The model's main and sub IDs choose the asset; ResObjCallBack handles the
                    // result.
                    WCGGModelResCore.instance.loadObj(_actorLvlData.Model.Value.MainId, _actorLvlData.Model.Value.SubId, ResObjCallBack);
                }
            }
        }

        /// <summary>
        /// A null result is ignored and the slot's ID stays set, so calling LoadActor again for the
        /// same hero does not retry.
        /// </summary>
        void ActorUICallBack(_ATALObjResObj<GameObject> _obj)
        {
            if (_obj == null)
            {
                return;
            }
            // Anything already under the parent is cleared from both slots before the new object
            // is attached. This also resets the other slot's hero ID, so a following LoadActor
            // for that hero loads again.
            if (_cameraTransform.transform.childCount > 0)
            {
                CleanBothKeepingLoadingHero();
            }
            // The object is created through the shared container that CleanActorExhibition
            // discards.
            var _go = _obj.createObj(_m_alResObjList);
            ActorUICallBack(_go);
        }

        /// <summary>
        /// Places a copy of the created object in the slot picked by _m_vExhibitionType. The
        /// tutorial branch only places the object and adds effects; it plays no audio, registers no
        /// UPDATE handler and runs no callback.
        /// </summary>
        void ActorUICallBack( GameObject _go)
        {
            if (_go == null)
            {
                return;
            }

            if (_m_vExhibitionType == ActorExhibitionType.Tutorial)
            {
                _tutorialHero = UnityEngine.Object.Instantiate(_go);
                _tutorialHero.transform.SetParent(_cameraTransform.transform);
                _tutorialHero.transform.localPosition = new Vector3(_actorLvlData.ModelShowPosX, _actorLvlData.ModelShowPosY, 0);
                _tutorialHero.transform.localScale = Vector3.one * _actorLvlData.ModelShowScale;
                _tutorialHero.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
                _tutorialHero.SetActive(true);

                if (showEffect)
                {
                    // Effects are requested with the tutorial slot's ID, _LocalTutorialHeroID.
                    ManekiMgr.instance.PlayNewSfx(_LocalTutorialHeroID, _tutorialHero, RefresTutorialManekiObjList);
                }
            }
            else
            {
                _heroclone = UnityEngine.Object.Instantiate(_go);
                _heroclone.transform.SetParent(_cameraTransform.transform);
                _heroclone.transform.localPosition = new Vector3(_actorLvlData.ModelShowPosX, _actorLvlData.ModelShowPosY, 0);
                _heroclone.transform.localScale = Vector3.one * _actorLvlData.ModelShowScale;
                _heroclone.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
                _heroclone.SetActive(true);
                // Resets tint and playback speed on the skeleton graphic so the new model plays
                // normally.
                _graphic = _heroclone.GetComponent<SkeletonGraphic>();
                if (null != _graphic)
                {
                    _graphic.material.color = Color.white;
                    _graphic.timeScale = 1;
                }

                if (showEffect)
                {
                    ManekiMgr.instance.PlayNewSfx(_LocalHeroID, _heroclone, RefresManekiObjList);
                }

                // Lets OnUpdate send the skeleton back to idle; CleanActorExhibition unregisters
                // UPDATE.
                SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, OnUpdate);


                viewAudio = false;
                // Clips from the previous regular load are stopped before this hero's shout
                // starts.
                if (_m_AudioList == null)
                    _m_AudioList = new List<long>();
                else
                {
                    for (int i = 0; i < _m_AudioList.Count; i++)
                    {
                        PlayAudioMgr.instance.stopClip(_m_AudioList[i]);
                    }
                    _m_AudioList.Clear();
                }

                // The language table row is keyed by the language enum value; its AudioFirstId is
                // the base for choosing the shout sound.
                var guildLanguageIndex = GuildLanguageIndexTable.GuildLanguageIndexsByKey((int)SettingMgr.instance.Language);
                var sound = TransitionUtil.GetViewHeroShoutSound(_LocalHeroID, guildLanguageIndex.AudioFirstId);
                if (SLGGame.RefData.AudioTable.ContainsKey(sound))
                    _m_AudioList.Add(PlayAudioMgr.instance.playOneShotClip(sound));

                if (LoadActorCallBack != null)
                {
                    LoadActorCallBack();
                    LoadActorCallBack = null;
                }
            }
        }
        /// <summary>
        /// Runs only for the regular ActorUI type. When a one-shot on track 0 (startingLoop false)
        /// completes, it switches back to the looping idle, stops random-idle effects and restarts
        /// idle-only effects.
        /// </summary>
        void OnUpdate(object _obj)
        {
            if (_m_vCommonExhibitionType == ActorExhibitionType.ActorUI)
            {
                if (_graphic != null && !_graphic.startingLoop && _graphic.AnimationState.GetCurrent(0).IsComplete)
                {
                    _graphic.startingAnimation = SkeletonAnimName[0];
                    _graphic.startingLoop = true;
                    _graphic.AnimationState.SetAnimation(0, SkeletonAnimName[0], true);
                    if (_manekiObj != null)
                    {
                        for (int i = 0; i < _manekiObj.Count; i++)
                        {
                            if (_manekiObj[i].sfxMono == null)
                                continue;
                            if (_manekiObj[i].IsRandomIdleSfx)
                            {
                                _manekiObj[i].sfxMono.Stop();
                            }
                            if (_manekiObj[i].IsIdleOnly)
                            {
                                _manekiObj[i].sfxMono.ReStart();
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// A click only counts while the looping idle is playing; clicks during a one-shot are
        /// ignored until OnUpdate restores the idle. _index goes 0→1, or 1→2 and wraps to 1, so the
        /// audio block under _index == 1 runs on every counted click.
        /// </summary>
        public void OnClickHero()
        {
            if (_m_vCommonExhibitionType == ActorExhibitionType.ActorUI)
            {
                if (_graphic != null && _graphic.startingLoop)
                {
                    _index++;

                    if (_index >= SkeletonAnimName.Length)
                    {
                        _index = 1;
                    }

                    _graphic.startingAnimation = SkeletonAnimName[_index];
                    _graphic.startingLoop = false;
                    _graphic.AnimationState.SetAnimation(0, SkeletonAnimName[_index], false);
                    if (_manekiObj != null)
                    {
                        for (int i = 0; i < _manekiObj.Count; i++)
                        {
                            if (_manekiObj[i].sfxMono == null)
                                continue;
                            _manekiObj[i].sfxMono.PlayRandomIdleSfx();
                        }
                    }
                    if (_index == 1)
                    {
                        if (_m_AudioList == null)
                            _m_AudioList = new List<long>();
                        else
                        {
                            for (int i = 0; i < _m_AudioList.Count; i++)
                            {
                                PlayAudioMgr.instance.stopClip(_m_AudioList[i]);
                            }
                            _m_AudioList.Clear();
                        }

                        // Clips still playing are stopped first, then the hero's exhibition sound
                        // plays, followed by a shout.
                        int MusicId = TransitionUtil.GetActorExhibitionSound(_LocalHeroID);
                        if (SLGGame.RefData.AudioTable.ContainsKey(MusicId))
                            _m_AudioList.Add(PlayAudioMgr.instance.playOneShotClip(MusicId));

                        var guildLanguageIndex = GuildLanguageIndexTable.GuildLanguageIndexsByKey((int)SettingMgr.instance.Language);
                        // Shouts alternate. After a load, view shout; first click, battle; second
                        // click, view; and so on.
                        MusicId = !viewAudio ? TransitionUtil.GetBattleHeroShoutSound(_LocalHeroID, guildLanguageIndex.AudioFirstId) : TransitionUtil.GetViewHeroShoutSound(_LocalHeroID, guildLanguageIndex.AudioFirstId);
                        viewAudio = !viewAudio;
                        if (SLGGame.RefData.AudioTable.ContainsKey(MusicId))
                            _m_AudioList.Add(PlayAudioMgr.instance.playOneShotClip(MusicId));
                    }
                }
            }
        }

        /// <summary>
        /// Clears both slots. The hero ID of the slot being loaded is kept; the other slot's is reset.
        /// </summary>
        void CleanBothKeepingLoadingHero()
        {
            // Both IDs are saved because each Clean call sets its own ID to 0. If tutorial hero 12
            // is loading while regular hero 5 is shown, the result is _LocalTutorialHeroID 12 and
            // _LocalHeroID 0.
            int heroID = _LocalHeroID;
            int tutorialHeroID = _LocalTutorialHeroID;
            CleanActorExhibition();
            CleanTutorialActorExhibition();
            if (_m_vExhibitionType == ActorExhibitionType.Tutorial)
                _LocalTutorialHeroID = tutorialHeroID;
            else
                _LocalHeroID = heroID;
        }

        /// <summary>
        /// Path for animator models. The clone is rotated 180° around Y and scaled evenly. Its
        /// WCGActorRace component is disabled, but its animator still drives animation.
        /// </summary>
        void ResObjCallBack(_ATALObjResObj<GameObject> _obj)
        {
            if (_obj == null)
            {
                return;
            }
            if (_cameraTransform.transform.childCount > 0)
            {
                CleanBothKeepingLoadingHero();
            }

            var _go = _obj.createObj(_m_alResObjList);
            if (null != _go)
            {
                if (_m_vExhibitionType == ActorExhibitionType.Tutorial)
                {
                    _tutorialHero = GameObject.Instantiate(_go);
                    _actorRace = _tutorialHero.transform.GetComponent<WCGActorRace>();
                    // Sets the animator's "att_s" parameter to 1 before the clone is shown.
                    _actorRace.animator.SetFloat("att_s", 1);
                    _actorRace.enabled = false;
                    _tutorialHero.transform.SetParent(_cameraTransform.transform);
                    _tutorialHero.transform.localPosition = new Vector3(_actorLvlData.ModelShowPosX, _actorLvlData.ModelShowPosY, 0);
                    _tutorialHero.transform.localScale = new Vector3(_actorLvlData.ModelShowScale, _actorLvlData.ModelShowScale, _actorLvlData.ModelShowScale);
                    _tutorialHero.transform.localRotation = Quaternion.Euler(new Vector3(0, 180, 0));

                    // Effects are attached only when the effect table has the slot's hero ID, and
                    // before SetActive so they start with the model.
                    if (SLGGame.RefData.ActorEffectTable.ContainsKey(_LocalTutorialHeroID))
                    {
                        ManekiMgr.instance.PlaySfx(_LocalTutorialHeroID, _tutorialHero, false, RefresTutorialManekiObjList);
                    }
                    _tutorialHero.SetActive(true);
                }
                else
                {
                    _heroclone = GameObject.Instantiate(_go);
                    _actorRace = _heroclone.transform.GetComponent<WCGActorRace>();
                    _actorRace.animator.SetFloat("att_s", 1);
                    _actorRace.enabled = false;
                    _heroclone.transform.SetParent(_cameraTransform.transform);
                    _heroclone.transform.localPosition = new Vector3(_actorLvlData.ModelShowPosX, _actorLvlData.ModelShowPosY, 0);
                    _heroclone.transform.localScale = new Vector3(_actorLvlData.ModelShowScale, _actorLvlData.ModelShowScale, _actorLvlData.ModelShowScale);
                    _heroclone.transform.localRotation = Quaternion.Euler(new Vector3(0, 180, 0));

                    if (SLGGame.RefData.ActorEffectTable.ContainsKey(_LocalHeroID))
                    {
                        ManekiMgr.instance.PlaySfx(_LocalHeroID, _heroclone, false, RefresManekiObjList);
                    }
                    _heroclone.SetActive(true);
                    // Only the regular slot starts on Victory, which matches PlayAnim's cursor at
                    // 0.
                    _actorRace.animator.Play("Victory", 0);
                }
            }
        }

        /// <summary>
        /// ManekiMgr calls this for each effect it creates. The list is created on first use
        /// because cleaning sets it to null; nothing checks for duplicates.
        /// </summary>
        public void RefresManekiObjList(ManekiObj _obj)
        {
            if (_manekiObj == null)
            {
                _manekiObj = new List<ManekiObj>();
            }
            _manekiObj.Add(_obj);
        }


        public void RefresTutorialManekiObjList(ManekiObj _obj)
        {
            if (_tutorialObj == null)
            {
                _tutorialObj = new List<ManekiObj>();
            }
            _tutorialObj.Add(_obj);
        }

        /// <summary>
        /// Steps run in this order: reset the ID, stop audio, release effects, destroy the clone,
        /// unregister UPDATE, then discard the shared container.
        /// </summary>
        public void CleanActorExhibition()
        {

            _LocalHeroID = 0;
            if (_m_AudioList != null)
            {
                for (int i = 0; i < _m_AudioList.Count; i++)
                {
                    PlayAudioMgr.instance.stopClip(_m_AudioList[i]);
                }
                _m_AudioList.Clear();
            }
            if (_manekiObj != null)
            {
                for (int i = 0; i < _manekiObj.Count; i++)
                {
                    if (_manekiObj[i].sfxMono == null)
                        continue;
                    // Bone followers are detached from their SkeletonGraphic before the effect is
                    // discarded, so none of them keeps pointing at the skeleton destroyed below.
                    var bone = _manekiObj[i].sfxMono.transform.GetComponent<BoneFollowerGraphic>();
                    if (null != bone)
                    {
                        bone.SkeletonGraphic = null;
                    }
                    _manekiObj[i].forceDiscard();
                }
                _manekiObj = null;
            }
            if (_heroclone != null)
            {
                GameObject.Destroy(_heroclone);
                _heroclone = null;
            }

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, null);
            if (_m_alResObjList != null)
            {
                _m_alResObjList.discard();
            }
        }

        /// <summary>
        /// Releases only the tutorial slot's effects and clone. Audio, the UPDATE handler and the
        /// shared container are handled by CleanActorExhibition.
        /// </summary>
        public void CleanTutorialActorExhibition()
        {

            _LocalTutorialHeroID = 0;
            if (_tutorialObj != null)
            {
                for (int i = 0; i < _tutorialObj.Count; i++)
                {
                    if (_tutorialObj[i].sfxMono == null)
                        continue;
                    var bone = _tutorialObj[i].sfxMono.transform.GetComponent<BoneFollowerGraphic>();
                    if (null != bone)
                    {
                        bone.SkeletonGraphic = null;
                    }
                    _tutorialObj[i].forceDiscard();

                }
                _tutorialObj = null;
            }
            if (_tutorialHero != null)
            {
                GameObject.Destroy(_tutorialHero);
                _tutorialHero = null;
            }
        }

        /// <summary>
        /// Does no same-hero check and no cleaning. It overwrites _LocalHeroID and _actorLvlData,
        /// which the regular slot also uses, and requests nothing when AB loading of the actor UI
        /// is off.
        /// </summary>
        public void LoadSpineActor(int _heroID, GameObject _goParent, bool _showEffect = false, Action<SpineActorMono> _callback = null)
        {
            loadSpineCallback = _callback;
            _LocalHeroID = _heroID;
            goParent = _goParent;
            showEffect=_showEffect;
            _actorLvlData = SLGGame.RefData.ActorLvlTable.ActorLvlsByKey(_heroID);
            if (ALSOGlobalSetting.Instance.isActorUILoadAB)
            {
                SLGActorUIResCore.instance.loadObj(_heroID, _heroID, SpineActorUICallBack);
            }
        }

        void SpineActorUICallBack(_ATALObjResObj<GameObject> _obj)
        {
            if (_obj == null)
            {
                return;
            }
            // GetComponentsInChildren also returns a component on goParent itself and, by default,
            // skips inactive children, so Clear runs only on active SpineActorMono instances.
            if (goParent.transform.childCount > 0)
            {
                var _mono = goParent.transform.GetComponentsInChildren<SpineActorMono>();
                foreach (var v in _mono)
                {
                    v.Clear();
                }
            }
            var _go = _obj.createObj(_m_alResObjList);

            SpineActorUICallBack(_go);
        }

        /// <summary>
        /// The copy is parented with the default SetParent, which keeps its world position. A
        /// SpineActorMono is added if missing, given the hero ID, and handed once to the stored
        /// callback, which is then cleared.
        /// </summary>
        void SpineActorUICallBack( GameObject _go)
        {
            if (_go == null)
            {
                return;
            }

            GameObject _heroObj = null;
            _heroObj = UnityEngine.Object.Instantiate(_go);
            _heroObj.transform.SetParent(goParent.transform);
            var _mono = WCGCommon.AddMissingComponent<SpineActorMono>(_heroObj);
            _mono.SetHeroInfo(_LocalHeroID);
            if (loadSpineCallback != null)
            {
                loadSpineCallback(_mono);
                loadSpineCallback = null;
            }
        }
    }

}
