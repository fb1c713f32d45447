/*
 * Drives one row of the activity shop, showing the goods as a backpack item, the currency icon,
 * the price against the player's holdings, and the remaining purchase count. SetData stores the
 * goods doc, its list index and the coin id, which OnClickBuy and SetItemDynamic both read. Buying
 * first checks the coin balance locally; only if the balance is enough does it send a buy request
 * carrying the row index.
 */
namespace SLGGame {
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;
    using XLua;
    using cs;
    [Hotfix]
    public partial class GUIWndActivityShopItem : _ATALBasicUISubWnd<GUIMonoActivityShopItem> {
        public GUIWndActivityShopItem(GUIMonoActivityShopItem _wnd) : base(_wnd) {
        }

        /// <summary>
        /// The backpack item's click delegate is routed to OnClickItem, which shows the tooltips.
        /// </summary>
        protected override void _onWndInitDone() {
            if(null != wnd.monoItem) {
                wndItem = new GUIWndBackpackItem(wnd.monoItem);
                wndItem._m_dClickItemDelegate = OnClickItem;
            }
            if(null != wnd.imgCurrency) {
                this._m_wIcon = new WCGGuiWndSprite(wnd.imgCurrency);
            }
            ALUGUICommon.combineBtnClick(wnd.btnBuy, OnClickBuy);
        }

        protected override void _onShowWnd() {
        }

        protected override void _onHideWnd() {
        }

        protected override void _onReset() {
            if(_m_wIcon != null) {
                _m_wIcon.discardTexture();
            }
        }

        protected override void _onDiscard() {
            if(_m_wIcon != null) {
                _m_wIcon.discard();
            }
            _m_wIcon = null;
        }

        /// <summary>
        /// A short balance shows a tip and sends nothing. Otherwise the request carries only the
        /// row index, which equals the goods' position in the shop's goods id list.
        /// </summary>
        private void OnClickBuy(GameObject _go) {
            bool isEnough = Singleton<ItemMgr>.instance.IsEnough(coinRefId, shopItemRef.Price);
            if(!isEnough) {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ActivityShipCoinInsufficient"));
                return;
            }
            WCGGSClientListener.instance.sendMesByLog(GCWriter_028_021_ActicityFestivalShopBuy.make_028_021_ActicityFestivalShopBuy(index));
        }

        /// <summary>
        /// Only the first goods entry of the doc is shown. The icon is read through .Value, so a
        /// non-null icon struct is expected whenever the currency sprite exists.
        /// </summary>
        public void SetData(FestivalShopDoc _data, int _index, StructCommonResource? _iconStruct, int _coinRefId) {
            shopItemRef = _data;
            index = _index;
            coinRefId = _coinRefId;
            if(wndItem != null) {
                wndItem.SetItemData(new ItemInfo(_data.Goods(0).Value.ItemId, _data.Goods(0).Value.ItemNum), true, true);
            }
            if(_m_wIcon != null) {
                _m_wIcon.setTexture(_iconStruct.Value.MainId, _iconStruct.Value.SubId);
            }
            SetItemDynamic();
        }

        /// <summary>
        /// Remaining count is the doc's purchase limit minus the manager's bought count at this
        /// index; for example, Times 5 with 2 bought leaves 3. At exactly zero, the sold-out mark
        /// is enabled and the buy button is disabled.
        /// </summary>
        public void SetItemDynamic() {
            int leftNum = shopItemRef.Times - Singleton<ActivityMgr>.instance.shopBuyTimesList[index];
            ALUGUICommon.setLabelTxt(wnd.txtNeedNum, Singleton<ItemMgr>.instance.GetStringNeedItemCount(coinRefId, shopItemRef.Price));
            ALUGUICommon.setLabelTxt(wnd.txtRemainNum, leftNum);
            ALUGUICommon.setGameObjEnable(wnd.goSoldOut, leftNum == 0);
            ALUGUICommon.setGameObjEnable(wnd.btnBuy, !(leftNum == 0));
        }

        /// <summary>
        /// Hero, hero card and hero card shard items get a tooltip looked up by item ref id; every
        /// other type passes the item data itself.
        /// </summary>
        private void OnClickItem(GUIWndBackpackItem _item) {
            if(_item.ItemData.itemRef.ItemType == EnumItemType.Hero
                || _item.ItemData.itemRef.ItemType == EnumItemType.HeroCard
                || _item.ItemData.itemRef.ItemType == EnumItemType.HeroCardShard) {
                Singleton<ItemToolTips>.instance.ShowItemTips(_item.wnd.gameObject, UGUISide.Top, _item.ItemData.itemRef.Id);
            }
            else {
                Singleton<ItemToolTips>.instance.ShowItemTips(_item.wnd.gameObject, UGUISide.Top, _item.ItemData);
            }// end if else
        }
    }
}
