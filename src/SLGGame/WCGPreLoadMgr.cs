/*
 * Preloads battle effect (sfx) prefabs and AI definitions and keeps them in dictionaries keyed by
 * ALCommon.mergeInt of a resource's main and sub ids. A load request goes through preLoadSfx to
 * WCGGSfxResCore; OnSfxLoaded then stores one template WCGSfxMono per key. preLoadCacheGo and
 * popCacheGo build a WCGSfxGoCache pool from that template, popCacheGo takes instances out of it
 * and PushBackCacheSfxItem puts them back. AI text is read from disk by _preLoadAI and parsed into
 * _m_dAIRefMap by __OnAILoaded. ClearCache empties every map and releases the objects held in
 * _m_alResObjList.
 */
namespace SLGGame
{
    using GarvaFen;
    using SLGBattle;
    using SLGGame.RefData;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using UnityEngine;
    using XLua;

    public partial class WCGPreLoadMgr
    {
        /// <summary>
        /// Read by GetModel, keyed by the merged main and sub id of a WCGModelIndex.
        /// </summary>
        private Dictionary<long, GameObject> _m_dModelMap;
        /// <summary>
        /// One instance pool per sfx key; preLoadCacheGo stores null here while the load is still
        /// pending.
        /// </summary>
        private Dictionary<long, WCGSfxGoCache> _m_dicSfxCache;
        /// <summary>
        /// Template component per loaded sfx key; a stored null marks a load whose object or
        /// WCGSfxMono could not be obtained, so a present key is not proof of a usable template.
        /// </summary>
        private Dictionary<long, WCGSfxMono> _m_lSfxMap;
        /// <summary>
        /// Parsed AI definitions by AI id; only the first successful parse per id is kept.
        /// </summary>
        private Dictionary<int, WCGMainAIRef> _m_dAIRefMap;
        /// <summary>
        /// Holds the objects created by OnSfxLoaded so that ClearCache can release them all in one
        /// discard call.
        /// </summary>
        private ALResObjListContainer _m_alResObjList = new ALResObjListContainer();
        private List<long> sfxList;

        public WCGPreLoadMgr()
        {
            this._m_dModelMap = new Dictionary<long, GameObject>();
            this._m_dAIRefMap = new Dictionary<int, WCGMainAIRef>();
            this._m_dicSfxCache = new Dictionary<long, WCGSfxGoCache>();
            this._m_lSfxMap = new Dictionary<long, WCGSfxMono>();
            this.sfxList = new List<long>();
        }

        /// <summary>
        /// Loads the hero skill flash sfx as a template only, with no pool, then pools the sfx rows
        /// from key 0x7d1 upward, stopping at the first key missing from SfxTable. The bound 0x7d0
        /// + 0x32 is exclusive, so keys 2001 through 2049 are tried, at most 49 rows.
        /// </summary>
        public void PreLoadGeneralSfx()
        {
            Sfx sfxRef = SfxTable.SfxsByKey(GeneralTable.Instance.HeroSkilllFlashSfx);
            this.preLoadSfx(sfxRef.SfxIndex.Value, null);
            int key = 0x7d1;
            while (key < 0x7d0 + 0x32)
            {
                if (!SfxTable.ContainsKey(key))
                {
                    return;
                }
                this.preLoadCacheGo(SfxTable.SfxsByKey(key));
                key++;
            }
        }

        /// <summary>
        /// The argument is the combined skill-and-level key built by LoadPlayerSkillSfx, used as a
        /// SkillActiveEffect key; the self and target sfx of that effect are both pooled.
        /// </summary>
        private void GetPlayerSkillSfx(int _skillID)
        {
            SkillActiveEffect effect = SkillActiveEffectTable.SkillActiveEffectsByKey(_skillID);
            for (int i = 0; i < effect.SelfSfxIdLength; i++)
            {
                Sfx cacheRef = SfxTable.SfxsByKey(effect.SelfSfxId(i));
                this.preLoadCacheGo(cacheRef);
            }
            for (int j = 0; j < effect.TargetSfxIdLength; j++)
            {
                Sfx sfx2 = SfxTable.SfxsByKey(effect.TargetSfxId(j));
                this.preLoadCacheGo(sfx2);
            }
        }

