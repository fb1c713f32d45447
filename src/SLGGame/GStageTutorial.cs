/*
 * Runs the tutorial stage as a lazily created singleton. Entering the stage resets the city and
 * world-map cameras, sets up the tutorial camera and input, then loads the tutorial 3D scene. When
 * that scene reports ready, a coroutine enters the tutorial map and UI, waits for the tutorial to
 * appear and for the loading screen to finish, marks the stage inited and fires the optional
 * enter-over callback. Loading progress is reported at 70% and then 90% along the way. Quitting
 * clears the input listener, the callback and the tutorial managers.
 */
using GameFramework;
using GarvaFen;
using SLGGame;

using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

namespace SLGGame
{
    public class GStageTutorial : _ATWCGBasicGameStage
    {
        // singleton
        static GStageTutorial _g_instance = new GStageTutorial();
        ALStepCounter _m_scStepCounter;
        /// <summary>
        /// Callback run once the stage finishes initialising; it is cleared on quit, so it must be
        /// set again before each entry.
        /// </summary>
        System.Action _m_dEnterOverDelegate;

        // singleton constructor
        protected GStageTutorial() : base()
        {
            _m_scStepCounter = new ALStepCounter();
        }

        /// <summary>
        /// Returns the instance built by the static initialiser, creating a new one only if the
        /// field has been set to null.
        /// </summary>
        public static GStageTutorial instance
        {
            get
            {
                if (_g_instance == null)
                {
                    _g_instance = new GStageTutorial();
                }

                return _g_instance;
            }
        }
        public override bool needCheckTutorial
        {
            get
            {
                return true;
            }
        }

        public override SLGStageType stageType
        {
            get
            {
                return SLGStageType.TUTORIAL;
            }
        }
        public System.Action enterOverDelegate
        {
            get { return _m_dEnterOverDelegate; }
            set { _m_dEnterOverDelegate = value; }
        }
        protected override void _onEnterStage()
        {
            _onEnterMainScene();
        }

        private void _onEnterMainScene()
        {
            EnterMainStageProgress.SetProgress(0.7f, "70%", "#createTheGame");

            zstring.IsNullOrEmpty(null);

            Singleton<CityBuildCameraControl>.instance.Clear();
            Singleton<WorldMapCameraControl>.instance.Clear();
            Singleton<TutorialMapCameraControl>.instance.Init(3f, 10f);
            // The tutorial reuses the world-map camera settings object rather than a
            // tutorial-specific one.
            WCGCameraController.instance.setCamera(SLGGameCommonInfo.instance.obj.worldMapCameraSettingInfo);
            float height = 9f;
            float tilt = 9f;
            float zoom = 9f;
            WCGCameraController.instance.setView(height, tilt, zoom);
            // Bounds the tutorial camera with the map's four points around the configured focus
            // position.
            Singleton<TutorialMapCameraControl>.instance.setCameraMapInfo(SLGGameCommonInfo.instance.obj.worldMapCameraSettingInfo.cameraFocusPosition, Singleton<TutorialMapMgr>.instance.GetFourPoint());
            Singleton<WCGInputListener>.instance.currentInput = new TutorialMapInputListener();
            
            WCGGSceneIndex _si = new WCGGSceneIndex();
            _si.mainId = 9;
            _si.subId = 9;
            // Scene entry is asynchronous: EnterMainSceneEnd runs when the scene reports inited,
            // or at once if the same main and sub id are already loaded.
            _ATWCGBasicTDScene<WCGGTDSceneTutorial>.instance.enterScene(_si, EnterMainSceneEnd);
        }

        private void EnterMainSceneEnd()
        {
            EnterMainStageProgress.SetProgress(0.9f, "90%", "#createTheGame");

            AlphaSprite.LastSpriteList = null;

            // Loading continues in a coroutine on the main MonoBehaviour because its steps must
            // wait across frames.
            _AALMonoMain.instance.StartCoroutine(LoadTutorialContent());
        }

        IEnumerator LoadTutorialContent()
        {
            Singleton<TutorialMapMgr>.instance.OnEnter();
            // Waits one frame between entering the map and starting the music and tutorial UI.
            yield return null;

            Singleton<PlayAudioMgr>.instance.playBackgroundMusic(10003);
            _ATWCGBasicUIScene<GUISceneTutorial>.instance.enterScene(SLGUIViewType.TUTORIAL, false);
            // Polls every frame until the tutorial addition scene has a current tutorial.
            while (_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.currentTutorial == null)
            {
                yield return null;
            }
            Singleton<TutorialMgr>.instance.HideTutorialWnd(false);
            EnterMainStageProgress.EnterMainStageDone();
            // While the loading screen is still finishing, the novice guide dialogue is kept
            // hidden each frame so it does not show over it.
            while (!_ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.ProgressComplete)
            {
                if (SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance.wnd != null && SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance.wnd.gameObject.activeSelf)
                {
                    ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance.wnd.gameObject, false);
                }
                yield return null;
            }
            if (_ATWCGBasicAdditionUIScene<WCGPUIAddSceneVersion>.instance.isEntered)
            {
                _ATWCGBasicAdditionUIScene<WCGPUIAddSceneVersion>.instance.quitScene();
            }
                      
            // The stage is marked inited and enterOverDelegate is invoked only after loading has
            // fully completed.
            _onStageInitStepDone();
            TransitionUtil.PlayerCloudSfx(false);
            yield return null;

            GameObject loginBG = (GarvaFen._AALMonoMain.instance as WCGMainCameraMono).loginBG;
            if (loginBG != null)
            {
                loginBG.SetActive(false);
            }
            // The map's post-stage step and the tutorial window run only after the login
            // background is hidden.
            Singleton<TutorialMapMgr>.instance.AfterStageDone();
            Singleton<TutorialMgr>.instance.ShowTutorialWnd(false, false);
        }

        protected override void _onQuitStage()
        {
            Singleton<WCGInputListener>.instance.currentInput = null;
            _m_dEnterOverDelegate = null;
            Singleton<TutorialMapCameraControl>.instance.Clear();
            Singleton<TutorialMapMgr>.instance.OnQuit();
            Singleton<TutorialMgr>.instance.Discard();

        }

        protected void _onStageInitStepDone()
        {
            setStageInited();

            if (_m_dEnterOverDelegate != null)
            {
                _m_dEnterOverDelegate();
            }
        }
    }
}
