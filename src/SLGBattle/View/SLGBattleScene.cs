/*
 * Runs the battle UI scene. EnterScene has the battle scene singleton load a scene index. Its
 * callback runs the caller's delegate, enters the test battle UI scene if needed, then enters this
 * scene in the BATTLE view. The chosen view type is stored in _m_eViewType, which _refreshView
 * reads to push the tutorial window mapped to that view.
 */
using SLGGame;

namespace SLGBattle.View
{
    public class SLGBattleScene : _ATWCGBasicUIScene<SLGBattleScene>
    {
        WCGGSceneIndex _m_siSceneIndex;
        SLGUIViewType _m_eViewType;
        /// <summary>
        /// When true, _refreshView pushes no tutorial window; each enterScene(view, hasEnter) call
        /// sets it again.
        /// </summary>
        bool hasEnter = false; 

        protected override void _onEnterScene()
        {
            setSceneInited();
        }

        protected override void _onSceneInited()
        {
            _refreshView();
        }

        protected override void _onQuitScene()
        {
            // Only the scene index is cleared, so a later enterScene with NONE reuses the last
            // view type.
            _m_siSceneIndex = null;
        }

        System.Action<float> _progressDelegate;
        protected void _refreshView()
        {
            // The window is pushed only when the tutorial manager maps this view type to a UI
            // name.
            if(Singleton<TutorialMgr>.instance.ViewTypeToUIName.ContainsKey((int)_m_eViewType) && !hasEnter)
            {
                var name = Singleton<TutorialMgr>.instance.ViewTypeToUIName[(int)_m_eViewType];
                SlgUIMgr.instance.PushWindow(name);
            }
         
            UnityEngine.Debug.LogWarning(_m_eViewType);
        }

        public override SLGUISceneType sceneType { get { return SLGUISceneType.BATTLE; } }

        public override SLGUIViewType viewType { get { return _m_eViewType; } }

        public override bool needCheckTutorial { get { return true; } }

        public void enterScene(SLGUIViewType _viewType, bool _hasEnter = false)
        {
            // With nothing stored, enterScene(NONE) ends up with BATTLE.
            if (_viewType == SLGUIViewType.NONE)
            {
                _viewType = _m_eViewType;
            }

            if (_viewType == SLGUIViewType.NONE)
            {
                _viewType = SLGUIViewType.BATTLE;
            }

            hasEnter = _hasEnter;

            // An entered scene only switches view; otherwise the view is stored before entry so
            // the refresh sees it.
            if (isEntered)
            {
                enterView(_viewType);
            }
            else
            {
                _m_eViewType = _viewType;
                enterScene();
            }
        }

        protected override void _onEnterView(SLGUIViewType _viewType)
        {
            // Re-entering the current view does nothing, so its tutorial window is not pushed
            // twice.
            if (_m_eViewType == _viewType)
            {
                return;
            }

            _m_eViewType = _viewType;
            _refreshView();
        }

        protected override void _onSceneCheckDone()
        {

        }

        public void EnterScene(WCGGSceneIndex sceneIndex, System.Action initedDelegate, System.Action<float> processDelegate)
        {
            _progressDelegate = processDelegate;
            _m_siSceneIndex = sceneIndex;
            WCGGTDSceneBattle.instance.enterScene(sceneIndex, () => EnterSceneDone(initedDelegate), true);
        }

        void EnterSceneDone(System.Action _action)
        {
            if (_action != null)
            {
                _action();
            }

            // The test battle UI scene is entered only if it is not already entered.
            if (!WCGGUISceneTestBattle.instance.isEntered)
            {
                WCGGUISceneTestBattle.instance.enterScene();
            }

            enterScene(SLGUIViewType.BATTLE);
        }

        protected void _OnSceneLoaded(GarvaFen.ALSceneInfo _sceneInfo)
        {
            setSceneInited();
        }
    }
}
