/*
 * Plays sound effects and background music from pooled audio objects, with per-frame tasks on
 * ALMonoTaskMgr driving fades and timed stops. Each request gets a new playback id, which goes
 * into a pending set. The clip's object then comes from an AudioCache keyed by the audio's first
 * resource index; the resource loads asynchronously on first use. _doPlayAudio starts the object
 * only if its id is still pending, then records it in the playing dictionary. Stopping removes it
 * from that dictionary, optionally fades it out, and returns it to its cache. Background music is
 * tracked through a separate object id and reference id.
 */
#region Using

using System;
using GarvaFen;
using UnityEngine;
using UnityEngine.Audio;
using System.Collections.Generic;
using SLGGame.RefData;
using RefAudioData = SLGGame.RefData.Audio;

#endregion Using

namespace SLGGame
{
    public partial class PlayAudioMgr : Singleton<PlayAudioMgr>
    {
        /// <summary>
        /// Per-frame countdown that stops one playback id once its duration has elapsed. It
        /// re-queues itself every frame until then. At 60 fps a 2.5 s duration takes about 150
        /// frames.
        /// </summary>
        public class StopAudioMonoTask : GarvaFen._IALBaseMonoTask
        {
            /// <summary>
            /// Seconds remaining, reduced by each frame's deltaTime.
            /// </summary>
            private float _m_MonitorTime;
            private long _m_SoundID;

            public StopAudioMonoTask(float _monitorTime, long _soundID)
            {
                _m_MonitorTime = _monitorTime;
                _m_SoundID = _soundID;
            }

            public void deal()
            {
                _m_MonitorTime -= UnityEngine.Time.deltaTime;
                if (_m_MonitorTime <= 0)
                {
                    // Not immediate, so a configured fade-out still runs. If the sound was already
                    // stopped, stopClip only drops the id from the pending set.
                    PlayAudioMgr.instance.stopClip(_m_SoundID,false);
                }
                else
                {
                    GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(this);
                }
            }
        }

        /// <summary>
        /// Raises an AudioSource linearly from 0 to its starting volume multiplied by _fReduceScale
        /// over _fadeTime seconds of Time.time.
        /// </summary>
        protected class AudioVolueFadeInTask : GarvaFen._IALBaseMonoTask
        {
            private float _m_fReduceScale;
            private float _m_fFadeTime;
            private float _m_fStartTime;
            private float _m_fTargetVol;
            private AudioObject _m_aAudioObject;
            private AudioSource _m_aAudioSouce;
            private Action<AudioObject> _m_dOnDone;
            /// <summary>
            /// The value addFadeOp returned at construction. The fade ends early once the object's
            /// fadeOpSerialize differs from it, so a later addFadeOp call that changes the serial
            /// cancels this fade.
            /// </summary>
            private int _m_iCurFadeOpSerialize;

            public AudioVolueFadeInTask(AudioObject _audioObject, float _fadeTime, float _fReduceScale,Action<AudioObject> _onDone)
            {
                _m_aAudioObject = _audioObject;
                _m_aAudioSouce = _audioObject.go.GetComponent<AudioSource>();
                _m_fReduceScale = _fReduceScale;
                _m_fFadeTime = _fadeTime;
                _m_fStartTime = Time.time;
                // The target is read before the volume is zeroed. Example: volume 0.8 with scale
                // 0.5 gives a target of 0.4.
                _m_fTargetVol = _m_aAudioSouce.volume;
                _m_fTargetVol *= _m_fReduceScale;

                _m_aAudioSouce.volume = 0;

                _m_dOnDone = _onDone;
                if(_m_aAudioObject != null)
                    _m_iCurFadeOpSerialize = _m_aAudioObject.addFadeOp();
            }

            public void deal()
            {
                float tempTime = Time.time - _m_fStartTime;

                // On finishing or being superseded, the volume snaps to the full target so the
                // sound never stays partly faded.
                if (null == _m_aAudioSouce || _m_iCurFadeOpSerialize != _m_aAudioObject.fadeOpSerialize  || tempTime >= _m_fFadeTime)
                {
                    if (null != _m_aAudioSouce)
                        _m_aAudioSouce.volume = _m_fTargetVol;
                    if (_m_dOnDone != null)
                        _m_dOnDone(_m_aAudioObject);
                    return;
                }

                // Linear ramp. With target 0.4 and a 2 s fade, at 1 s the volume is 0.4 * 1 / 2 =
                // 0.2.
                _m_aAudioSouce.volume = _m_fTargetVol * tempTime / _m_fFadeTime;
                
                GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(this);
            }
        }

