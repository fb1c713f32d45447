/*
 * Shows a preview window for one hero: an avatar sub-panel, a detail sub-panel, a camp background,
 * and optional left and right arrows for paging through a list of hero ids. OpenWnd stores the
 * hero id and the list. _onShowWnd then runs RefreshWnd, which updates the avatar, the details and
 * the arrow buttons in that order. RefreshButton works out curIndex from the list, and the arrow
 * handlers step that index, pick the new hero id and refresh again. In every method, a set XLua
 * bridge is called in place of the C# body below it.
 */
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndHeroInfoPreviewNEW : SLGBasicUIWnd<GUIWndHeroInfoPreviewNEW, GUIMonoHeroInfoPreviewNEW>
    {
        /// <summary>
        /// One static bridge per method. Each is null unless an XLua patch is installed; when it is
        /// set, the matching method calls it and returns without running its own body.
        /// </summary>
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        private static XLua.DelegateBridge __Hotfix0__onWndInitDone;
        private static XLua.DelegateBridge __Hotfix0__onShowWnd;
        private static XLua.DelegateBridge __Hotfix0__onHideWnd;
        private static XLua.DelegateBridge __Hotfix0__onReset;
        private static XLua.DelegateBridge __Hotfix0__onDiscard;
        private static XLua.DelegateBridge __Hotfix0_OnClickClose;
        private static XLua.DelegateBridge __Hotfix0_OnClickProduce;
        private static XLua.DelegateBridge __Hotfix0_OnClickLeft;
        private static XLua.DelegateBridge __Hotfix0_OnClickRight;
        private static XLua.DelegateBridge __Hotfix0_OpenWnd;
        private static XLua.DelegateBridge __Hotfix0_RefreshWnd;
        private static XLua.DelegateBridge __Hotfix0_SetHeroDetailInfo;
        private static XLua.DelegateBridge __Hotfix0_SetHeroAvatar;
        private static XLua.DelegateBridge __Hotfix0_RefreshButton;
        /// <summary>
        /// The constructor does no setup of its own. The sub-panels are built in _onWndInitDone,
        /// once the view object exists.
        /// </summary>
        public GUIWndHeroInfoPreviewNEW() : base(EALUIWndLayer.NORMAL)
        {
            XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
            }
        }

        /// <summary>
        /// These three overrides tell the base window which asset and object name to load its view
        /// from, and which resource module to load it with.
        /// </summary>
        protected override string _monoAssetPath
        {
            get {
                return GUIMonoHeroInfoPreviewNEW.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get {
                return GUIMonoHeroInfoPreviewNEW.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onWndInitDone()
        {
            XLua.DelegateBridge hotfix = __Hotfix0__onWndInitDone;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }

            // Each sub-panel is built only when the view supplies its part. Every later use checks
            // these fields for null, so a view missing either part still opens.
            if (null != this.wnd.monoSubHeroDetailInfo )
            wndSubHeroDetailInfo = new GUIWndSubHeroDetailInfo(wnd.monoSubHeroDetailInfo);			
            if (null != this.wnd.monoHeroPreview )
            wndHeroPreview = new GUIWndSubHeroPreview(wnd.monoHeroPreview);
            // The handlers are bound once, here at view init, not on each show.
            ALUGUICommon.combineBtnClick(this.wnd.btnClose, this.OnClickClose);
            ALUGUICommon.combineBtnClick(this.wnd.btnProduce, this.OnClickProduce);
            ALUGUICommon.combineBtnClick(this.wnd.btnLeft, this.OnClickLeft);
            ALUGUICommon.combineBtnClick(this.wnd.btnRight, this.OnClickRight);
        }

        protected override void _onShowWnd()
        {
            XLua.DelegateBridge hotfix = __Hotfix0__onShowWnd;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }

            // The sub-panels are shown first, then filled by RefreshWnd. RefreshWnd's helpers also
            // call showWnd again after setting data.
            if (wndHeroPreview != null) {
                wndHeroPreview.showWnd();
            }
            if (wndSubHeroDetailInfo != null) {
                wndSubHeroDetailInfo.showWnd();
            }
            this.RefreshWnd();
        }

        protected override void _onHideWnd()
        {
            XLua.DelegateBridge hotfix = __Hotfix0__onHideWnd;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }

            if (wndHeroPreview != null) {
                wndHeroPreview.hideWnd();
            }
            if (wndSubHeroDetailInfo != null) {
                wndSubHeroDetailInfo.hideWnd();
            }
        }

        /// <summary>
        /// Reset and discard have no C# work here; their only effect is through a bridge, when one
        /// is set.
        /// </summary>
        protected override void _onReset()
        {
            XLua.DelegateBridge hotfix = __Hotfix0__onReset;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }

        }

        protected override void _onDiscard()
        {
            XLua.DelegateBridge hotfix = __Hotfix0__onDiscard;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }

        }

        #region Private

        private void OnClickClose(GameObject _go)
        {
            XLua.DelegateBridge hotfix = __Hotfix0_OnClickClose;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp325(this, _go);
                return;
            }

            this.hideWnd();
        }
        private void OnClickProduce(GameObject _go)
        {
            XLua.DelegateBridge hotfix = __Hotfix0_OnClickProduce;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp325(this, _go);
                return;
            }

            // Passes the current heroRefId, which is whichever hero the arrows have paged to, not
            // necessarily the one OpenWnd was given.
            SLGBasicUIWnd<GUIWndSource, GUIMonoSource>.instance.OpenWnd(heroRefId);
        }
        private void OnClickLeft(GameObject _go)
        {
            XLua.DelegateBridge hotfix = __Hotfix0_OnClickLeft;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp325(this, _go);
                return;
            }

            // RefreshButton hides the left arrow at index 0, so this runs only when curIndex is
            // above 0. Example: list [5, 8, 12] showing 8 gives curIndex 1, which becomes 0 here.
            // heroRefId is then 5, and the refresh hides the left arrow again.
            curIndex--;
            heroRefId = heroIdList[curIndex];
            this.RefreshWnd();
        }
        private void OnClickRight(GameObject _go)
        {
            XLua.DelegateBridge hotfix = __Hotfix0_OnClickRight;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp325(this, _go);
                return;
            }

            // RefreshButton hides the right arrow on the last index. Example: at index 1 of a
            // three-item list, this moves to 2 and picks the last id. The refresh then finds 2 is
            // not below Count - 1 = 2 and hides the right arrow.
            curIndex++;
            heroRefId = heroIdList[curIndex];
            this.RefreshWnd();
        }

         #endregion

        #region Public
        /// <summary>
        /// _heroIds is the list used for paging. If it is null, both arrow buttons are hidden and
        /// only _heroId can be shown. _heroId is expected to appear in _heroIds. If it does not,
        /// both arrows are hidden.
        /// </summary>
        public void OpenWnd(int _heroId, List<int> _heroIds = null)
        {
            XLua.DelegateBridge hotfix = __Hotfix0_OpenWnd;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp471(this, _heroId, _heroIds);
                return;
            }

            // Both fields are set before the base open, so the RefreshWnd run from _onShowWnd
            // reads the new hero and list. The list reference is kept as given, not copied.
            this.heroRefId = _heroId;
            this.heroIdList = _heroIds;
            base.OpenWnd();
        }
        #endregion

        #region Private
        private void RefreshWnd()
        {
            XLua.DelegateBridge hotfix = __Hotfix0_RefreshWnd;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }

            // RefreshButton runs last and recomputes curIndex from heroRefId. The arrow handlers
            // depend on that index being current.
            this.SetHeroAvatar();
            this.SetHeroDetailInfo();
            this.RefreshButton();
        }

        private void SetHeroDetailInfo()
        {
            XLua.DelegateBridge hotfix = __Hotfix0_SetHeroDetailInfo;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }

            if (wndSubHeroDetailInfo != null) {
                // The detail panel gets only the hero id and looks up its own data from it.
                wndSubHeroDetailInfo.SetData(this.heroRefId);
                wndSubHeroDetailInfo.showWnd();
            }
        }

        private void SetHeroAvatar()
        {
            XLua.DelegateBridge hotfix = __Hotfix0_SetHeroAvatar;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }

            if (wndHeroPreview != null) {
                wndHeroPreview.SetMaxLevelShow(this.heroRefId);
                wndHeroPreview.showWnd();
            }

            // Each background is enabled only when the actor's camp equals its camp, so at most
            // one shows. A camp other than Myth, Fantasy or History leaves all three hidden.
            Actor actorConfig = ActorTable.ActorsByKey(this.heroRefId);
            ALUGUICommon.setGameObjEnable(wnd.goMythCampBg, actorConfig.ActorCampType == EnumActorCampType.Myth);
            ALUGUICommon.setGameObjEnable(wnd.goFantasyCampBg, actorConfig.ActorCampType == EnumActorCampType.Fantasy);
            ALUGUICommon.setGameObjEnable(wnd.goHistoryCampBg, actorConfig.ActorCampType == EnumActorCampType.History);
        }

        private void RefreshButton()
        {
            XLua.DelegateBridge hotfix = __Hotfix0_RefreshButton;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }

            // With no list there is nothing to page through. curIndex is left untouched, and the
            // arrows stay hidden, so it is never used.
            if (this.heroIdList == null)
            {
                ALUGUICommon.setGameObjDisable(wnd.btnLeft);
                ALUGUICommon.setGameObjDisable(wnd.btnRight);
                return;
            }

            // FindIndex returns the first match. If the id appears twice, as in [3, 7, 3] showing
            // 3, curIndex becomes 0.
            curIndex = this.heroIdList.FindIndex(x => { return x == this.heroRefId; } );
            // When the hero is missing from the list, curIndex stays -1 and both arrow buttons
            // are hidden.
            if (curIndex == -1) {
                ALUGUICommon.setGameObjDisable(wnd.btnLeft);
                ALUGUICommon.setGameObjDisable(wnd.btnRight);
                return;
            }

            // The left arrow shows for any index above 0, and the right arrow for any index below
            // the last. With a single-item list, index 0 hides both.
            ALUGUICommon.setGameObjEnable(wnd.btnLeft, curIndex != 0);
            ALUGUICommon.setGameObjEnable(wnd.btnRight, curIndex < (this.heroIdList.Count - 1));
        }

        #endregion
    }
}
