using GarvaFen;
using SLGBattle;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// State of the battle host: the running battle, the quick-run switch, the level being fought,
    /// and the lazily made roots and caches its views use.
    /// </summary>
    public partial class BattleControllerMono
    {
        // Level id of the battle the stage asked for; the stages set it before creating the battle.
        public int LevelId;
        private BattleController _m_BattleController;
        // Set each frame from the battle's skip flag: a skipped battle steps to its end in one call.
        private bool _quickRun;
        private ALResObjListContainer _m_actorPrefabListContainer;
        private Transform _m_actorViewRoot;
        private GameObject _m_sfxRootGo;
        private WCGPreLoadMgr _m_preLoadMgr;
    }
}
