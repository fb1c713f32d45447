/*
 * Drives entry into and exit from the main city stage through one shared instance. Entering sets
 * up the city camera and input, loads the main scene, then after one frame runs four loading steps
 * counted by an ALStepCounter: main city UI, world city data, the city map with its buildings, and
 * the external city view. When all four are done, an entry coming from login first waits for the
 * loading screen, and both paths end in _onStageInitStepDone, which marks the stage ready, may
 * prompt for a rename and fires enterOverDelegate. Quitting releases input, camera, buildings,
 * world map, windows, tutorial and the prefab cache.
 */
using System;
using System.Collections;
using FogSystem;
using GarvaFen;
using NetMessage;
using UnityEngine;

namespace SLGGame
{
    public class WCGGStageMain : _ATWCGBasicGameStage
    {
        static WCGGStageMain _g_instance = new WCGGStageMain();
        public static WCGGStageMain instance
        {
            get
            {
                if (null == _g_instance)
                    _g_instance = new WCGGStageMain();

                return _g_instance;
            }   
        }

        /// <summary>
        /// Counts the four loading steps of EnterMainSceneEnd and calls MainCityContentDone once
        /// all have reported.
        /// </summary>
        ALStepCounter _m_scStepCounter;
        Action _m_dEnterOverDelegate;
        /// <summary>
        /// When set, _onStageInitStepDone plays the cloud transition once and then clears the flag.
        /// </summary>
        public bool showCloud;

		private bool _m_fromLoginStage;		// 是否从登陆场景过来


		protected WCGGStageMain ()
		{
		    _m_scStepCounter = new ALStepCounter();
		}

		/// <summary>
		/// Must be called before the stage is entered; the flag lasts until _onStageInitStepDone
		/// clears it, so it affects only that one entry.
		/// </summary>
		public void FromLoginStage()
		{
			_m_fromLoginStage = true;
		}


		public override SLGStageType stageType { get { return SLGStageType.MAIN; } }
		public override bool needCheckTutorial { get { return true; } }


		/// <summary>
		/// Invoked at the end of _onStageInitStepDone and cleared on quit, so it has to be set
		/// again for each entry that needs it.
		/// </summary>
		public Action enterOverDelegate
        {
            get { return _m_dEnterOverDelegate; }
            set { _m_dEnterOverDelegate = value; }
        }

	    protected override void _onEnterStage ()
		{
			_onEnterMainScene();
		}


        /// <summary>
        /// Opens the input box prefilled with _initName and sends the confirmed name to
        /// CharacterMgr as a rename request.
        /// </summary>
        public void showRename(string _initName)
        {
            SLGBasicUIWnd<WCGPGUIWndInputBox, WCGPGUIMonoInputBox>.instance.loadAndShowWnd
                ("Enter your name：", "Confirm", _initName, (string newName) =>
                {
                    Singleton<CharacterMgr>.instance.RequestRename(newName);
                });
        }

		private void _onEnterMainScene()
		{
            Singleton<CityBuildCameraControl>.instance.Init(6, 10);
            WCGCameraController.instance.setCamera(SLGGameCommonInfo.instance.obj.mainCameraSettingInfo);
            Singleton<CityBuildCameraControl>.instance.setCameraMapInfo(SLGGameCommonInfo.instance.obj.mainCameraSettingInfo.cameraFocusPosition);
            Singleton<WCGInputListener>.instance.currentInput = new CityBuildInputListener();

            WCGGSceneIndex _sceneIndex = new WCGGSceneIndex();
			_sceneIndex.mainId = SLGGameCommonInfo.instance.obj.mainSceneIndex.mainId;
			_sceneIndex.subId = SLGGameCommonInfo.instance.obj.mainSceneIndex.subId;

			// Progress updates appear only on the first entry after login, rising to 70%, 80% and
			// 90% as loading moves on.
			if (_m_fromLoginStage)
			{
				EnterMainStageProgress.SetProgress(0.7f, "70%", "#createTheGame");
			}

			_ATWCGBasicTDScene<WCGGTDSceneMain>.instance.enterScene(_sceneIndex,
                delegate()
                {
					if (_m_fromLoginStage)
					{
						EnterMainStageProgress.SetProgress(0.8f, "80%", "#createTheGame");
					}
					// Started on _AALMonoMain because a coroutine needs a running MonoBehaviour to
					// host it.
					_AALMonoMain.instance.StartCoroutine(LoadMainStageContent());
                }, false);
		}

        IEnumerator LoadMainStageContent()
        {
            if (_m_fromLoginStage)
            {
                EnterMainStageProgress.SetProgress(0.9f, "90%", "#createTheGame");
            }

            // Waits one frame after the 90% update before the content steps begin.
            yield return null;

            EnterMainSceneEnd();
        }

