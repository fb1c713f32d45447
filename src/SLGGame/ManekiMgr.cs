/*
 * Loads effect prefabs by a main/sub id pair, keeps one pool of reusable instances per pair, and
 * places pooled instances in the scene. Both ids are folded into one long key by mergeInt, and
 * that key indexes the loaded-template map and the pool map alike. A play request first pops from
 * the pool. Only if that yields nothing does it go through tryLoadCacheGo, which preloads the
 * asset and retries once before handing null to its callback. Placement runs as a delayed task on
 * ALMonoTaskMgr, and callers receive a ManekiObj wrapping the instance, which they can hand back
 * with AddToCache. discard releases every pool and loaded resource together.
 */
using GarvaFen;
using SLGGame.RefData;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public partial class ManekiMgr : Singleton<ManekiMgr>
    {
        // Effects playing now by id, effect object pools by effect index, and the root they hang under.
        private Dictionary<long, WCGSfxMono> _m_lSfxMap;
        private Dictionary<long, WCGSfxGoCache> _m_dicSfxCache;
        private GameObject _m_goRootGo;
        /// <summary>
        /// Tracks the objects created through createObj in OnSfxLoaded, so discard can release them
        /// all at once.
        /// </summary>
        ALResObjListContainer _m_alResObjList = new ALResObjListContainer();

        public ManekiMgr()
        {
            this._m_lSfxMap = new Dictionary<long, WCGSfxMono>();
            
            this._m_dicSfxCache = new Dictionary<long, WCGSfxGoCache>();

            // The root is built in the constructor, so the singleton must first be touched on
            // Unity's main thread. DontDestroyOnLoad keeps the root, and whatever the pools hang
            // under it, alive across scene loads.
            this._m_goRootGo = new GameObject();
            this._m_goRootGo.name = "maneki_root";
            this._m_goRootGo.transform.localScale = Vector3.one;
            this._m_goRootGo.transform.position = Vector3.zero;
            GameObject.DontDestroyOnLoad(this._m_goRootGo);
        }

        public void InitPreLoadSfx()
        {
            // Warms four effects that share main id 6000; no callback is passed, so their
            // completion is not observed.
            preLoadSfx(6000, 115, null);
            preLoadSfx(6000, 116, null);
            preLoadSfx(6000, 117, null);
            preLoadSfx(6000, 118, null);
        }

        public void preLoadSfx(int _sfxMainId, int _sfxSubId, Action _loadedCall)
        {
            long index = GarvaFen.ALCommon.mergeInt(_sfxMainId, _sfxSubId);

            // A key already in _m_lSfxMap counts as loaded even when its value is null from a
            // failed load. The callback then runs at once, synchronously, and no reload is
            // attempted.
            if (this._m_lSfxMap.ContainsKey(index))
            {
                if (null != _loadedCall)
                {
                    _loadedCall();
                }
                return;
            }

            // Requests made before the first load finishes each call loadObj, and OnSfxLoaded's
            // key check keeps only the first result. The callback runs after OnSfxLoaded whether
            // or not the load succeeded.
            WCGGSfxResCore.instance.loadObj(_sfxMainId, _sfxSubId, (_ATALObjResObj<GameObject> resObj) =>
            {
                OnSfxLoaded(resObj);

                if (null != _loadedCall)
                {
                    _loadedCall();
                }
            });
        }
        /// <summary>
        /// Turns a loaded resource into the template entry and pool for its key. Every failure
        /// after the null check stores null under the key, which stops later preloads from retrying
        /// and makes GetSfx report success with a null instance.
        /// </summary>
        private void OnSfxLoaded(_ATALObjResObj<GameObject> _resObj)
        {
            if (null == _resObj)
            {
                UnityEngine.Debug.LogError("Load sfx res obj is null!");
                return;
            }

            long index = GarvaFen.ALCommon.mergeInt(_resObj.mainId, _resObj.subId);

            // An earlier load for the same key may already have stored it; the newer result is
            // then ignored and no object is created.
            if (this._m_lSfxMap.ContainsKey(index))
            {
                return;
            }

            // The created object is registered in _m_alResObjList, so discard releases it.
            GameObject go = _resObj.createObj(_m_alResObjList, true);
            if (null == go)
            {
                this._m_lSfxMap[index] = null;
                return;
            }

            WCGSfxMono mono = go.GetComponent<WCGSfxMono>();

            if (null == mono)
            {
                UnityEngine.Debug.LogError("Sfx: " + _resObj.mainId + " - " + _resObj.subId + " GetComponent<WCGSfxMono> Error!");

                _resObj.discard();

                this._m_lSfxMap[index] = null;
                return;
            }

            this._m_lSfxMap[index] = mono;

            WCGSfxGoCache cache = null;
            // Pools are created only here, only for keys with a valid WCGSfxMono, and are never
            // replaced. A key whose template is null therefore has no pool.
            if (!this._m_dicSfxCache.TryGetValue(index, out cache))
            {
                // The pool receives the maneki root transform along with the ids and the merged
                // key.
                cache = new WCGSfxGoCache(_resObj.mainId, _resObj.subId, index, this._m_goRootGo.transform, 30, 1);
                this._m_dicSfxCache.Add(index, cache);
                if (mono == null) return;
                // The pool is seeded with the loaded template component.
                cache.init(mono);
            }
        }

        /// <summary>
        /// Only reads the template map and never loads. It returns true for any key that was ever
        /// processed, including failed loads stored as null, so callers must still null-check _go.
        /// </summary>
        public bool GetSfx(int _sfx_mainId,int _sfx_subId,out WCGSfxMono _go,bool _showTip = true)
        {
            _go = null;
            long sfxIndex = GarvaFen.ALCommon.mergeInt(_sfx_mainId, _sfx_subId);

            if (!this._m_lSfxMap.TryGetValue(sfxIndex, out _go))
            {
                if(_showTip) UnityEngine.Debug.LogError("特效资源不存在，请检查是否有打包 index:" + _sfx_mainId + " : " + _sfx_subId);
                return false;
            }

            return true;
        }

        /// <summary>  
        ///     获取特效缓存池中可用的特效实例对象  
        /// </summary>  
        public WCGSfxMono popCacheGo(int _mainId, int _subId, int _count = 1)
        {
            // Synchronous and load-free: it returns null for a key whose load has not finished or
            // failed, and also for an empty pool.
            long sfxIndex = GarvaFen.ALCommon.mergeInt(_mainId, _subId);

            WCGSfxGoCache cache = null;
            if (!this._m_dicSfxCache.TryGetValue(sfxIndex, out cache))
            {
                return null;
            }

            WCGSfxMono go = cache.popItem();

            if (null == go)
            {
                return null;
            }

            return go;
        }

        /// <summary>  
        /// 取缓存  
        /// </summary>  
        public WCGSfxMono popCacheGo(SLGGame.RefData.Sfx _ref)
        {
            // A row without SfxIndex has no effect to pool, so there is nothing to pop.
            if (_ref.SfxIndex == null)
            {
                return null;
            }

            long sfxIndex = GarvaFen.ALCommon.mergeInt(_ref.SfxIndex.Value.MainId, _ref.SfxIndex.Value.SubId);

            WCGSfxGoCache cache = null;
            if (!this._m_dicSfxCache.TryGetValue(sfxIndex, out cache))
            {
                return null;
            }

            WCGSfxMono go = cache.popItem();

            if (null == go)
            {
                return null;
            }

            return go;
        }

        /// <summary>  
        /// 尝试加载缓存  
        /// </summary>  
        public void tryLoadCacheGo(SLGGame.RefData.Sfx _ref, Action<WCGSfxMono> _delegate)
        {
            if (_ref.SfxIndex == null)
            {
                // Answering the delegate with null keeps callers such as PlaySfx on their callback
                // path even when the row names no effect.
                if (null != _delegate)
                {
                    _delegate(null);
                }
                
                return;
            }

            tryLoadCacheGo(_ref.SfxIndex.Value.MainId, _ref.SfxIndex.Value.SubId, _delegate);
        }

        /// <summary>
        /// A single retry flag shared by every tryLoadCacheGo call, whatever the ids. A value of 1
        /// marks the current call as the retry made after a preload.
        /// </summary>
        int tryTimes;
        
        /// <summary>  
        /// 尝试加载缓存  
        /// </summary>  
        public void tryLoadCacheGo(int _mainId, int _subId, Action<WCGSfxMono> _delegate)
        {
            // Trace for an unpooled key with tryTimes at 0: the method preloads, then the callback
            // sets tryTimes to 1 and calls back in. That retry either finds the pool (reset to 0,
            // then pop) or, if loading failed, resets the flag and answers null, so each request
            // causes at most one preload. For a key already marked loaded, preLoadSfx runs the
            // callback synchronously, so the retry happens inside this same call.
            long sfxIndex = GarvaFen.ALCommon.mergeInt(_mainId, _subId);

            WCGSfxGoCache cache = null;
            if (!this._m_dicSfxCache.TryGetValue(sfxIndex, out cache))
            {
                if (tryTimes > 0)
                {
                    tryTimes = 0;
                    if (null != _delegate)
                    {
                        _delegate(null);
                    }
                }
                else
                {
                    preLoadSfx(_mainId, _subId, () =>
                    {
                        tryTimes = 1;
                        tryLoadCacheGo(_mainId, _subId, _delegate);
                    });

                    return;
                }
            }
            else
            {
                // Cleared here so that the next missing key gets its own preload.
                tryTimes = 0;
            }

            if (cache == null)
            {
                if (null != _delegate)
                {
                    _delegate(null);
                }
                return;
            }
            
            // An existing but empty pool yields null here; no preload is tried in that case.
            WCGSfxMono go = cache.popItem();

            if (null == go)
            {
                if (null != _delegate)
                {
                    _delegate(null);
                }

                return;
            }

            if (null != _delegate)
            {
                _delegate(go);
            }
        }

        /// <summary>  
        /// 缓存池添加一个特效  
        /// </summary>  
        public void AddToCache(WCGGSfxIndex _sfxIndex, WCGSfxMono _sfxGo)
        {
            // Folds the ids the same way as everywhere else, so the instance lands back in its own
            // pool.
            AddToCache(GarvaFen.ALCommon.mergeInt(_sfxIndex.mainId, _sfxIndex.subId), _sfxGo);
        }

        public void AddToCache(long _mergeIndex, WCGSfxMono _sfxGo)
        {
            // Null instances and keys without a pool are dropped silently. This includes instances
            // whose pool was cleared by discard.
            if (null == _sfxGo || !this._m_dicSfxCache.ContainsKey(_mergeIndex))
            {
                return;
            }

            this._m_dicSfxCache[_mergeIndex].pushBackCacheItem(_sfxGo);
        }

        /// <summary>
        /// A pooled instance plays on the fast path. Otherwise placement waits for tryLoadCacheGo,
        /// and a null instance from it makes _playSfx do nothing. The lifetime comes from the row's
        /// Duration, not from _callTime.
        /// </summary>
        public void PlaySfx(Vector3 _pos,SLGGame.RefData.Sfx _sfxRef,Action<ManekiObj> _action = null, GameObject _parent = null, float _delay = 0f,float _callTime = 0f,Action _callBack = null)
        {
            if(null == _sfxRef.SfxIndex)
            {
                return;
            }

            var go = popCacheGo(_sfxRef);

            if (null == go)
            {
                tryLoadCacheGo(_sfxRef, (WCGSfxMono sfxMono) =>
                {
                    _playSfx(_pos, _sfxRef, sfxMono, _action, _parent, _delay, _callBack);
                });
            }
            else
            {
                _playSfx(_pos, _sfxRef, go, _action, _parent, _delay, _callBack);

            }
        }

        public void PlaySfx(Vector3 _pos, int _mainId,int _subId, Action<ManekiObj> _action = null, GameObject _parent = null, float _delay = 0f, float _callTime = 0f, Action _callBack = null)
        {
            // Same pop-then-load flow as the row overload but keyed by raw ids; the monitor timer
            // here comes from _callTime.
            var go = popCacheGo(_mainId, _subId);

            if (null == go)
            {
                tryLoadCacheGo(_mainId, _subId, (WCGSfxMono sfxMono) =>
                {
                    _playSfx(_pos,_mainId,_subId, sfxMono, _action, _parent, _delay, _callTime ,_callBack);
                });
            }
            else
            {
                _playSfx(_pos, _mainId, _subId, go, _action, _parent, _delay, _callTime,  _callBack);

            }
        }

        public void PlaySfxByMS(Vector3 _pos, int _mainId, int _subId, Action<ManekiObj> _action = null, GarvaFen.EALUIWndLayer layer = GarvaFen.EALUIWndLayer.GAME_WORLD_UI_NOOP, GameObject _parent = null, float _delay = 0f, float _callTime = 0f, float _offsetTime = 0f, Action _callBack = null)
        {
            // Adds a sort layer and a separate callback delay, _offsetTime, to the id-based flow.
            var go = popCacheGo(_mainId, _subId);

            if (null == go)
            {
                tryLoadCacheGo(_mainId, _subId, (WCGSfxMono sfxMono) =>
                {
                    _playSfxByMS(_pos, _mainId, _subId, sfxMono, _action, layer, _parent, _delay, _callTime, _offsetTime, _callBack);
                });
            }
            else
            {
                _playSfxByMS(_pos, _mainId, _subId, go, _action, layer, _parent, _delay, _callTime, _offsetTime, _callBack);

            }
        }

        private void _playSfx(Vector3 _pos, SLGGame.RefData.Sfx _sfxRef, WCGSfxMono sfxGo, Action<ManekiObj> _action = null, GameObject _parent = null, float _delay = 0f,Action _callBack = null)
        {
            if (null == _sfxRef.SfxIndex)
            {
                return;
            }

            if (null == sfxGo)
            {
                return;
            }
            ManekiObj sfxObj = null;
            // Everything inside runs after _delay through ALMonoTaskMgr. sfxObj exists only once
            // the task runs, so _action is the only way for a caller to get it.
            GarvaFen.ALMonoTaskMgr.instance.addMonoTask(new GarvaFen.ALCommonActionMonoTask(() =>
            {
                //先设置order
                sfxGo.setOrder(GarvaFen.EALUIWndLayer.GAME_WORLD_UI_NOOP);


                // The vector points from the camera to its focus. Dividing by its y leaves y at 1.
                // For example, a camera at (0,10,-10) focusing on the origin gives f = (0,-10,10),
                // and dividing by -10 gives (0,1,-1).
                Vector3 f = WCGCameraController.instance.curFocusPos - WCGCameraController.instance.cameraPostion;

                if (_parent != null)
                {
                    sfxGo.transform.parent = _parent.transform;
                }
                
                // When f.y is zero the division is skipped, avoiding a divide by zero, and the raw
                // vector is used as is.
                if (f.y != 0)
                {
                    f /= f.y;
                }

                //处理2D的特效
                if (_sfxRef.SfxType == SLGGame.RefData.EnumHeroModelType.MODEL_2D)
                {
                    // Moving by f * Sfx2dDeltaY raises the point by Sfx2dDeltaY along the line of
                    // sight. With f = (0,1,-1) and a delta of 2, the effect shifts by (0,2,-2),
                    // toward the camera in that view.
                    sfxGo.transform.position = _pos + f * _sfxRef.Sfx2dDeltaY;
                }
                else
                {
                    // This is a world position set after parenting, so the result does not depend
                    // on the parent's transform.
                    sfxGo.transform.position = _pos;
                }

                sfxObj = new ManekiObj(this, _sfxRef, sfxGo);
                sfxGo.setEnable();

                if (null != _action)
                {
                    _action(sfxObj);
                }

                // Duration is divided by 1000, so a value of 1500 becomes a task delay of 1.5. A
                // Duration of zero or less schedules no monitor at all.
                if (_sfxRef.Duration > 0)
                {
                    //如果不需要销毁且不需要看视屏的话，就不启动监视任务
                    GarvaFen.ALMonoTaskMgr.instance.addMonoTask(new WCGSfxMonitorTask(sfxObj, _callBack), _sfxRef.Duration / 1000.0f);
                }
            }), _delay);
        }

        /// <summary>
        /// Unlike the row overload, this one always uses _pos with no 2D offset and resets the
        /// scale to one. Its monitor delay is _callTime passed unchanged, not divided by 1000.
        /// </summary>
        private void _playSfx(Vector3 _pos,int _mainId,int _subId,WCGSfxMono sfxGo, Action<ManekiObj> _action = null, GameObject _parent = null, float _delay = 0f, float _callTime = 0f, Action _callBack = null)
        {
            if (null == sfxGo)
            {
                return;
            }
            ManekiObj sfxObj = null;
            GarvaFen.ALMonoTaskMgr.instance.addMonoTask(new GarvaFen.ALCommonActionMonoTask(() =>
            {
                //先设置order
                sfxGo.setOrder(GarvaFen.EALUIWndLayer.GAME_WORLD_UI_NOOP);


                Vector3 f = WCGCameraController.instance.curFocusPos - WCGCameraController.instance.cameraPostion;

                if (_parent != null)
                {
                    sfxGo.transform.parent = _parent.transform;
                }

                if (f.y != 0)
                {
                    f /= f.y;
                }

                sfxGo.transform.position = _pos;

                sfxGo.transform.localScale = Vector3.one;
                

                sfxObj = new ManekiObj(this, _mainId,_subId, sfxGo, false);
                sfxGo.setEnable();

                if (null != _action)
                {
                    _action(sfxObj);
                }

                if (_callTime > 0)
                {
                    GarvaFen.ALMonoTaskMgr.instance.addMonoTask(new WCGSfxMonitorTask(sfxObj, _callBack), _callTime);
                }
            }), _delay);
        }

        private void _playSfxByMS(Vector3 _pos, int _mainId, int _subId, WCGSfxMono sfxGo, Action<ManekiObj> _action = null,EALUIWndLayer layer = EALUIWndLayer.GAME_WORLD_UI_NOOP, GameObject _parent = null, float _delay = 0f, float _callTime = 0f, float _offsetTime = 0f, Action _callBack = null)
        {
            if (null == sfxGo)
            {
                return;
            }
            ManekiObj sfxObj = null;
            GarvaFen.ALMonoTaskMgr.instance.addMonoTask(new GarvaFen.ALCommonActionMonoTask(() =>
            {
                //先设置order
                sfxGo.setOrder(layer);


                Vector3 f = WCGCameraController.instance.curFocusPos - WCGCameraController.instance.cameraPostion;

                // With a parent, _pos is ignored and the instance sits at the parent's origin.
                // Without one, _pos is a world position.
                if (_parent != null)
                {
                    sfxGo.transform.SetParent(_parent.transform);
                    sfxGo.transform.localPosition = Vector3.zero;
                }
                else
                {
                    sfxGo.transform.position = _pos;
                }

                if (f.y != 0)
                {
                    f /= f.y;
                }

                sfxGo.transform.localScale = Vector3.one;

                sfxObj = new ManekiObj(this, _mainId, _subId, sfxGo, false);

                // Here _action runs before setEnable, whereas both _playSfx overloads enable the
                // instance first.
                if (_action != null)
                {
                    _action(sfxObj);
                }

                sfxGo.setEnable();

                // Both tasks are timed from this moment, so _callBack fires after _offsetTime
                // independently of _callTime. It is scheduled only when _callTime is positive, and
                // the monitor itself gets no callback.
                if(_callTime > 0)
                {
                    GarvaFen.ALMonoTaskMgr.instance.addMonoTask(new WCGSfxMonitorTask(sfxObj, null), _callTime );
                    GarvaFen.ALMonoTaskMgr.instance.addMonoTask(new GarvaFen.ALCommonActionMonoTask(_callBack), _offsetTime );
                }
            }), _delay);
        }

        /// <summary>  
        /// 获取节点  
        /// </summary>  
        Transform GetActorBone(WCGActorRace _race, string _name)
        {
            // Linear search of chgLayerList by exact name. The first match wins, null entries are
            // skipped, and null means no match.
            for (int i = 0; i < _race.chgLayerList.Count; i++)
            {
                if (_race.chgLayerList[i] != null && _race.chgLayerList[i].name == _name)
                {
                    return _race.chgLayerList[i].transform;
                }
            }


            return null;
        }

        public void PlaySfx(int _heroID,GameObject _heroGo,bool _inBattle,System.Action<ManekiObj> _action)
        {
            // Attaches every ActorEffect entry for the hero to its named bone. Entries not shown
            // in battle are skipped when _inBattle is set.
            SLGGame.RefData.ActorEffect ae = SLGGame.RefData.ActorEffectTable.ActorEffectsByKey(_heroID);

            //需要加载的特效总数
            for (int i = 0; i < ae.EffectLength; i++)
            {
                // The copy is needed because a C# for-loop variable is shared across iterations.
                // Callbacks that run after the loop would otherwise all see EffectLength.
                int index = i;
                //不需要显示在该场景的跳过
                if (_inBattle && !ae.ShowInBattle(i))
                {
                    continue;
                }

                // The callback runs immediately if the effect is already loaded, otherwise after
                // loading.
                preLoadSfx(ae.Effect(i).Value.MainId, ae.Effect(i).Value.SubId, delegate()
                {
                    try
                    {
                        WCGSfxMono sfxGo = popCacheGo(ae.Effect(index).Value.MainId, ae.Effect(index).Value.SubId, 1);
                        Transform transform = GetActorBone(_heroGo.GetComponent<WCGActorRace>(), ae.Parent(index));
                        if (transform != null)
                        {
                            sfxGo.transform.SetParent(transform);
                            // Position, rotation and scale from the table are all local to the
                            // matched bone.
                            sfxGo.transform.localPosition = new Vector3(ae.Position(index).Value.X, ae.Position(index).Value.Y, ae.Position(index).Value.Z);
                            sfxGo.transform.localEulerAngles = new Vector3(ae.Rotation(index).Value.X, ae.Rotation(index).Value.Y, ae.Rotation(index).Value.Z);
                            sfxGo.transform.localScale = new Vector3(ae.Scale(index).Value.X, ae.Scale(index).Value.Y, ae.Scale(index).Value.Z);
                        }
                        else
                        {
                            //事件特效表Parent填写错误未生成在目标上
                            UnityEngine.Debug.LogError(StringUtil.StringBuild("找不到角色特效所挂的根节点对象！请检查角色身上的WCGActorRace脚本的chgLayerList是否挂载正确！", StringUtil.StringBuild(_heroGo.name.Replace("(Clone)", string.Empty), "/", ae.Parent(index))));
                        }
                        // When no bone matched, the instance is still enabled wherever the pool
                        // left it.
                        sfxGo.setEnable();
                        ManekiObj sfxObj = new ManekiObj(this, ae.Effect(index).Value.MainId, ae.Effect(index).Value.SubId, sfxGo, false);

                        if (_action != null)
                        {
                            _action(sfxObj);
                        }

                    }
                    catch (System.Exception e)
                    {
                        // Any exception thrown during placement is logged with the two ids instead
                        // of escaping into the loader's callback.
                        UnityEngine.Debug.LogError(StringUtil.StringBuild("加载 ", ae.Effect(index).Value.MainId, " , ", ae.Effect(index).Value.SubId, " 资源时错误 : ", e.Message));
                    }
                });

            }
        }

        public void PlayNewSfx(int _heroID,GameObject _heroGo, System.Action<ManekiObj> _action)
        {
            // Variant for Spine SkeletonGraphic heroes: each SkeletonEffect entry is placed under
            // the hero and bound to its skeleton through BoneFollowerGraphic.
            if (null == _heroGo || !SLGGame.RefData.SkeletonEffectTable.ContainsKey(_heroID))
            {
                return;
            }

            // parent is captured once, before any load. Inside the callback, Unity's null
            // comparison on it and on _heroGo is true if the object was destroyed in the meantime.
            var parent = _heroGo.transform;

            SLGGame.RefData.SkeletonEffect ae = SLGGame.RefData.SkeletonEffectTable.SkeletonEffectsByKey(_heroID);

            for (int i = 0; i < ae.EffectLength; i++)
            {
                int index = i;

                preLoadSfx(ae.Effect(i).Value.MainId, ae.Effect(i).Value.SubId, delegate()
                {
                    try
                    {
                        // Loading can finish after the hero is gone, and the effect is then
                        // skipped.
                        if (null == _heroGo)
                        {
                            return;
                        }

                        WCGSfxMono sfxGo = popCacheGo(ae.Effect(index).Value.MainId, ae.Effect(index).Value.SubId, 1);

                        if (null == sfxGo)
                        {
                            return;
                        }

                        if (parent != null)
                        {

                            sfxGo.transform.SetParent(parent);
                            var _skeletonFllower = WCGCommon.AddMissingComponent < Spine.Unity.BoneFollowerGraphic >(sfxGo.transform);
                            // The follower is bound to the hero's SkeletonGraphic here; no bone is
                            // chosen in this method.
                            _skeletonFllower.skeletonGraphic = _heroGo.GetComponent<Spine.Unity.SkeletonGraphic>();

                            sfxGo.transform.localPosition = Vector3.zero;
                            sfxGo.transform.localScale = Vector3.one;
                        
                        }else
                        {
                            UnityEngine.Debug.LogError(StringUtil.StringBuild(_heroGo.name.Replace("(Clone)", string.Empty), "特效挂载错误 ： 找不到Go_Sfx"));
                        }

                        //处理下Idle特效
                        bool _isIdelOnly = false;
                        // An effect counts as idle-only when its own index appears in the IdleOnly
                        // list; for example, IdleOnly {2} marks only the third effect.
                        for (int idleIndex = 0; idleIndex < ae.IdleOnlyLength; idleIndex ++)
                        {
                            if (ae.IdleOnly(idleIndex) == index)
                            {
                                _isIdelOnly = true;
                                break;
                            }
                        }

                        // Every SkinnedMeshRenderer on the instance and its children gets the same
                        // sorting order, since GetComponentsInChildren includes the root object.
                        var renderList = sfxGo.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
                        if (renderList != null && renderList.Length > 0 )
                        {
                            for ( int iIndex = 0; iIndex < renderList.Length; iIndex++)
                            {
                                renderList[iIndex].sortingOrder = 26;
                            }
                        }

                        ManekiObj sfxObj = new ManekiObj(this, ae.Effect(index).Value.MainId, ae.Effect(index).Value.SubId, sfxGo, _isIdelOnly);
                    
                        // Instances that report IsRandomIdleSfx start stopped and are left for
                        // later control through the ManekiObj; all others play immediately.
                        if(sfxObj.IsRandomIdleSfx)
                        {
                            sfxObj.sfxMono.Stop();
                        }
                        else
                        {
                            sfxGo.setEnable();
                        }

                        if (_action != null)
                        {
                            _action(sfxObj);
                        }

                    }
                    catch (System.Exception e)
                    {
                        UnityEngine.Debug.LogError(StringUtil.StringBuild("加载 ",ae.Effect(index).Value.MainId, " , ", ae.Effect(index).Value.SubId, " 资源时错误 : ", e.Message));
                    }
                });

            }
        }

        public void discard()
        {
            // Releases every pool, forgets all templates and releases the resources created by
            // OnSfxLoaded. Afterwards every key must be preloaded again, and AddToCache ignores
            // instances from the old pools.
            foreach(WCGSfxGoCache cacheData in this._m_dicSfxCache.Values)
            {
                cacheData.discard();
            }

            this._m_dicSfxCache.Clear();
            this._m_lSfxMap.Clear();
            _m_alResObjList.discard();
        }
    }
}
