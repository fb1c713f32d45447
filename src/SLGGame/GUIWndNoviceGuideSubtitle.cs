/*
 * Runs the tutorial subtitle window on the NOTICE layer, whose only behaviour is its Skip button.
 * A click calls the tutorial map manager's PlayVideo with false and true, then hides the window.
 * Its show, hide, reset and discard hooks are all empty.
 */
namespace SLGGame {
    using System;

    public class GUIWndNoviceGuideSubtitle : SLGBasicUIWnd<GUIWndNoviceGuideSubtitle, GUIMonoNoviceGuideSubtitle> {
        public GUIWndNoviceGuideSubtitle() : base(GarvaFen.EALUIWndLayer.NOTICE) {
        }

        protected override string _monoAssetPath {
            get {
                return global::SLGGame.GUIMonoNoviceGuideSubtitle.assetPath;
            }
        }
        protected override string _monoObjName {
            get {
                return global::SLGGame.GUIMonoNoviceGuideSubtitle.objName;
            }
        }
        protected override global::GarvaFen.ALResourceCore _resourceCore {
            get {
                return global::SLGGame.SLGGameResModule.instance;
            }
        }
        /// <summary>
        /// Skip is the only button bound, and it is bound once the window's objects are ready.
        /// </summary>
        protected override void _onWndInitDone() {
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSkip, new Action<UnityEngine.GameObject>(OnClickSkip));
        }

        protected override void _onShowWnd() {
        }

        protected override void _onHideWnd() {
        }

        protected override void _onReset() {
        }

        protected override void _onDiscard() {
        }

        /// <summary>
        /// The video call runs before hideWnd, while the window is still up.
        /// </summary>
        private void OnClickSkip(UnityEngine.GameObject _go) {
            Singleton<TutorialMapMgr>.instance.PlayVideo(false, true);
            hideWnd();
        }
    }
}
