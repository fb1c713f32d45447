/*
 * Battle test scene. Entering sets up a one-step counter whose completion calls setSceneInited.
 * When the battle window is not yet loaded, it shows the full-screen blood-bar window and queues
 * the battle and blood windows before loading all queued UI; the load callback adds the single
 * done step. A view change stores the new view, logs it and pushes the view's tutorial window if
 * one is mapped.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class WCGGUISceneTestBattle : _ATWCGBasicUIScene<WCGGUISceneTestBattle>
    {
        private SLGUIViewType _m_eViewType = SLGUIViewType.NONE;
        protected override void _onEnterScene()
        {
            // The total is one step, so the load-all callback adding its done step is what
            // completes the counter.
            GarvaFen.ALStepCounter test_stepCounter = new ALStepCounter();
            test_stepCounter.resetStepInfo();
            test_stepCounter.chgTotalStepCount(1);
            test_stepCounter.regAllDoneDelegate(setSceneInited);
            // When the battle window is already loaded nothing is queued, but loadAllObj still
            // runs and still completes the counter.
            if (!SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.isLoaded)
            {
                SLGBasicUIWnd<WCGGGUIWndBlood, WCGGGUIMonoBlood>.instance.showWnd(); //加载全屏血条
                SlgUIMgr.instance.AddInitUIObj(SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance);
                SlgUIMgr.instance.AddInitUIObj(SLGBasicUIWnd<WCGGGUIWndBlood, WCGGGUIMonoBlood>.instance);
            }
            SlgUIMgr.instance.loadAllObj(test_stepCounter.addDoneStepCount);
        }

        protected override void _onQuitScene()
        {
        }

        protected override void _onSceneInited()
        {
        }

        public override SLGUISceneType sceneType
        {
            get
            {
                return SLGUISceneType.BATTLE;
            }
        }

        public override SLGUIViewType viewType
        {
            get
            {
                return _m_eViewType;
            }
        }

        public override bool needCheckTutorial
        {
            get
            {
                return true;
            }
        }
        protected override void _onSceneCheckDone()
        {
        }

        /// <summary>
        /// A repeated view returns early, so it neither logs nor pushes the tutorial window again.
        /// </summary>
        protected override void _onEnterView(SLGUIViewType _viewType)
        {
            if (_m_eViewType == _viewType)
            {
                return;
            }
            _m_eViewType = _viewType;
            Debug.LogWarning(_m_eViewType);
            _refreshView();
        }
        /// <summary>
        /// Private and assigned nowhere in this class, so it stays false and _refreshView pushes
        /// the tutorial window whenever the view has one.
        /// </summary>
        private bool hasEnter;
        protected void _refreshView()
        {
            
            if(Singleton<TutorialMgr>.instance.ViewTypeToUIName.ContainsKey((int)_m_eViewType) && !hasEnter)
            {
                string tutorialUiName = Singleton<TutorialMgr>.instance.ViewTypeToUIName[(int)_m_eViewType];
                SlgUIMgr.instance.PushWindow(tutorialUiName);
            }
        }
    }
}