		void EnterMainSceneEnd()
		{
            // The counter is reset, sized and given its done callback before any step is
            // registered. The total of 4 must match the four addDoneStepCount sources below: UI
            // init, world map, map load and external city.
            _m_scStepCounter.resetStepInfo();
		    _m_scStepCounter.chgTotalStepCount(4);
		    _m_scStepCounter.regAllDoneDelegate(MainCityContentDone);

            _ATWCGBasicUIScene<WCGGUISceneMain>.instance.enterScene(SLGUIViewType.MAINCITY, false);
			_ATWCGBasicUIScene<WCGGUISceneMain>.instance.regInitDelegate(_m_scStepCounter.addDoneStepCount);
			
			// If the world map has not been entered, the city load is requested and the step
			// counts at once; otherwise the step waits for WorldMapMgr's enterCallback.
			if (!Singleton<WorldMapMgr>.instance.isEnter)
			{
			    Singleton<WorldMapMgr>.instance.SendLoadWorldCity(-1, null);
			    _m_scStepCounter.addDoneStepCount();
			}
            else
            {
				Singleton<WorldMapMgr>.instance.enterCallback = _m_scStepCounter.addDoneStepCount;
			}

            Singleton<CityMapModel>.instance.LoadMap(() =>
            {
                // The step is counted even when InitBuilding throws, so loading still finishes
                // after the error message is shown.
                try
                {
                    CityBuildMgr.instance.InitBuilding();
                }
                catch (Exception e)
                {
                    Debug.LogError("初始化建筑物发生错误:" + e.Message);
                    CYNOTOMesMgr.instance.showOneBtnMes("Fatal error InitBuilding！", "Confirm");
                }

                _m_scStepCounter.addDoneStepCount();
            });

			Singleton<CityMapModel>.instance.ShowMainCityExternal(_m_scStepCounter.addDoneStepCount);
		}
        
		void MainCityContentDone()
        {
			// 如果从登陆场景过来
			if (_m_fromLoginStage)
			{
				_AALMonoMain.instance.StartCoroutine(WaitforLoadingDone());
            }
			else
			{
                _onStageInitStepDone();
            }
		}

		IEnumerator WaitforLoadingDone()
		{
			Singleton<TutorialMgr>.instance.HideTutorialWnd();
            
			EnterMainStageProgress.EnterMainStageDone();

			// Polls once per frame until the loading overlay reports complete, turning off the
			// novice guide dialogue whenever it is active.
			while (false == _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.ProgressComplete)
			{
                // 隐藏新手引导剧情
                if (null != SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance.wnd &&
                    SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance.wnd.gameObject.activeSelf)
                    ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance.wnd.gameObject, false);

				yield return null;
			}

		    if (_ATWCGBasicAdditionUIScene<WCGPUIAddSceneVersion>.instance.isEntered)
		        _ATWCGBasicAdditionUIScene<WCGPUIAddSceneVersion>.instance.quitScene();

            // Stage initialisation finishes one frame before the login background is hidden and
            // the tutorial window returns.
            _onStageInitStepDone();

            yield return null;

            var cam = _AALMonoMain.instance as WCGMainCameraMono;

            GameObject bg = cam.loginBG;
            if (bg != null)
                bg.SetActive(false);

            Singleton<TutorialMgr>.instance.ShowTutorialWnd();

            // 新手+后台下载中
		    if (Singleton<CharacterMgr>.instance.IsNewBird && ALSOGlobalSetting.Instance.isBackgroundDownload)
		    {
		        // Background download progress is reported as a percentage with two decimals, so
		        // 0.4567 becomes "45.67%".
		        string progress = (SingletonMonoBehaviour<BackgroundDownloadMgr>.Instance.Progress * 100).ToString("F2") + "%";
                Debug.LogFormat("新手第一次进入主城, 记录后台下载进度 {0}", progress);

		        long _playerId = Singleton<CharacterMgr>.instance.PlayerId;

		        WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(_playerId.ToString(), EWCGMivitoPHPEventIndex.BackGroundDownload_2, progress);
		    }
        }

        /// <summary>
        /// Undoes what _onEnterMainScene and EnterMainSceneEnd set up, and drops enterOverDelegate
        /// as well.
        /// </summary>
        protected override void _onQuitStage()
        {
            // clear input listener
            Singleton<WCGInputListener>.instance.currentInput = null;
			// release
			_m_dEnterOverDelegate = null;
            Singleton<CityBuildCameraControl>.instance.Clear();
			CityBuildMgr.instance.Release();
		    Singleton<WorldMapMgr>.instance.OnDiscard();

            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.discard();
            Singleton<TutorialMgr>.instance.Discard();

            PrefabCacheMgr.instance.discard();
        }

        protected void _onStageInitStepDone()
        {
            // Clearing the login flag makes later entries skip the loading-screen wait. After
            // setStageInited, a player name starting with '@' opens the rename box with an empty
            // field; an empty name gives IndexOf -1 and no prompt.
            _m_fromLoginStage = false;
			setStageInited();

			//---check rename
			if (0 == Singleton<CharacterMgr>.instance.PlayerName.IndexOf('@'))
				showRename(string.Empty);

			Singleton<OtherPlayerCityBuildingMgr>.instance.needRefreshTop = true;

            if (showCloud)
            {
                TransitionUtil.PlayerCloudSfx(false);
                showCloud = false;
            }

            // Runs last, after the rename and cloud handling.
            if (null != _m_dEnterOverDelegate)
				_m_dEnterOverDelegate();
		}
    }
}
