/*
 * A singleton UI scene that shows tutorial views. enterScene picks a view type, falling back to
 * the stored one and then to TUTORIAL. If the scene is already entered it switches view; otherwise
 * it stores the view and enters. On entry it registers the novice-guide dialogue window and marks
 * the scene initialized once all objects load. Initialization and later view changes push the
 * window that TutorialMgr maps to the current view, unless the last enterScene call passed
 * _hasEnter as true.
 */
using SLGBattle;
using UnityEngine;
using GarvaFen;
using XLua;

namespace SLGGame
{
    public class GUISceneTutorial : _ATWCGBasicUIScene<GUISceneTutorial>
    {
        private SLGUIViewType _m_eViewType = SLGUIViewType.NONE;
        public override SLGUISceneType sceneType
        {
            get { return SLGUISceneType.TUTORIAL; }
        }

        public override SLGUIViewType viewType
        {
            get { return _m_eViewType; }
        }
        public override bool needCheckTutorial
        {
            get { return true; }
        }

        /// <summary>
        /// Set on every enterScene call; when true, _refreshView pushes no window for the view.
        /// </summary>
        bool hasEnter = false;
        public void enterScene(SLGUIViewType _viewType, bool _hasEnter = false)
        {
            if (_viewType == SLGUIViewType.NONE)
            {
                _viewType = _m_eViewType;
            }
            if (_viewType == SLGUIViewType.NONE)
            {
                _viewType = SLGUIViewType.TUTORIAL;
            }
            hasEnter = _hasEnter;

            // When already entered, enterView handles the switch. Otherwise the type is stored
            // before entering, so _refreshView at init reads it.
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

        protected override void _onEnterScene()
        {
            SlgUIMgr.instance.AddInitUIObj(SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance);
            SlgUIMgr.instance.loadAllObj(setSceneInited);
        }

        protected override void _onSceneInited()
        {
            _refreshView();
        }

        protected override void _onQuitScene()
        {
        }

        protected void _refreshView()
        {
            // A window is pushed only when the view type has an entry in the map and hasEnter is
            // false; a view with no entry pushes nothing.
            if (Singleton<TutorialMgr>.instance.ViewTypeToUIName.ContainsKey((int)_m_eViewType) && !hasEnter)
            {
                string name = Singleton<TutorialMgr>.instance.ViewTypeToUIName[(int)_m_eViewType];
                SlgUIMgr.instance.PushWindow(name);
            }
        }

        protected override void _onEnterView(SLGUIViewType _viewType)
        {
            // Asking for the view already shown does nothing, so its window is not pushed a second
            // time.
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

        public GUISceneTutorial()
        {
        }
    }
}
