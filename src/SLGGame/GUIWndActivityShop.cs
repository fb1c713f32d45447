/*
 * Drives a popup shop window for a festival activity. OpenWnd stores the activity group and shows
 * the window. Each show reloads the shop's reference row chosen by the activity manager, sets the
 * background, currency icon, coin count and explanation text, and fills the item container with
 * one goods entry per configured id. While visible, the window listens for the per-second timer to
 * update the countdown label, and for the activity shop message to refresh each row's buy state
 * and the coin count; hiding removes both listeners. Reset drops the sprite textures, while
 * discard releases the sprite wrappers themselves.
 */
namespace SLGGame {
    using GarvaFen;
    using SLGGame.RefData;
    using System.Collections.Generic;
    using UnityEngine;
    using XLua;
    [Hotfix]
    public partial class GUIWndActivityShop : SLGBasicUIWnd<GUIWndActivityShop, GUIMonoActivityShop> {
        protected override string _monoAssetPath {
            get {
                return GUIMonoActivityShop.assetPath;
            }
        }

        protected override string _monoObjName {
            get {
                return GUIMonoActivityShop.objName;
            }
        }

        protected override ALResourceCore _resourceCore {
            get {
                return SLGGameResModule.instance;
            }
        }

        /// <summary>
        /// 相关构造函数
        /// </summary>
        public GUIWndActivityShop() : base(EALUIWndLayer.ADDITION) {
            this.shopList = new List<FestivalShopDoc>();
        }

        /// <summary>
        /// Sprite and container wrappers are created only for mono parts that exist, which is why
        /// later methods null-check them before use.
        /// </summary>
        protected override void _onWndInitDone() {
            if(null != wnd.imgBg) {
                _m_wIconBg = new WCGGuiWndSprite(wnd.imgBg);
            }
            if(null != wnd.imgCurrency) {
                _m_wIconCurrency = new WCGGuiWndSprite(wnd.imgCurrency);
            }

            if(null != wnd.monoActivityShopContainer) {
                _m_wGUIWndActivityShopContainer = new GUIWndActivityShopContainer(wnd.monoActivityShopContainer);
            }
            ALUGUICommon.combineBtnClick(wnd.btnClose, this.OnClickClose);
        }

        /// <summary>
        /// SetData runs before the listeners are added, so refdata is loaded before RefreshItem can
        /// read its coin id.
        /// </summary>
        protected override void _onShowWnd() {
            this.SetData();
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, this.RefreshTime);
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_SHOP, RefreshItem);
        }

        /// <summary>
        /// Removes the same two handlers added on show, so a hidden window gets no timer or shop
        /// messages.
        /// </summary>
        protected override void _onHideWnd() {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, this.RefreshTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_SHOP, RefreshItem);
        }

        /// <summary>
        /// Only the textures are released here; the sprite wrappers are kept so the next SetData
        /// can set new textures on them.
        /// </summary>
        protected override void _onReset() {
            if(_m_wIconBg != null) {
                _m_wIconBg.discardTexture();
            }
            if(_m_wIconCurrency != null) {
                _m_wIconCurrency.discardTexture();
            }
        }

        protected override void _onDiscard() {
            if(_m_wIconBg != null) {
                _m_wIconBg.discard();
            }
            if(_m_wIconCurrency != null) {
                _m_wIconCurrency.discard();
            }
            _m_wIconBg = null;
            _m_wIconCurrency = null;
        }

        private void OnClickClose(GameObject _go) {
            this.hideWnd();
        }

        /// <summary>
        /// activityData must be set before showing, because RefreshTime reads its notice, begin and
        /// end times on every timer tick.
        /// </summary>
        public void OpenWnd(ActivityGroup _activityData) {
            this.activityData = _activityData;
            this.showWnd();
        }

        /// <summary>
        /// Rebuilds shopList in the order of refdata's goods ids, one FestivalShopDoc per id, so a
        /// row's list position equals its goods index. The coin item's first icon and the coin id
        /// are passed on so each row can show its price and currency.
        /// </summary>
        private void SetItemList() {
            if(_m_wGUIWndActivityShopContainer != null) {
                shopList.Clear();
                for(int i = 0; i < refdata.GoodsIdLength; i++) {
                    FestivalShopDoc item = FestivalShopDocTable.FestivalShopDocsByKey(refdata.GoodsId(i));
                    shopList.Add(item);
                }
                Item itemStruct =ItemTable.ItemsByKey(refdata.CoinId);
                _m_wGUIWndActivityShopContainer.SetItemList(shopList, itemStruct.Icon(0), refdata.CoinId);
            }
        }

        /// <summary>
        /// refdata comes from the activity manager's current shop ref id, not from activityData.
        /// The background and currency textures both use the first entry of their resource arrays.
        /// </summary>
        private void SetData() {
            refdata = ActivityFestivalShopDocTable.ActivityFestivalShopDocsByKey(Singleton<ActivityMgr>.instance.activityShopRefId);
            if(this._m_wIconBg != null) {
                _m_wIconBg.setTexture(refdata.Background(0).Value.MainId, refdata.Background(0).Value.SubId);
            }
            if(this._m_wIconCurrency != null) {
                Item itemStruct = ItemTable.ItemsByKey(refdata.CoinId);
                _m_wIconCurrency.setTexture(itemStruct.Icon(0).Value.MainId, itemStruct.Icon(0).Value.SubId);
            }
            ALUGUICommon.setLabelTxt(wnd.txtCoinNum, Singleton<ItemMgr>.instance.GetItemCount(refdata.CoinId));
            ALUGUICommon.setLabelTxt(wnd.txtTips, SLGLanguageSqlite.instance.GetLanguage(refdata.Explain));
            SetItemList();
        }

        /// <summary>
        /// Between the notice time and the begin time, the label counts down to beginTime and
        /// returns early. Otherwise it shows the seconds left until endTime, or the ended text once
        /// that value is zero or below.
        /// </summary>
        private void RefreshTime(object _obj) {
            serverTime = TimeUtil.GetCurrentTimeByClient();
            // 预告时间
            if(serverTime > activityData.noticeTime && serverTime < activityData.beginTime) {
                seconds = (int)TimeUtil.GetDeltaTimeInSeconds(activityData.beginTime, serverTime);
                ALUGUICommon.setLabelTxt(wnd.txtTime, SLGLanguageSqlite.instance.getLanguage("ActivityOpeningCD", TimeUtil.ConvertSecondsToStringByActivity(seconds, false)));
                return;
            }
            seconds = (int)TimeUtil.GetDeltaTimeInSeconds(activityData.endTime, serverTime);
            if(seconds <= 0) {
                ALUGUICommon.setLabelTxt(wnd.txtTime, SLGLanguageSqlite.instance.GetLanguage("ActivityEndTips"));
            }
            else {
                ALUGUICommon.setLabelTxt(wnd.txtTime, SLGLanguageSqlite.instance.getLanguage("ActivityRemainingTime", TimeUtil.ConvertSecondsToStringByActivity(seconds, false)));
            }//end if else
        }

        /// <summary>
        /// Handler for the activity shop message: rows re-read their remaining buy counts and the
        /// coin label is refreshed, without rebuilding the list.
        /// </summary>
        private void RefreshItem(object _obj) {
            if(_m_wGUIWndActivityShopContainer != null) {
                _m_wGUIWndActivityShopContainer.SetInfoChange();
            }
            ALUGUICommon.setLabelTxt(wnd.txtCoinNum, Singleton<ItemMgr>.instance.GetItemCount(refdata.CoinId));
        }
    }
}