        /// <summary>
        /// Lowers an AudioSource linearly from its current volume to 0 over _fadeTime seconds. It
        /// then hands the object to _onDone, which stopClip sets to _removeClip.
        /// </summary>
        protected class AudioVolueFadeOutTask : GarvaFen._IALBaseMonoTask
        {
            private float _m_fFadeTime;
            private float _m_fStartTime;
            private float _m_fStartVol;
            private float _m_fTargetVol;
            private AudioObject _m_aAudioObject;
            private AudioSource _m_aAudioSouce;
            private Action<AudioObject> _m_dOnDone;
            private int _m_iCurFadeOpSerialize;

            public AudioVolueFadeOutTask(AudioObject _audioObject, float _fadeTime,Action<AudioObject> _onDone)
            {
                _m_aAudioObject = _audioObject;
                _m_aAudioSouce = _audioObject.go.GetComponent<AudioSource>();
                _m_fFadeTime = _fadeTime;
                _m_fStartTime = Time.time;
                if(null != _m_aAudioSouce)
                    _m_fStartVol = _m_aAudioSouce.volume;
                _m_fTargetVol = 0;

                _m_dOnDone = _onDone;
                if (_m_aAudioObject != null)
                    _m_iCurFadeOpSerialize = _m_aAudioObject.addFadeOp();
            }

            /// <summary>
            /// A superseded fade also ends at volume 0 and still calls _onDone, so the object is
            /// returned to its cache either way.
            /// </summary>
            public void deal()
            {
                float tempTime = Time.time - _m_fStartTime;

                if (null == _m_aAudioSouce || _m_iCurFadeOpSerialize != _m_aAudioObject.fadeOpSerialize || tempTime >= _m_fFadeTime)
                {
                    if (null != _m_aAudioSouce)
                        _m_aAudioSouce.volume = 0;
                    if (_m_dOnDone != null)
                        _m_dOnDone(_m_aAudioObject);
                    return;
                }

                // Example: start 0.6 with a 1.5 s fade gives 0.6 - 0.6 * 0.5 / 1.5 = 0.4 at 0.5 s.
                _m_aAudioSouce.volume = _m_fStartVol + (_m_fTargetVol - _m_fStartVol) * tempTime / _m_fFadeTime;
                GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(this);
            }
        }

        /// <summary>
        /// Sentinels are set here: -1 means no background music object or id. The playback id seed
        /// starts at 1, so the first id issued is 2.
        /// </summary>
        public PlayAudioMgr()
        {
            _m_alResObjList = new ALResObjListContainer();
            _m_dicAudioCache = new Dictionary<long, AudioCache>();
            _m_lAudioObjectIDSeed = 1;
            playingBackgroundMusic = -1;
            _m_dicAudioCache = new Dictionary<long, AudioCache>();

            // Every pooled audio object and cache lives under this root. Marking it
            // DontDestroyOnLoad keeps them across scene loads.
            _m_goRootGo = new GameObject();
            _m_goRootGo.name = "audio_root";
            _m_goRootGo.transform.localScale = Vector3.one;
            _m_goRootGo.transform.position = Vector3.zero;

            UnityEngine.Object.DontDestroyOnLoad(_m_goRootGo);

            _m_lBackgroundAudioObjectId = -1;

            _m_dPlayingAudioObjectDic = new Dictionary<long, AudioObject>();
            _m_hsPlayingAudioObjectIds = new HashSet<long>();
        }

        /// <summary>
        /// Returns null when no background id is set, when the background clip is still loading, or
        /// when it has been stopped or is fading out. Only the playing dictionary is consulted.
        /// </summary>
        private AudioObject BackgroundAudioObject
        {
            get
            {
                AudioObject tempResult = null;
                if (_m_dPlayingAudioObjectDic != null)
                {
                    _m_dPlayingAudioObjectDic.TryGetValue(_m_lBackgroundAudioObjectId,out tempResult);
                }

                return tempResult;
            }
        }

