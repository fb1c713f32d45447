/*
 * Declares the service contracts the battle code uses to reach the outside: report serialization,
 * a fixed-point clock, actor and bullet views, JSON, logging, pathfinding and compression.
 * IServices bundles the report, view, time and input services with a random source and two utility
 * objects, so code that holds one IServices reaches all of them. Report work reports its outcome
 * through BattleReportProcessHandler callbacks that carry a success flag.
 */
using System;
using Entitas;
using TrueSync;

namespace SLGBattle
{
    /// <summary>
    /// SerializeData returns nothing and reports only through the callback, while both deserialize
    /// methods return a value and also take a callback, so a reader gets the outcome both ways.
    /// </summary>
    public interface IBattleReportService
    {
        void SerializeData(BattleRecord _data, BattleReportProcessHandler _callback);
        BattleRecord DeserializeData(string _rawData, BattleReportProcessHandler _callback);
        MailDataRecord DeserializeTeamData(string _rawData, BattleReportProcessHandler _callback);
    }

    /// <summary>
    /// Times are FP, TrueSync's fixed-point type; timeScale is the only writable member, while
    /// deltaTime and realTimeSinceStartup are read-only.
    /// </summary>
    public interface IBattleTimeService
    {
        FP timeScale
        {
            get;
            set;
        }

        FP deltaTime
        {
            get;
        }

        FP realTimeSinceStartup
        {
            get;
        }
    }

    /// <summary>
    /// Extending IInitializeSystem and ITearDownSystem lets an implementation sit in an Entitas
    /// Systems list and receive its Initialize and TearDown calls. Actors are addressed by uint
    /// instance ids and bullets by int ids, and some updates take the LogicEntity itself.
    /// </summary>
    public interface IGameView : IInitializeSystem, ITearDownSystem, ISystem
    {
        void ActorViewSetRotation(float _rotationY, uint _actorInstance);
        void PreloadActorSfxView(uint _actorInstId);
        void CleanSfxViewObj(uint _actorInstId);
        void CleanUniqueSfxViewObj(uint _actorInstId);
        void CreateActorView(uint _actorInstId);
        void DestroyActorView(uint _actorInstId);
        void Actor2DModeStateUpdate();
        void CreateLifeBarView(LogicEntity _e);
        void UpdateLifeBarPos(LogicEntity _logicEntity);
        void UpdateActorSp(LogicEntity _logicEntity, FP _sp);
        void UpdateActorHp(LogicEntity _logicEntity, FP _hp);
        void DestroyLifeBar(LogicEntity logicEntity);
        void UpdateActorViewPosition(LogicEntity logicEntity);
        void UpdateActorViewDirection(LogicEntity logicEntity);
        void UpdateBulletViewDirection(LogicEntity logicEntity);
        void UpdateBulletViewPosition(LogicEntity logicEntity);
        void CreateBulletView(BulletInstanceComponent _com);
        void DestroyBulletView(int _bulletInstId);
        void HideLifeBar(uint _instanceId);
        void WoundView(int DamageValue, uint AttackInstanceId, uint InjuredInstanceId, EWCGSpecialHurtTipType HurtTipType);

        int ActorCount
        {
            get;
        }

        void ActorHierarchyChg(uint _instanceID, int _layer, float _scale);
    }

    public interface IJsonService
    {
        string ToJson(object obj);
        T FromJson<T>(string json);
    }

    /// <summary>
    /// The Format variants take params object[] arguments, so callers pass values directly after
    /// the message.
    /// </summary>
    public interface ILogger
    {
        void SaveFpsLog(string _msg, string _name);
        void Log(string msg);
        void LogFormat(string msg, params object[] args);
        void LogError(string msg);
        void LogErrorFormat(string msg, params object[] args);
        void LogWarning(string msg);
        void LogWarningFormat(string msg, params object[] args);
        void LogException(Exception e);
        void Initialize();
    }

    /// <summary>
    /// Findpath receives the whole Entitas Contexts object rather than single entities, and
    /// Exception is a separate entry point for handing in a caught exception.
    /// </summary>
    public interface IPathFinding
    {
        void Findpath(Contexts _contexts);
        void Exception(Exception e);
    }

    /// <summary>
    /// Every member is a getter or a method, so callers can't swap a service through this
    /// interface.
    /// </summary>
    public interface IServices
    {
        IBattleReportService battleReportService
        {
            get;
        }

        IGameView gameViewService
        {
            get;
        }

        IBattleTimeService timeService
        {
            get;
        }

        Input.IInputService inputService
        {
            get;
        }

        long randSeed
        {
            get;
        }

        /// <summary>
        /// rand() returns long, the same type as randSeed; how its values follow from the seed is
        /// left to the implementation.
        /// </summary>
        long rand();

        BattleUtils BattleUtils
        {
            get;
        }

        SkillUtils SkillUtils
        {
            get;
        }
    }

    /// <summary>
    /// By signature these form two round trips: a string to compressed bytes and back, and bytes to
    /// compressed bytes and back.
    /// </summary>
    public interface IZipService
    {
        byte[] CompressString(string sourceString);
        byte[] Compress(byte[] _data);
        string DecompressString(byte[] zippedData);
        byte[] Decompress(byte[] zippedData);
    }
}
