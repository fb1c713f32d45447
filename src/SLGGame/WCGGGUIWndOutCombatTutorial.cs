namespace SLGGame {
    public class WCGGGUIWndOutCombatTutorial : _ATWCGGGUIWndTutoriallBase<global::WCGGGUIMonoTutorialWnd> {
        public WCGGGUIWndOutCombatTutorial(string _assetPath, string _assetName, string _detailPath, string _clickEvent) : base(_assetPath, _assetName, _detailPath, _clickEvent) {
        }

        protected override void _onHideWnd() {
            base._onHideWnd();
            _discardMovementMask();
        }

        /// <summary>
        /// Nothing happens until the window exists. The mask and triggers of the old step are
        /// cleared before it exits.
        /// </summary>
        protected override void _stepCrossFade() {
            if (wnd == null) {
                return;
            }
            _discardMovementMask();
            _clearTutorialTrigger();
            if (_m_oCurStepObj != null) {
                _ExitCurStep();
                // After the final step the window is discarded, the scene is quit, the blank mask
                // is closed, and no new step is entered; the game leaves the tutorial state its show
                // entered and asks for the next tutorial, as the end of a dialogue does.
                if (_checkEndofTutorial()) {
                    discard();
                    _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.quitScene();
                    SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.CloseWindow(false);
                    Singleton<WCGGame>.instance.closeIsInTutorial();
                    Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
                    return;
                }
            }
            // With no current step, such as on the first call, the tutorial goes straight into a
            // new step.
            _enterNewStep(true, true);
        }

        protected override bool beforeEnterNewStep() {
            return true;
        }

        protected override void afterEnterNewStep() {
        }
    }
}