        /// <summary>
        /// Must be called for UI clicks to make sound; discard unregisters the same handler.
        /// </summary>
        public void regClickDelegate()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UI_CLICK,_onUiClick);
        }

        /// <summary>
        /// The clicked object's SLGBtnClickSound decides the sound. Without the component the
        /// shared click sound plays; with it, isPlay false silences the click and otherwise its
        /// audioId plays.
        /// </summary>
        private void _onUiClick(object _obj)
        {
            if (!Singleton<SettingMgr>.instance.audioToggle)
                return;

            GameObject tempBtnGo = (GameObject)_obj;
            if (tempBtnGo == null)
                return;

            SLGBtnClickSound tempSoundCmp = tempBtnGo.GetComponent<SLGBtnClickSound>();
            if (tempSoundCmp == null)
                playCommonBtnClickSound();
            else
            {
                if (!tempSoundCmp.isPlay)
                    return;

                playClip(tempSoundCmp.audioId);
            }
        }

        /// <summary>
        /// The click object is created lazily from the prefab once, parented under the root and
        /// left inactive until the first click.
        /// </summary>
        private void playCommonBtnClickSound()
        {
            if (null != CYNOTOLoginCommonInfo.instance.obj.commonClickSoundPrefab && _m_aCommonBtnClickAudio == null)
            {
                _m_aCommonBtnClickAudio = UnityEngine.Object.Instantiate(CYNOTOLoginCommonInfo.instance.obj.commonClickSoundPrefab);
                _m_aCommonBtnClickAudio.SetActive(false);
                _m_aCommonBtnClickAudio.transform.parent = _m_goRootGo.transform;
                _m_aCommonBtnClickAudio.transform.position = Vector3.zero;
            }

            if (_m_aCommonBtnClickAudio == null)
                return;

            // A still-active object from a previous click is disabled first, so every click goes
            // through a fresh enable.
            if (_m_aCommonBtnClickAudio.activeSelf)
            {
                GarvaFen.ALUGUICommon.setGameObjDisable(_m_aCommonBtnClickAudio);
            }

            GarvaFen.ALUGUICommon.setGameObjEnable(_m_aCommonBtnClickAudio);

            AudioSource tempAudio = _m_aCommonBtnClickAudio.GetComponent<AudioSource>();
            if (tempAudio != null)
            {
                // Settings volume is 0–100, so 80 becomes 0.8. It is applied after enabling the
                // object.
                tempAudio.volume = Singleton<SettingMgr>.instance.audioVolume / 100.0f;
            }
        }

        /// <summary>
        /// reset runs first so playing objects are returned to their caches before the caches
        /// themselves are discarded and cleared.
        /// </summary>
        public void discard()
        {
            reset();
            SlgMsgSend.UnregisterMsg(SlgMsgType.UI_CLICK,_onUiClick);

            foreach (AudioCache cache in _m_dicAudioCache.Values)
            {
                cache.discard();
            }

            GarvaFen.ALCommon.releaseGameObj(_m_aCommonBtnClickAudio);

            _m_dicAudioCache.Clear();
        }

        /// <summary>
        /// _removeClip does not touch the playing dictionary, so iterating it here is allowed.
        /// reset clears the dictionary afterwards.
        /// </summary>
        public void stopAllAudio()
        {
            if (null == _m_dPlayingAudioObjectDic)
                return;

            foreach (AudioObject audio in _m_dPlayingAudioObjectDic.Values)
            {
                _removeClip(audio);
            }
        }

        /// <summary>
        /// Objects still loading are not in the dictionary. Clearing the pending set makes
        /// _doPlayAudio return them to the cache when they arrive.
        /// </summary>
        public void reset()
        {
            stopAllAudio();
            _m_hsPlayingAudioObjectIds.Clear();
            _m_dPlayingAudioObjectDic.Clear();
        }

        /// <summary>
        /// Only switching off acts. It immediately stops every playing sound except the background
        /// object, with no fade.
        /// </summary>
        public void SetAllEffectAudioSwitch(bool _switch)
        {
            if (null == _m_dPlayingAudioObjectDic)
                return;

            if (_switch)
                return;

            // Iterates over a copy because entries are removed from the dictionary inside the
            // loop.
            foreach (AudioObject audio in new List<AudioObject>(_m_dPlayingAudioObjectDic.Values))
            {
                if (audio.id != _m_lBackgroundAudioObjectId)
                {
                    _m_dPlayingAudioObjectDic.Remove(audio.id);
                    _removeClip(audio);
                }
            }
        }

        /// <summary>
        /// Looks the snapshot up on the mixer that the background music's output group belongs to.
        /// If no background object is playing, nothing happens.
        /// </summary>
        public void SetBackgroundAudioSnapShpts(string _name)
        {
            if (BackgroundAudioObject != null)
            {
                AudioMixerSnapshot _snapshot =  BackgroundAudioObject.AudioSource.outputAudioMixerGroup.audioMixer.FindSnapshot(_name);
                if (_snapshot != null)
                {
                    // A transition time of 0 applies the snapshot at once.
                    _snapshot.TransitionTo(0f);
                }
                else
                {
                    Debug.LogError("不存在这个音效配置SnapShpts:  "+_name);
                }
            }
        }

        /// <summary>
        /// _value is a plain multiplier on each effect's OriginalVol, so 0.5 halves it. Sounds
        /// still loading or fading out are not affected.
        /// </summary>
        public void SetAllEffectAudioVolume(float _value)
        {
            if (null == _m_dPlayingAudioObjectDic)
                return;

            foreach (AudioObject audio in _m_dPlayingAudioObjectDic.Values)
            {
                if (audio.id != _m_lBackgroundAudioObjectId)
                {
                    AudioSource tempAudiosource = audio.go.GetComponent<AudioSource>();
                    if (tempAudiosource != null)
                    {
                        tempAudiosource.volume = audio.OriginalVol * _value;
                    }
                }
            }
        }

        /// <summary>
        /// Switching on either starts the music requested while music was off, or restores the
        /// current object's volume from OriginalVol and musicVolume / 100. Switching off only mutes
        /// the object; it keeps playing.
        /// </summary>
        public void SetBGMSwitch(bool _switch)
        {
            if (_switch)
            {
                if (BackgroundAudioObject == null)
                {
                    // needPlayBackgroundAudioId is recorded by playBackgroundMusic when
                    // musicToggle is off; 0 means nothing is waiting.
                    if (needPlayBackgroundAudioId != 0)
                    {
                        playBackgroundMusic(needPlayBackgroundAudioId);
                    }
                }
                else 
                {
                    AudioSource tempAudio = BackgroundAudioObject.go.GetComponent<AudioSource>();
                    if (tempAudio != null)
                    {
                        tempAudio.volume = BackgroundAudioObject.OriginalVol * Singleton<SettingMgr>.instance.musicVolume / 100.0f;
                    }
                }
            }
            else
            {
                if (BackgroundAudioObject == null)
                    return;

                AudioSource tempAudio = BackgroundAudioObject.go.GetComponent<AudioSource>();
                if (tempAudio != null)
                {
                    tempAudio.volume = 0;
                }
            }
        }

        /// <summary>
        /// Skipped while music is toggled off, so a volume change does not unmute muted music.
        /// </summary>
        public void SetBGMVolume(float _value)
        {
            if (BackgroundAudioObject == null)
                return;

            if (!Singleton<SettingMgr>.instance.musicToggle)
                return;

            AudioSource tempAudio = BackgroundAudioObject.go.GetComponent<AudioSource>();
            if (tempAudio != null)
            {
                tempAudio.volume = BackgroundAudioObject.OriginalVol * _value;
            }
        }

        /// <summary>
        /// The list holds playback ids. Matches stop at once without fade-out, and ids not in the
        /// playing dictionary are ignored.
        /// </summary>
        public void stopAudioWithAudioID(List<long> _audioIdList)
        {
            if (null == _audioIdList)
                return;
            for (int i = 0; i < _audioIdList.Count; i++)
            {
                AudioObject tempAudio = null;

                if (_m_dPlayingAudioObjectDic.TryGetValue(_audioIdList[i], out tempAudio))
                {
                    _m_dPlayingAudioObjectDic.Remove(_audioIdList[i]);
                    _removeClip(tempAudio);
                }
            }
        }

        /// <summary>
        /// The audio toggle is checked once for the whole list. Each id then goes through
        /// playOneShotClip, which checks it again.
        /// </summary>
        public void playShotClipWithList(List<int> _idList, Transform _parent, Vector3 _vec)
        {
            if (!Singleton<SettingMgr>.instance.audioToggle)
                return;

            for (int i = 0; i < _idList.Count; i++)
            {
                playOneShotClip(_idList[i], _parent, _vec);
            }
        }

        /// <summary>
        /// 暂停所有正在播放的音效
        /// </summary>
        public void PauseALLSound()
        {
            // Only objects in the playing dictionary are paused. Sounds still loading or already
            // fading out are not included.
            foreach (var item in _m_dPlayingAudioObjectDic)
            {
                item.Value.Pause();
            }            
        }

        /// <summary>
        /// 恢复存在的音效
        /// </summary>
        public void RestartALLSound()
        {
            foreach (var item in _m_dPlayingAudioObjectDic)
            {
                item.Value.Restart();
            }
        }

        /// <summary>
        /// Loads and caches the resource without playing it. The callback is null, so no object is
        /// popped from the cache.
        /// </summary>
        public void PreloadBattleSound(int _id)
        {
            if (RefData.AudioTable.ContainsKey(_id))
            {
                RefData.Audio refdata = RefData.AudioTable.AudiosByKey(_id);

                // The id is not added to the pending set, but it still consumes a value from the
                // seed.
                long id = _getAudioObjectID();

                _popFromCache(refdata, null, id, Vector3.zero, null);
            }
            else
            {
                Debug.LogError("音效配置错误" + _id);
            }
        }

        /// <summary>
        /// Returns the playback id, or 0 when nothing was started. Issued ids start at 2, so 0
        /// never collides. A null parent is replaced by the root in playClip.
        /// </summary>
        public long playOneShotClip(int _id, Transform _parent = null, Vector3 _vec = default(Vector3))
        {
            if (_id == 0 || !Singleton<SettingMgr>.instance.audioToggle)
                return 0;

            RefData.Audio refdata = RefData.AudioTable.AudiosByKey(_id);

            return playClip(refdata, _parent, _vec);
        }

        public long playClip(int _id)
        {
            if (!Singleton<SettingMgr>.instance.audioToggle)
                return 0;

            if (_id == 0)
                 return 0;

            RefData.Audio refdata = RefData.AudioTable.AudiosByKey(_id);
            return playClip(refdata,_m_goRootGo.transform,Vector3.zero);
        }

        /// <summary>
        /// Unlike the public overloads, this one ignores audioToggle. playBackgroundMusic relies on
        /// it, so music plays even with sound effects off.
        /// </summary>
        private long playClip(int _id, Transform _parent, Vector3 _vec)
        {
            if (_id == 0)
                return 0;

            RefData.Audio refdata = RefData.AudioTable.AudiosByKey(_id);
            return playClip(refdata,_parent,_vec);
        }

        /// <summary>
        /// The id is marked pending before _popFromCache. When the cache is ready the callback runs
        /// synchronously; otherwise it runs when the load completes. In both cases _doPlayAudio
        /// needs the id in the set.
        /// </summary>
        private long playClip(RefData.Audio _audioRefdata,Transform _parent,Vector3 _vec)
        {
            if (_parent == null)
                _parent = _m_goRootGo.transform;

            long id = _getAudioObjectID();
            _m_hsPlayingAudioObjectIds.Add(id);

            _popFromCache(_audioRefdata, _parent, id, _vec, _doPlayAudio);

            return id;
        }

        /// <summary>
        /// Stops every playing object with this reference id immediately, then drops the cache for
        /// its first resource index. Objects returned later find no cache and are discarded by
        /// _pushbackToCache.
        /// </summary>
        public void stopClipAndCleanCache(RefData.Audio _refdata)
        {
            // Iterates over a copy of the keys because stopClip removes entries.
            foreach (long tempPlayingId in new List<long>(_m_dPlayingAudioObjectDic.Keys))
            {
                if (_m_dPlayingAudioObjectDic[tempPlayingId].refData.Id == _refdata.Id)
                    stopClip(tempPlayingId, true);
            }

            // The cache key must be built exactly as in _popFromCache and _pushbackToCache: mainId
            // and subId of AudioIndex(0) merged into one long.
            int tempFront = _refdata.AudioIndex(0).Value.MainId;
            int tempBack = _refdata.AudioIndex(0).Value.SubId;
            long id = GarvaFen.ALCommon.mergeInt(tempFront,tempBack);

            AudioCache cacheObj = null;
            if (_m_dicAudioCache.TryGetValue(id, out cacheObj))
            {
                cacheObj.discard();
                _m_dicAudioCache.Remove(id);
            }
        }

        /// <summary>
        /// -1 is the no-background sentinel and is ignored. A playing id leaves the dictionary at
        /// once, so it counts as not playing while any fade-out runs.
        /// </summary>
        public void stopClip(long _id,bool _immediately = false)
        {
            if (_id == -1)
                return;

            AudioObject obj;
            if (_m_dPlayingAudioObjectDic.TryGetValue(_id, out obj))
            {
                _m_dPlayingAudioObjectDic.Remove(_id);

                // Fade times of 0.001 s or less are treated as none.
                if (obj.refData.FadeOutTime > 0.001f && !_immediately)
                {
                    GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(new AudioVolueFadeOutTask(obj, obj.refData.FadeOutTime, _removeClip));
                }
                else
                {
                    _removeClip(obj);
                }
            }
            else
            {
                // The sound is still loading. Dropping its pending id makes _doPlayAudio return
                // the object to the cache instead of playing it.
                _m_hsPlayingAudioObjectIds.Remove(_id);
            }
        }

        /// <summary>
        /// Ignores 0 and the track already marked as playing. While music is off, the request is
        /// only remembered for SetBGMSwitch.
        /// </summary>
        public void playBackgroundMusic(int _id)
        {
            if (_id == 0 || playingBackgroundMusic == _id)
                return;
            if (!Singleton<SettingMgr>.instance.musicToggle)
            {
                needPlayBackgroundAudioId = _id;
                return;
            }

            // The outgoing track's fade-out time delays the new track, so the two do not overlap.
            float time = 0;
            AudioObject tmp;
            if (_m_dPlayingAudioObjectDic.TryGetValue(_m_lBackgroundAudioObjectId, out tmp))
            {
                if (tmp.refData.FadeOutTime > 0)
                {
                    time = tmp.refData.FadeOutTime;
                }
            }

            stopBackgroundMusic(false);
            playingBackgroundMusic = _id;
            // Each request increments this token. A delayed start plays only if no newer request
            // has arrived.
            fedeingBackgroundAudioIndex++;
            if (time > 0)
            {
                DelayPlayBackgroundMusic(_id, time, fedeingBackgroundAudioIndex);
            }
            else
            {
                // The reference id is set before playClip, because _doPlayAudio may run
                // synchronously and uses it to choose musicVolume over audioVolume.
                _m_lBackgroundAudioRefdataId = _id;
                _m_lBackgroundAudioObjectId = playClip(_id, _m_goRootGo.transform, Vector3.zero);
            }
        }

        private void DelayPlayBackgroundMusic(int _id, float _delayTime, int _index)
        {
            GarvaFen.ALMonoTaskMgr.instance.addMonoTask(new GarvaFen.ALCommonActionMonoTask(() =>
            {
                // A newer playBackgroundMusic call changed the token, so this delayed start is
                // abandoned.
                if (fedeingBackgroundAudioIndex != _index) return;
                _m_lBackgroundAudioRefdataId = _id;
                _m_lBackgroundAudioObjectId = playClip(_id, _m_goRootGo.transform, Vector3.zero);
            }), _delayTime);
        }

        /// <summary>
        /// Remembers the reference id of the playing track for playOldBackgroundMusic. If the track
        /// was still loading, stopClip just cancels its pending id.
        /// </summary>
        public void stopBackgroundMusic(bool _immediately = false)
        {
            AudioObject tempResult;
            if (_m_dPlayingAudioObjectDic.TryGetValue(_m_lBackgroundAudioObjectId, out tempResult))
            {
                oldBackgroundMusicId = tempResult.refData.Id;
                playingBackgroundMusic = -1;
            }
            stopClip(_m_lBackgroundAudioObjectId,_immediately);
            _m_lBackgroundAudioObjectId = -1;
        }

        /// <summary>
        /// The last stopped track. The field starts at 0, which playBackgroundMusic ignores.
        /// </summary>
        public void playOldBackgroundMusic()
        {
            playBackgroundMusic(oldBackgroundMusicId);
        }

        /// <summary>
        /// True only between _doPlayAudio starting the object and its stop; loading and fading-out
        /// sounds report false.
        /// </summary>
        public bool IsAudioPlaying(long _id)
        {
            return _m_dPlayingAudioObjectDic.ContainsKey(_id);
        }

        /// <summary>
        /// Removing the id from the pending set guards against a late _doPlayAudio for the same id.
        /// The object is then stopped and pooled, or discarded if its cache is gone.
        /// </summary>
        protected void _removeClip(AudioObject _audioObj)
        {
            if (_audioObj == null)
                return;

            _m_hsPlayingAudioObjectIds.Remove(_audioObj.id);
            _audioObj.stop();
            _pushbackToCache(_audioObj);
        }

        //播放
        private void _doPlayAudio(Transform _parent,long _id,AudioObject _audioObject, Vector3 _vec)
        {
            if (_audioObject == null || null == _audioObject.go)
                return;

            if(_audioObject == null)
                return;

            // Stopped before the load finished, so the object goes straight back to its cache.
            if (null == _audioObject.go || !_m_hsPlayingAudioObjectIds.Contains(_id))
            {
                _pushbackToCache(_audioObject);
                return;
            }

            AudioSource tempSource = _audioObject.go.GetComponent<AudioSource>();
            _audioObject.play(_id, _parent, _vec);

            // Any sound sharing the background's reference id uses musicVolume; everything else
            // uses audioVolume. With a fade, the scaled volume is reached gradually.
            if (_audioObject.refData.FadeInTime > 0.001f)
            {
                if (_m_lBackgroundAudioRefdataId == _audioObject.refData.Id)
                {
                    GarvaFen.ALMonoTaskMgr.instance.addMonoTask(new AudioVolueFadeInTask(_audioObject, _audioObject.refData.FadeInTime,Singleton<SettingMgr>.instance.musicVolume / (float)100.0,null));
                }
                else
                {
                    GarvaFen.ALMonoTaskMgr.instance.addMonoTask(new AudioVolueFadeInTask(_audioObject, _audioObject.refData.FadeInTime, Singleton<SettingMgr>.instance.audioVolume / (float)100.0, null));
                }
            }
            else
            {
                if (null != tempSource)
                {
                    if (_m_lBackgroundAudioRefdataId == _audioObject.refData.Id)
                    {
                        // The source's volume is scaled in place. With musicVolume 70, a volume of
                        // 1.0 becomes 0.7.
                        tempSource.volume *= Singleton<SettingMgr>.instance.musicVolume / (float)100.0;
                    }
                    else
                    {
                        tempSource.volume *= Singleton<SettingMgr>.instance.audioVolume / (float)100.0;
                    }
                }

            }

            // Ids are unique from the seed, so Add does not meet a duplicate key here.
            _m_dPlayingAudioObjectDic.Add(_id, _audioObject);

            // Duration is in milliseconds: 1500 stops after 1.5 s, 0 uses the clip's own length,
            // and a negative value schedules no automatic stop.
            if (_audioObject.refData.Duration >= 0)
            {
                float duration = _audioObject.refData.Duration / 1000f;
                if (_audioObject.refData.Duration == 0 && null != tempSource && null != tempSource.clip)
                {
                    duration = tempSource.clip.length;
                }
                GarvaFen.ALMonoTaskMgr.instance.addMonoTask(new StopAudioMonoTask(duration , _id));
            }
        }

        /// <summary>
        /// Finds or creates the cache for the audio's first resource index, then hands a popped
        /// object to _call. When the cache has no template yet, the resource is loaded first. An Id
        /// of 0 does nothing.
        /// </summary>
        private void _popFromCache(RefData.Audio _refdata, Transform _parent, long _id, Vector3 _vec, Action<Transform, long, AudioObject, Vector3> _call)
        {
            if (_refdata.Id == 0)
                return;

            int tempFront = _refdata.AudioIndex(0).Value.MainId;
            int tempBack = _refdata.AudioIndex(0).Value.SubId;
            long cacheId = GarvaFen.ALCommon.mergeInt(tempFront,tempBack);

            AudioCache cacheObj = null;
            // New caches are registered before loading, so concurrent requests for the same
            // resource share one cache.
            if (!_m_dicAudioCache.TryGetValue(cacheId, out cacheObj))
            {
                cacheObj = new AudioCache(_refdata,_m_goRootGo.transform);
                _m_dicAudioCache.Add(cacheId,cacheObj);
            }
            if (cacheObj == null)
                return;

            // Each request made before initialization issues its own load. The first completion
            // initializes the cache and later ones discard their resource.
            if (cacheObj.isInitialized())
            {
                if (_call != null)
                {
                    _call(_parent,_id, cacheObj.popItem(),_vec);
                }
            }
            else
            {
                ResourcesAudioIndex index = new ResourcesAudioIndex();
                index.mainId = _refdata.AudioIndex(0).Value.MainId;
                index.subId = _refdata.AudioIndex(0).Value.SubId;

                AudioResCore.instance.loadObj(index, (GarvaFen._ATALObjResObj<GameObject> resObj)=> {

                    if (cacheObj.isInitialized())
                    {
                        resObj.discard();
                        if (_call != null)
                        {
                            _call(_parent, _id, cacheObj.popItem(), _vec);
                        }
                    }
                    else
                    {
                        // The loaded object is tracked in _m_alResObjList and becomes the template
                        // the cache pops copies from.
                        GameObject tempObj = resObj.createObj(_m_alResObjList, true);
                        AudioObject tempAudioObj = new AudioObject(tempObj, _refdata);
                        cacheObj.init(tempAudioObj);
                        if (_call != null)
                        {
                            _call(_parent, _id, cacheObj.popItem(), _vec);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Returns an object to the cache for its first resource index. If that cache was removed,
        /// for example by stopClipAndCleanCache, the object is discarded instead.
        /// </summary>
        private void _pushbackToCache(AudioObject _audioObject)
        {
            if (_audioObject == null)
                return;

            int tempFront = _audioObject.refData.AudioIndex(0).Value.MainId;
            int tempBack = _audioObject.refData.AudioIndex(0).Value.SubId;
            long cacheId = GarvaFen.ALCommon.mergeInt(tempFront, tempBack);

            if (!_m_dicAudioCache.ContainsKey(cacheId))
            {
                _audioObject.discard();
                return;
            }

            _m_dicAudioCache[cacheId].pushBackCacheItem(_audioObject);
        }

        /// <summary>
        /// Pre-increment means the first id is 2. Issued ids never equal 0 (nothing played) or -1
        /// (no background).
        /// </summary>
        private long _getAudioObjectID()
        {
            return ++_m_lAudioObjectIDSeed;
        }

        private ALResObjListContainer _m_alResObjList;
        private Dictionary<long, AudioCache> _m_dicAudioCache;
        private long _m_lBackgroundAudioObjectId;//背景音乐ObjId
        private int _m_lBackgroundAudioRefdataId;//背景音乐配置Id
        /// <summary>
        /// Playback ids requested and not yet stopped, including ones whose resource is still
        /// loading.
        /// </summary>
        private HashSet<long> _m_hsPlayingAudioObjectIds;
        /// <summary>
        /// Playback ids whose objects have actually started and have not been stopped.
        /// </summary>
        private Dictionary<long, AudioObject> _m_dPlayingAudioObjectDic;

        private Vector3 _m_vAudioPlayCenterPos;
        private long _m_lAudioObjectIDSeed;
        /// <summary>
        /// Background track requested while music was off.
        /// </summary>
        int needPlayBackgroundAudioId;
        /// <summary>
        /// Token compared by delayed background starts; only the latest request may play.
        /// </summary>
        int fedeingBackgroundAudioIndex;
        /// <summary>
        /// Reference id of the current background track, or -1 after it is stopped.
        /// </summary>
        int playingBackgroundMusic;
        /// <summary>
        /// Reference id of the last stopped background track.
        /// </summary>
        int oldBackgroundMusicId;
    }
}
