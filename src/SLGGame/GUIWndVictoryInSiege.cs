/*
 * Shows a top-layer window that types out a localized siege-victory message and closes itself
 * after a fixed delay, using the coroutine manager it registers with when shown.
 */
using GarvaFen;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
namespace SLGGame {
    [Hotfix]
	public partial class GUIWndVictoryInSiege : SLGBasicUIWnd<GUIWndVictoryInSiege,GUIMonoVictoryInSiege>,GarvaFen._IALCoroutineDealer {
		public GUIWndVictoryInSiege() : base(EALUIWndLayer.TOP) {
		}

		protected override string _monoAssetPath {
			get {
				return GUIMonoVictoryInSiege.assetPath;
			}
		}

		protected override string _monoObjName {
			get {
				return GUIMonoVictoryInSiege.objName;
			}
		}

        protected override ALResourceCore _resourceCore {
            get {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onWndInitDone() {
        }

        protected override void _onShowWnd() {
            // Registering here ties the auto-close to each showing, since dealCoroutine is the
            // dealer method this class implements.
            ALCoroutineDealerMgr.instance.addCoroutine(this);

            // The message comes from the language table under the "$VictoryInSiege" key, and the
            // typewriter effect restarts every time the window is shown.
            wnd.txtTip.ResetTypeWriter(SLGLanguageSqlite.instance.GetLanguage("$VictoryInSiege"));
        }


        protected override void _onHideWnd() {

        }

        protected override void _onReset() {
        }

        protected override void _onDiscard() {
        }

        public System.Collections.IEnumerator dealCoroutine() {
            // The window stays up for 2.5 seconds from when the coroutine starts, then hides
            // itself.
            yield return Yielders.GetWaitForSeconds(2.5f);
            hideWnd();
        }
    }
}