        /// <summary>
        /// Needs a current battle on BattleControllerMono with attack and defence info. Pools one
        /// fixed sfx row first, then the skill sfx of both sides.
        /// </summary>
        [DoNotToLua]
        public void PreLoadAllPlayerSkillSfx()
        {
            Sfx cacheRef = SfxTable.SfxsByKey(900001);
            this.preLoadCacheGo(cacheRef);
            this.PreLoadPlayerSkillSfx(SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Contexts.logic.battle.AttackInfo);
            this.PreLoadPlayerSkillSfx(SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Contexts.logic.battle.DefenceInfo);
        }

        private void LoadPlayerSkillSfx(int _skillID, int _skillLvl)
        {
            // Skill id and level share one key, e.g. skill 12 at level 3 gives 1203. The same key
            // is used for the AstrologyDoc and the SkillActiveEffect rows, and it stays unique
            // only while the level is below 100.
            int key = (_skillID * 100) + _skillLvl;
            AstrologyDoc doc = AstrologyDocTable.AstrologyDocsByKey(key);
            Sfx cacheRef = SfxTable.SfxsByKey(doc.AstrologySfx);
            this.preLoadCacheGo(cacheRef);
            this.GetPlayerSkillSfx(key);
        }

        private void PreLoadPlayerSkillSfx(PlayrerBattleInfo _battleInfo)
        {
            // A skill id of 0 marks an empty slot and loads nothing.
            if (_battleInfo.SkillOne != 0)
            {
                this.LoadPlayerSkillSfx(_battleInfo.SkillOne, _battleInfo.SkillOneLvl);
            }
            if (_battleInfo.SkillTwo != 0)
            {
                this.LoadPlayerSkillSfx(_battleInfo.SkillTwo, _battleInfo.SkillTwoLvl);
            }
        }

