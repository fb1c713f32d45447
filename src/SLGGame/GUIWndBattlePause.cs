/*
 * Pause dialog for battles. ShowWnd records the level and the stage that was running, freezes
 * battle time through SetTimeScale and pauses all sound; Back restores the speed from settings and
 * resumes sound. Quit resets time to 1, queues a handler on the main stage's enter-over event,
 * then shows the loading scene and enters the main stage. When that event fires, the handler
 * closes the loading scene and opens the screen that matches the recorded stage type.
 */
using UnityEngine;

using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndBattlePause : SLGBasicUIWnd<GUIWndBattlePause, GUIMonoBattlePause>
    {
        /// <summary>
        /// Places the window on the ADDITION layer. The asset path, object name and resource module
        /// below tell the base class where to load its view from.
        /// </summary>
        public GUIWndBattlePause() : base(EALUIWndLayer.ADDITION) { }

        protected override string _monoAssetPath { get { return GUIMonoBattlePause.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoBattlePause.objName; } }
        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnBack, BtnBackOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnQuit, BtnQuitOnClick);
        }
        
        protected override void _onShowWnd()
        {
			
        }

        protected override void _onHideWnd()
        {
            
        }

        protected override void _onReset()
        {

        }

        protected override void _onDiscard()
        {
            
        }

        /// <summary>
        /// Quit's handler reads the level ID and stage type later, after leaving the battle, to
        /// pick the screen to reopen.
        /// </summary>
        public void ShowWnd(int _levelID)
        {
            showWnd();
            _m_LevelID = _levelID;
            _m_OldStageType = _ATWCGBasicGameStage.curWCGGameStageType;
            SetTimeScale(0f);
            Singleton<PlayAudioMgr>.instance.PauseALLSound();
        }

        /// <summary>
        /// Both the battle input service and Unity's Time.timeScale get the value, but only when a
        /// battle controller exists; with none, nothing changes, Time.timeScale included.
        /// </summary>
        void SetTimeScale(float _scale)
        {
            if (SingletonMonoBehaviour<BattleControllerMono>.IsValid())
            {
                SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Services.inputService.OnTimeScaleChange(_scale);
                Time.timeScale = _scale;
            }
        }

        #region private
        void BtnBackOnClick(GameObject _go)
        {
            // Resumes at the player's chosen battle speed rather than 1, so a setting of 2
            // restores double speed.
            SetTimeScale(Singleton<SettingMgr>.instance.battleSpeed);
            hideWnd();
            Singleton<PlayAudioMgr>.instance.RestartALLSound();
        }

        /// <summary>
        /// Arena return path: opens the arena bronze window once the rank list request calls back.
        /// </summary>
        void GetRankListInfoCallBack()
        {
            SLGBasicUIWnd<GUIWndArenaBronze,GUIMonoArenaBronze>.instance.showWnd();
        }

        void BtnQuitOnClick(GameObject _go)
        {
            // Normal speed is restored before leaving so the next stage does not start frozen at
            // the paused scale of 0.
            SetTimeScale(1f);
            // The handler is added before enterStage is called, so it is in place when the stage
            // reports that entering is over.
            WCGGStageMain.instance.enterOverDelegate += () =>
            {
                _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.quitScene();
                // Stage types other than the four listed open no screen, leaving only the main
                // stage once the loading scene closes.
                switch (_m_OldStageType)
                {
                    // Battle return: reopens the chapter at the level, then that level's dungeon
                    // info built from its level document.
                    case SLGStageType.BATTLE:
                        var _levelDoc = RefData.LevelDocTable.LevelDocsByKey(_m_LevelID);
                        SLGBasicUIWnd<GUIWndChapter, GUIMonoChapter>.instance.OpenWndByLevelID(_m_LevelID);
                        SLGBasicUIWnd<GUIWndDungeonInfo, GUIMonoDungeonInfo>.instance.OpenLevelWnd(_levelDoc);
                        break;
                    case SLGStageType.ARENA:
                        Singleton<ArenaMgr>.instance.GetRankListInfo(GetRankListInfoCallBack);
                        break;
                    case SLGStageType.BATTLEREPLAY:
                        SLGBasicUIWnd<GUIWndMailBattleRecord, GUIMonoMailBattleRecord>.instance.BattleBackOpenWnd();
                        break;
                    // Territory return: looks up the city map for the current seignior map ID and
                    // reopens its lock-challenge window.
                    case SLGStageType.SEIGNIOR:
                        var _CityRef = RefData.CityMapTable.CityMapsByKey(Singleton<LevelMgr>.instance.CurSeigniorMapID);
                        SLGBasicUIWnd<GuiWndTerritoryLockChallenge, GuiMonoTerritoryLockChallenge>.instance.OpenWnd(_CityRef);
                        break;
                }
            };
            _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.enterScene();
            WCGGStageMain.instance.enterStage();
        }
        /// <summary>
        /// Performs the same close-loading-and-reopen steps as Quit's handler, but at once, without
        /// entering the main stage.
        /// </summary>
        void ReturnToPreviousStage()
        {
            _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.quitScene();
            switch (_m_OldStageType)
            {
                case SLGStageType.BATTLE:
                    var _levelDoc = RefData.LevelDocTable.LevelDocsByKey(_m_LevelID);
                    SLGBasicUIWnd<GUIWndChapter, GUIMonoChapter>.instance.OpenWndByLevelID(_m_LevelID);
                    SLGBasicUIWnd<GUIWndDungeonInfo, GUIMonoDungeonInfo>.instance.OpenLevelWnd(_levelDoc);
                    break;
                case SLGStageType.ARENA:
                    Singleton<ArenaMgr>.instance.GetRankListInfo(GetRankListInfoCallBack);
                    break;
                case SLGStageType.BATTLEREPLAY:
                    SLGBasicUIWnd<GUIWndMailBattleRecord, GUIMonoMailBattleRecord>.instance.BattleBackOpenWnd();
                    break;
                case SLGStageType.SEIGNIOR:
                    var _CityRef = RefData.CityMapTable.CityMapsByKey(Singleton<LevelMgr>.instance.CurSeigniorMapID);
                    SLGBasicUIWnd<GuiWndTerritoryLockChallenge, GuiMonoTerritoryLockChallenge>.instance.OpenWnd(_CityRef);
                    break;
            }
        }
        #endregion
    }
}
