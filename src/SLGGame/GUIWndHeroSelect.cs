/*
 * Shows the hero selection popup on the ADDITION layer. It loads its prefab through the game
 * resource module and hosts a GUIWndHeroSelectGrid, which is created and shown once initialisation
 * finishes. The close button hides the window. ShowWin opens the window and records the team and
 * slot being edited, but only after the grid exists.
 */
namespace SLGGame
{
    using GarvaFen;
    using RefData;
    using System;
    using UnityEngine;
    using UnityEngine.UI;
    using XLua;

    public partial class GUIWndHeroSelect : SLGBasicUIWnd<GUIWndHeroSelect, GUIMonoHeroSelect> {
        /// <summary>
        /// Optional XLua hotfix hooks. A set hook replaces the matching method's C# body.
        /// </summary>
        private DelegateBridge _c__Hotfix0_ctor;
        private DelegateBridge __Hotfix0_BtnClosedOnClick;
        private DelegateBridge __Hotfix0__onDiscard;
        private DelegateBridge __Hotfix0__onHideWnd;
        private DelegateBridge __Hotfix0__onReset;
        private DelegateBridge __Hotfix0__onShowWnd;
        private DelegateBridge __Hotfix0__onWndInitDone;
        private DelegateBridge __Hotfix0_ShowWin;
        private DelegateBridge __Hotfix0_SortValueChanged;
        /// <summary>
        /// The sort type defaults to Level before any hotfix constructor runs, so a replacement can
        /// override it.
        /// </summary>
        public GUIWndHeroSelect() : base(EALUIWndLayer.ADDITION) {
            this.heroSortType = HeroSortType.Level;
            if (this._c__Hotfix0_ctor != null) {
                this._c__Hotfix0_ctor.__Gen_Delegate_Imp6(this);
            }
        }

        /// <summary>
        /// Closing only hides the window, so the grid and its state stay alive for the next
        /// ShowWin.
        /// </summary>
        private void BtnClosedOnClick(GameObject _go) {
            if (this.__Hotfix0_BtnClosedOnClick != null) {
                this.__Hotfix0_BtnClosedOnClick.__Gen_Delegate_Imp325(this, _go);
            }
            else {
                this.hideWnd();
            }
        }

        protected override void _onDiscard() {
            if (this.__Hotfix0__onDiscard != null) {
                this.__Hotfix0__onDiscard.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onHideWnd() {
            if (this.__Hotfix0__onHideWnd != null) {
                this.__Hotfix0__onHideWnd.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onReset() {
            if (this.__Hotfix0__onReset != null) {
                this.__Hotfix0__onReset.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onShowWnd() {
            if (this.__Hotfix0__onShowWnd != null) {
                this.__Hotfix0__onShowWnd.__Gen_Delegate_Imp6(this);
            }
        }

        /// <summary>
        /// When no mono window is bound, no grid is made and the close button is left unbound, and
        /// ShowWin then skips storing the team and slot.
        /// </summary>
        protected override void _onWndInitDone() {
            if (this.__Hotfix0__onWndInitDone != null) {
                this.__Hotfix0__onWndInitDone.__Gen_Delegate_Imp6(this);
                return;
            }
            if (base.wnd != null) {
                this._gUIWndHeroSelectGrid = new GUIWndHeroSelectGrid(base.wnd.heroSelectGrid);
                this._gUIWndHeroSelectGrid.showWnd();
                ALUGUICommon.combineBtnClick(base.wnd.btnClosed.gameObject, new Action<GameObject>(this.BtnClosedOnClick));
            }
        }

        /// <summary>
        /// Calls showWnd first so that, on a first open, initialisation can create the grid before
        /// the grid null-check.
        /// </summary>
        public void ShowWin(int _teamID, int _slot, int _heroID = 0) {
            if (this.__Hotfix0_ShowWin != null) {
                this.__Hotfix0_ShowWin.__Gen_Delegate_Imp544(this, _teamID, _slot, _heroID);
            }
            else {
                this.showWnd();
                if (this._gUIWndHeroSelectGrid != null) {
                    this.selectTeam = _teamID;
                    this.slot = _slot;
                }
            }
        }

        private void SortValueChanged(int _index) {
            if (this.__Hotfix0_SortValueChanged != null) {
                this.__Hotfix0_SortValueChanged.__Gen_Delegate_Imp333(this, _index);
            }
        }

        /// <summary>
        /// The prefab path, the object name and the resource module together tell the base class
        /// where to load this window from.
        /// </summary>
        protected override string _monoAssetPath {
            get {
                return GUIMonoHeroSelect.assetPath;
            }
        }

        protected override string _monoObjName {
            get {
                return GUIMonoHeroSelect.objName;
            }
        }

        protected override ALResourceCore _resourceCore {
            get {
                return SLGGameResModule.instance;
            }
        }
    }
}