        /// <summary>
        /// Runs synchronously, and _loadedCall is invoked on each path, including failures. An id
        /// of 0 or less and an id already parsed return at once.
        /// </summary>
        [BlackList]
        protected internal void _preLoadAI(int _aiId, Action _loadedCall)
        {
            if (_aiId <= 0)
            {
                if (_loadedCall != null)
                {
                    _loadedCall();
                }
            }
            else if (this._m_dAIRefMap.ContainsKey(_aiId))
            {
                if (_loadedCall != null)
                {
                    _loadedCall();
                }
            }
            else
            {
                string path;
                StreamReader reader;
                string aiText;
                // With asset bundles enabled the file comes from the local patch folder without an
                // extension; otherwise it is read from the project's Resources export folder as a
                // .txt file.
                if (GarvaFen.ALSOGlobalSetting.Instance.isRefLoadAB)
                {
                    path = SLGGameResModule.instance._patchInfo.patchLocalFullPath + "/ai/ai_" + _aiId;
                }
                else
                {
                    path = Application.dataPath + "/Resources/build_res/__DLExport/AI/ai_" + _aiId + ".txt";
                }
                if (!File.Exists(path))
                {
                    // The callback is invoked before the error is logged, so callers continue even
                    // when the AI file is missing.
                    if (_loadedCall != null)
                    {
                        _loadedCall();
                    }
                    Debug.LogError("ai file not exist" + _aiId + " Error!");
                }
                else
                {
                    reader = new StreamReader(path);
                    if (reader == null)
                    {
                        if (_loadedCall != null)
                        {
                            _loadedCall();
                        }
                        Debug.LogError("read ai " + _aiId + " Error!");
                    }
                    else
                    {
                        // The whole file is read and parsed before the reader is closed. The
                        // callback below still runs if parsing threw, so callers must check
                        // _m_dAIRefMap rather than assume success.
                        aiText = reader.ReadToEnd();
                        this.__OnAILoaded(_aiId, aiText);
                        reader.Close();
                        reader.Dispose();
                        if (_loadedCall != null)
                        {
                            _loadedCall();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OnSfxLoaded runs before the caller's callback, so inside that callback GetSfx already
        /// finds the key (possibly holding null). Whether the callback runs now or later depends on
        /// WCGGSfxResCore.
        /// </summary>
        public void preLoadSfx(StructCommonResource _sfxIndex, Action<_ATALObjResObj<GameObject>> _loadedCall)
        {
            WCGGSfxResCore.instance.loadObj(_sfxIndex.MainId, _sfxIndex.SubId, delegate (_ATALObjResObj<GameObject> resObj) {
                this.OnSfxLoaded(resObj);
                if (_loadedCall != null)
                {
                    _loadedCall(resObj);
                }
            });
        }

        /// <summary>
        /// Same flow as the overload above, for callers with raw ids and a callback without
        /// arguments.
        /// </summary>
        [BlackList]
        public void preLoadSfx(int _mainId, int _subId, Action _loadedCall)
        {
            WCGGSfxResCore.instance.loadObj(_mainId, _subId, delegate (_ATALObjResObj<GameObject> resObj) {
                this.OnSfxLoaded(resObj);
                if (_loadedCall != null)
                {
                    _loadedCall();
                }
            });
        }

        /// <summary>
        /// Null text is ignored. If WCGMainAIRef.read throws, the exception is logged and the id
        /// stays absent, so a later _preLoadAI call reads the file again.
        /// </summary>
        [BlackList]
        private void __OnAILoaded(int _aiId, string _aiTxt)
        {
            WCGMainAIRef ref2;
            if (_aiTxt != null)
            {
                if (!this._m_dAIRefMap.ContainsKey(_aiId))
                {
                    try
                    {
                        ref2 = WCGMainAIRef.read(_aiTxt, _aiId);
                        this._m_dAIRefMap[_aiId] = ref2;
                    }
                    catch (Exception exception)
                    {
                        Debug.LogException(exception);
                    }
                }
            }
        }

        /// <summary>
        /// Only the first result per key creates an object; later loads of the same key leave the
        /// stored template untouched.
        /// </summary>
        private void OnSfxLoaded(_ATALObjResObj<GameObject> _resObj)
        {
            if (_resObj == null)
            {
                Debug.LogError("Load sfx res obj is null!");
            }
            else
            {
                long index = ALCommon.mergeInt(_resObj.mainId, _resObj.subId);
                if (!this._m_lSfxMap.ContainsKey(index))
                {
                    WCGSfxMono mono;
                    GameObject sfxObj = _resObj.createObj(this._m_alResObjList, true);
                    if (null == sfxObj)
                    {
                        // Null is stored instead of leaving the key out, so GetSfx reports the key
                        // as loaded and returns a null component.
                        this._m_lSfxMap[index] = null;
                    }
                    else
                    {
                        mono = sfxObj.GetComponent<WCGSfxMono>();
                        if (null == mono)
                        {
                            Debug.LogError(string.Concat(new object[] { "Sfx: ", _resObj.mainId, " - ", _resObj.subId, " GetComponent<WCGSfxMono> Error!" }));
                            // The created object lacks WCGSfxMono and is discarded at once rather
                            // than kept as a template.
                            _resObj.discard();
                            this._m_lSfxMap[index] = null;
                        }
                        else
                        {
                            this._m_lSfxMap[index] = mono;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pools are only dropped from the dictionary; the template objects they were built from
        /// are released through the container's discard.
        /// </summary>
        public void ClearCache()
        {
            this._m_dModelMap.Clear();
            this._m_dAIRefMap.Clear();
            this._m_lSfxMap.Clear();
            this._m_dicSfxCache.Clear();
            this._m_alResObjList.discard();
        }

        /// <summary>
        /// A null index gives null. A missing model is logged only when mainId is above 0 and _log
        /// is set; a mainId of 0 or less returns null silently.
        /// </summary>
        public GameObject GetModel(WCGModelIndex _modelIndex, bool _log = true)
        {
            if (_modelIndex == null)
            {
                return null;
            }
            long index = ALCommon.mergeInt(_modelIndex.mainId, _modelIndex.subId);
            GameObject model = null;
            this._m_dModelMap.TryGetValue(index, out model);
            if ((_modelIndex.mainId > 0) && (null == model))
            {
                if (_log)
                {
                    Debug.LogError(_modelIndex + "模型资源不存在");
                }
                return model;
            }
            return model;
        }

        /// <summary>
        /// Returns true whenever the key was stored, even if the stored template is null; false
        /// with an error log when the sfx was never loaded.
        /// </summary>
        public bool GetSfx(StructCommonResource _sfx, out WCGSfxMono _go)
        {
            _go = null;
            long index = ALCommon.mergeInt(_sfx.MainId, _sfx.SubId);
            if (!this._m_lSfxMap.TryGetValue(index, out _go))
            {
                Debug.LogError(string.Concat(new object[] { "特效资源不存在，请检查预加载是否有加载 index:", _sfx.MainId, "-", _sfx.SubId }));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the stored template itself, not an instance taken from a pool.
        /// </summary>
        public WCGSfxMono popCacheGo(int _mainID, int _subID)
        {
            long key = ALCommon.mergeInt(_mainID, _subID);
            if (!this._m_lSfxMap.ContainsKey(key))
            {
                Debug.LogError("没有预加载特效" + key);
                return null;
            }
            return this._m_lSfxMap[key];
        }

        /// <summary>
        /// Hands an instance back to its sfx's pool. When no pool exists for the key, or the key
        /// holds the pending null placeholder, the instance is neither pooled nor logged.
        /// </summary>
        public void PushBackCacheSfxItem(Sfx _sfx, WCGSfxMono _mono)
        {
            if (null == _sfx.SfxIndex)
            {
                Debug.LogError("回收特效出错");
            }
            else
            {
                if (null != _mono)
                {
                    StructCommonResource sfxIndex = _sfx.SfxIndex.Value;
                    int mainId = sfxIndex.MainId;
                    StructCommonResource resource2 = _sfx.SfxIndex.Value;
                    long key = ALCommon.mergeInt(mainId, resource2.SubId);
                    if (this._m_dicSfxCache.ContainsKey(key))
                    {
                        this._m_dicSfxCache[key].pushBackCacheItem(_mono);
                    }
                }
                else
                {
                    Debug.LogError("回收特效出错");
                }
            }
        }

        /// <summary>
        /// Builds the pool on first use. If no template is stored, a load is requested and checked
        /// once more right away, so this only succeeds when the load finishes within the preLoadSfx
        /// call; otherwise null is returned.
        /// </summary>
        public WCGSfxMono popCacheGo(Sfx _ref)
        {
            StructCommonResource resource;
            StructCommonResource resource2;
            long key;
            if (_ref.SfxIndex == null)
            {
                return null;
            }
            resource = _ref.SfxIndex.Value;
            resource2 = _ref.SfxIndex.Value;
            key = ALCommon.mergeInt(resource.MainId, resource2.SubId);
            WCGSfxGoCache cache = null;
            if (!this._m_dicSfxCache.TryGetValue(key, out cache))
            {
                WCGSfxMono mono;
                resource = _ref.SfxIndex.Value;
                if (!this.GetSfx(resource, out mono))
                {
                    resource = _ref.SfxIndex.Value;
                    this.preLoadSfx(resource, null);
                    resource = _ref.SfxIndex.Value;
                    if (!this.GetSfx(resource, out mono))
                    {
                        return null;
                    }
                }
                resource = _ref.SfxIndex.Value;
                int mainID = resource.MainId;
                resource2 = _ref.SfxIndex.Value;
                // The pool is parented under the battle controller's sfx root and sized by the
                // row's max and min cache counts.
                cache = new WCGSfxGoCache(mainID, resource2.SubId, key, SingletonMonoBehaviour<BattleControllerMono>.Instance.SfxRootGo.transform, _ref.MaxCacheCount, _ref.MinCacheCount);
                this._m_dicSfxCache.Add(key, cache);
                if (null == mono)
                {
                    return null;
                }
                cache.init(mono);
            }
            // A null here comes from the placeholder that preLoadCacheGo stores while its load is
            // pending, so null is returned until that load completes.
            if (cache == null)
            {
                return null;
            }
            WCGSfxMono mono3 = cache.popItem();
            if (null == mono3)
            {
                return null;
            }
            return mono3;
        }

        /// <summary>
        /// The null entry reserves the key so repeated calls do not request the same load again.
        /// The callback then replaces it with an initialised pool; if no template is found, the
        /// placeholder stays null and popCacheGo returns null for this key.
        /// </summary>
        public void preLoadCacheGo(Sfx _ref)
        {
            StructCommonResource resource = _ref.SfxIndex.Value;
            long sfxMergeIndex = ALCommon.mergeInt(resource.MainId, resource.SubId);
            WCGSfxGoCache cacheObj = null;
            if (!this._m_dicSfxCache.TryGetValue(sfxMergeIndex, out cacheObj))
            {
                this._m_dicSfxCache.Add(sfxMergeIndex, null);
                StructCommonResource resource2 = _ref.SfxIndex.Value;
                this.preLoadSfx(resource2, resObj => {
                    WCGSfxMono mono;
                    if (this.GetSfx(_ref.SfxIndex.Value, out mono))
                    {
                        StructCommonResource sfxIndex = _ref.SfxIndex.Value;
                        int mainID = sfxIndex.MainId;
                        StructCommonResource sfxIndex2 = _ref.SfxIndex.Value;
                        cacheObj = new WCGSfxGoCache(mainID, sfxIndex2.SubId, sfxMergeIndex, SingletonMonoBehaviour<BattleControllerMono>.Instance.SfxRootGo.transform, _ref.MaxCacheCount, _ref.MinCacheCount);
                        this._m_dicSfxCache[sfxMergeIndex] = cacheObj;
                        cacheObj.init(mono);
                    }
                    else
                    {
                        Debug.LogError("预加载失败");
                    }
                });
            }
        }

        /// <summary>
        /// Tracks whether the preload for one actor level is finished. Callbacks registered before
        /// completion are queued, and callbacks registered afterwards run immediately.
        /// </summary>
        [DoNotToLua]
        public class WCGPreloadActorInfo
        {
            private ActorLvl _m_alActorLevel;
            private Action _m_dDoneDelegate;
            private bool _m_bIsDone;

            public WCGPreloadActorInfo(ActorLvl _actorLvl)
            {
                this._m_alActorLevel = _actorLvl;
                this._m_dDoneDelegate = null;
                this._m_bIsDone = false;
            }

            public void regDoneDelegate(Action _done)
            {
                if (_done != null)
                {
                    if (this._m_bIsDone)
                    {
                        _done();
                    }
                    else
                    {
                        this._m_dDoneDelegate += _done;
                    }
                }
            }

            /// <summary>
            /// The flag is set before the queued callbacks run, so a callback that registers
            /// another one gets it run at once. The queue is not cleared, so a second setDone runs
            /// the same callbacks again.
            /// </summary>
            public void setDone()
            {
                this._m_bIsDone = true;
                if (this._m_dDoneDelegate != null)
                {
                    this._m_dDoneDelegate();
                }
            }

            public ActorLvl actorLevel
            {
                get
                {
                    return this._m_alActorLevel;
                }
            }

            public bool isDone
            {
                get
                {
                    return this._m_bIsDone;
                }
            }
        }
    }
}
