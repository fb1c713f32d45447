/*
 * Arena entry window on the normal layer. It shows the player's medal total, keeps it updated
 * through the medal currency message while visible, and routes to the arena shop, team editing or
 * the bronze arena. The bronze arena button checks whether battle team 4 has any heroes. With
 * heroes, it requests the rank list and opens the bronze arena window from the callback; without
 * heroes, it hides this window and opens team editing.
 */
namespace SLGGame {
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;
    using XLua;
    [Hotfix]
    public class GUIWndArena : SLGBasicUIWnd<GUIWndArena,GUIMonoArena> {
        protected override string _monoAssetPath {
            get {
                return GUIMonoArena.assetPath;
            }
        }

        protected override string _monoObjName {
            get {
                return GUIMonoArena.objName;
            }
        }

        protected override ALResourceCore _resourceCore {
            get {
                return SLGGameResModule.instance;
            }
        }

        public GUIWndArena() : base(EALUIWndLayer.NORMAL) {
        }

        protected override void _onDiscard() {
        }

        /// <summary>
        /// Removes the handler added in _onShowWnd, so a hidden window does not refresh the medal
        /// label.
        /// </summary>
        protected override void _onHideWnd() {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_MEDAL, RefreshMedal);
        }

        protected override void _onReset() {
        }

        /// <summary>
        /// The medal count is written right away on show, so the label is correct before any medal
        /// update message arrives.
        /// </summary>
        protected override void _onShowWnd() {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_MEDAL, RefreshMedal);
            ALUGUICommon.setLabelTxt(wnd.medalTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Medal)));
        }

        /// <summary>
        /// Without a mono there are no buttons to bind, so init stops here.
        /// </summary>
        protected override void _onWndInitDone() {
            if(null == wnd) {
                return;
            }
            ALUGUICommon.combineBtnClick(wnd.closeBtn, this.OnClickCloseBtn);
            ALUGUICommon.combineBtnClick(wnd.shopBtn, OnClickShopBtn);
            ALUGUICommon.combineBtnClick(wnd.bronzeArenaBtn, OnClickBronzeArenaBtn);
        }

        private void OnClickCloseBtn(GameObject _go) {
            this.OnReturn();
        }

        private void OnClickShopBtn(GameObject _go) {
            SLGBasicUIWnd<GUIWndShop, GUIMonoShop>.instance.OpenWindow(EnumShopType.Arena);
        }

        /// <summary>
        /// The bronze window is opened from the rank list callback, so it appears only after that
        /// request completes. With an empty team, the player is sent to team editing instead.
        /// </summary>
        private void OnClickBronzeArenaBtn(GameObject _go) {
            bool hasHero = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(4).GetBattleTeamHeroCount() != 0;
            if(hasHero) {
                Singleton<ArenaMgr>.instance.GetRankListInfo(GetRankListInfoCallBack);
            }
            else {
                this.hideWnd();
                SLGBasicUIWnd<GUIWndArenaTeamEdit, GUIMonoArenaTeamEdit>.instance.ShowToEditWnd();
            }
        }

        private void GetRankListInfoCallBack() {
            SLGBasicUIWnd<GUIWndArenaBronze, GUIMonoArenaBronze>.instance.showWnd();
        }

        private void RefreshMedal(object _objs) {
            ALUGUICommon.setLabelTxt(wnd.medalTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Medal)));
        }
    }
}
