/*
 * Holds the current BattleController in a component that survives scene loads, steps it every
 * frame and tears it down. The seignior, guild and level Create methods first run the full
 * DestroyBattle on any existing battle, then build a fresh controller. The two replay methods
 * instead reuse whatever controller is present. Update copies the battle's skip flag into
 * _quickRun, and each Create method passes the negation of _quickRun to the new battle. The actor
 * prefab container, view roots and preload manager are built on first use and shared across
 * battles. DestroyBattle empties the container and the cache but keeps the objects.
 */
using System;
using UnityEngine;
using SLGBattle;
using GarvaFen;
using SLGGameResource;
using SCGGameConst;
using SLGGame.RefData;
using XLua;
using ExcelConfig;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public partial class BattleControllerMono : SingletonMonoBehaviour<BattleControllerMono>
    {
        // Camera that draws battle effects; set by the battle stage from the main camera.
        public Camera effectCamera;
        // Plane that darkens the field while a hero's skill plays; set by the battle stage from the main camera.
        public GameObject maskPlane;
        /// <summary>
        /// Sets LevelId to 2 when the component object is constructed, before Awake runs.
        /// </summary>
        public BattleControllerMono()
        {
            LevelId = 2;
        }

        public BattleController CurrentBattle
        {
            get { return _m_BattleController; }
        }

        /// <summary>
        /// While a battle runs, Update overwrites this from the battle's skip flag every frame, so
        /// a value set from outside only matters until then. The Create methods read it when a
        /// battle starts.
        /// </summary>
        public bool QuickRun
        {
            get { return _quickRun; }
            set { _quickRun = value; }
        }

        /// <summary>
        /// Built once and kept. DestroyBattle calls discard on it but does not null it, so later
        /// battles get the same container.
        /// </summary>
        public ALResObjListContainer BattleActorPrefabListContainer
        {
            get
            {
                if (null == _m_actorPrefabListContainer)
                {
                    _m_actorPrefabListContainer = new ALResObjListContainer();
                }

                return _m_actorPrefabListContainer;
            }
        }

        /// <summary>
        /// Created with no parent on first read. After a scene load destroys it, Unity's null check
        /// reports null and a new root is made.
        /// </summary>
        public Transform ActorViewRoot
        {
            get
            {
                if (null == _m_actorViewRoot)
                {
                    _m_actorViewRoot = new GameObject("Actor Views").transform;
                }

                return _m_actorViewRoot;
            }
        }

        /// <summary>
        /// Follows the same rule as ActorViewRoot: it is made at the scene root and rebuilt if a
        /// scene load has destroyed it.
        /// </summary>
        public GameObject SfxRootGo
        {
            get
            {
                if (null == _m_sfxRootGo)
                {
                    _m_sfxRootGo = new GameObject("Sfx Views");
                }

                return _m_sfxRootGo;
            }
        }

        public WCGPreLoadMgr PreLoadMgr
        {
            get
            {
                if (null == _m_preLoadMgr)
                {
                    _m_preLoadMgr = new WCGPreLoadMgr();
                }

                return _m_preLoadMgr;
            }
        }

        protected override void Awake()
        {
            base.Awake();
            // Keeps this component and the battle it holds alive across scene loads.
            DontDestroyOnLoad(this);
        }

        void Start()
        {
            ManekiMgr.instance.InitPreLoadSfx();
        }

        /// <summary>
        /// Steps the battle only when one exists, it is not paused and the time scale is non-zero.
        /// A time scale of 0 therefore freezes battle logic too.
        /// </summary>
        void Update()
        {
            if (null == _m_BattleController)
            {
                return;
            }

            if (_m_BattleController.IsPause)
            {
                return;
            }

            if (0 == Time.timeScale)
            {
                return;
            }

            // The skip flag is copied before stepping, so the QuickRun getter and the mode passed
            // to Update agree.
            _quickRun = _m_BattleController.IsSkip;
            _m_BattleController.Update(_quickRun);
        }

        /// <summary>
        /// Only the battle itself is destroyed here. The container discard, cache clear and
        /// ManekiMgr discard done by DestroyBattle are not run.
        /// </summary>
        void OnDestroy()
        {
            if (null != _m_BattleController)
            {
                _m_BattleController.DestroyBattle();
            }
        }

        /// <summary>
        /// Runs in this order: discard actor prefabs, destroy and drop the battle, clear the
        /// preload cache, then discard ManekiMgr. Setting the controller to null makes Update idle
        /// until a new battle is created.
        /// </summary>
        public void DestroyBattle()
        {
            if(null != _m_actorPrefabListContainer)
            {
                _m_actorPrefabListContainer.discard();
            }

            if (null != _m_BattleController)
            {
                _m_BattleController.DestroyBattle();
                _m_BattleController = null;
            }

            if (null != _m_preLoadMgr)
            {
                _m_preLoadMgr.ClearCache();
            }
            ManekiMgr.instance.discard();
        }

        /// <summary>
        /// Both branches end with a new controller. The first branch also clears the caches through
        /// DestroyBattle before building it.
        /// </summary>
        public void CreateSeigniorBattle(int _myTeamIndex, CityMap _cityMap)
        {
            if (null != _m_BattleController)
            {
                DestroyBattle();
                _m_BattleController = new BattleController();
            }
            else
            {
                _m_BattleController = new BattleController();
            }

            // Seignior and guild battles use the fixed seed 42, while level battles draw a random
            // one.
            _m_BattleController.CreateSeigniorBattle(_myTeamIndex, _cityMap, !_quickRun, 42);
        }

        public void CreateGuildBattle(Int32 _myTeamID, Int32 _enemyTeamID)
        {
            if (null != _m_BattleController)
            {
                DestroyBattle();
                _m_BattleController = new BattleController();
            }
            else
            {
                _m_BattleController = new BattleController();
            }
                
            _m_BattleController.CreateGuildBattle(_myTeamID, _enemyTeamID, !_quickRun, 42);
        }

        public void CreateLevelBattle(int _stageID, int _teamID)
        {
            if (null != _m_BattleController)
            {
                DestroyBattle();
                _m_BattleController = new BattleController();
            }
            else
            {
                _m_BattleController = new BattleController();
            }

            // Integer Random.Range excludes its maximum, so the seed lies in 0 to 99.
            int _seed = UnityEngine.Random.Range(0, 100);
            _m_BattleController.CreateLevelBattle(_stageID, _teamID, !_quickRun, _seed);
        }

        /// <summary>
        /// A replay keeps any existing controller without destroying it. The fast-load variant
        /// below differs only in passing true.
        /// </summary>
        public void CreateBattleRecord(BattleRecord _data)
        {
            if(null == _m_BattleController)
            {
                _m_BattleController = new BattleController();
            }

            _m_BattleController.CreateBattleReplay(_data, false);
        }

        public void CreateFastLoadBattleRecord(BattleRecord _data)
        {
            if(null == _m_BattleController)
            {
                _m_BattleController = new BattleController();
            }

            _m_BattleController.CreateBattleReplay(_data, true);
        }

        public void ChangeTimeScale(float _timeScale)
        {
            if (_m_BattleController == null)
                return;

            // Converts the float to TrueSync.FP for the battle's time service. Nothing happens
            // when no battle exists.
            _m_BattleController.Contexts.meta.service.I.timeService.timeScale = (TrueSync.FP)_timeScale;
        }
    }
}
