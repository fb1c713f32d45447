/*
 * Builds and holds the battle's services. The constructor creates a seeded random generator and
 * the battle report, Unity view, time and input services for one set of contexts. The logging,
 * JSON and zip services are static and shared by every instance. Initialize registers this object
 * in the meta context, then initializes the logger and the view. TearDown tears down only the
 * view.
 */
using Entitas;
using SLGBattle.Input;

namespace SLGBattle
{
    public sealed class Services : IServices, IInitializeSystem, ITearDownSystem
    {
        private IBattleReportService m_BattleReportService;
        private IGameView m_GameViewService;
        private IBattleTimeService m_TimeService;
        private InputService m_InputService;
        BattleUtils _m_BattleUtils = new BattleUtils();
        SkillUtils _m_killUtils = new SkillUtils();
        private RandomGen m_RandomGen;
        private Contexts m_Contexts;
        /// <summary>
        /// Kept so randSeed returns the seed the generator was built from.
        /// </summary>
        private long m_randSeed;

        public static IZipService ZipService = new ZipService();

        public static ILogger Debug = new UnityLogger();
        public static IJsonService JsonService = new UnityJsonService();

        public Services(Contexts _contexts, long _randSeed)
        {
            m_Contexts = _contexts;
            m_randSeed = _randSeed;
            m_RandomGen = new RandomGen(_randSeed);
            m_BattleReportService = new ClientBattleReportService();
            m_GameViewService = new View.UnityGameView(m_Contexts);
            m_TimeService= new UnityTimeService();
            m_InputService = new InputService(m_Contexts);
        }

        public BattleUtils BattleUtils
        {
            get { return _m_BattleUtils; }
        }

        public SkillUtils SkillUtils
        {
            get { return _m_killUtils; }
        }

        public IBattleReportService battleReportService => this.m_BattleReportService;

        public IGameView gameViewService => this.m_GameViewService;
        public IBattleTimeService timeService => this.m_TimeService;

        public long randSeed
        {
            get { return this.m_randSeed; }
        }

        public IInputService inputService => this.m_InputService;

        public void Initialize()
        {
            // Must run before systems look services up through the meta context, since this is
            // where the object is registered.
            this.m_Contexts.meta.SetService(this);
            
            Debug.Initialize();

            this.m_GameViewService.Initialize();
            
        }

        /// <summary>
        /// Every caller draws from the one generator built from the seed, so the order of calls
        /// decides which value each caller receives.
        /// </summary>
        public long rand()
        {
            return m_RandomGen.Rand();
        }

        public void TearDown()
        {
            this.m_GameViewService.TearDown();
        }
    }
}
