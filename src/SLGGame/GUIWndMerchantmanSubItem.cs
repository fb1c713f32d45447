/*
 * Drives one goods entry in a merchant shop list. It fills the item, price, quantity, lock and
 * sold-out widgets from a GoodsInfo, and turns button clicks into buying, locking or previewing
 * that goods. _onWndInitDone wraps the child widgets and binds the buttons. RefreshGoodsInfo
 * stores the GoodsInfo and the special-gift flag that every handler reads afterwards. _onShowWnd
 * and _onHideWnd add and remove the message handlers that keep the price colour, lock state and
 * sold-out state current. Special gifts are paid through the SDK pay manager; all other goods go
 * through ShopMgr with in-game currency.
 */
namespace SLGGame
{
    using GarvaFen;
    using System;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndMerchantmanSubItem : _ATALBasicUISubWnd<GUIMonoMerchantmanSubItem>
    {
        public GUIWndMerchantmanSubItem(GUIMonoMerchantmanSubItem _wnd) : base(_wnd)
        {
        }

        /// <summary>
        /// Final teardown: each wrapper is discarded and its field set to null. Later calls into
        /// the wrappers check for null, so they do nothing after this.
        /// </summary>
        protected override void _onDiscard()
        {
            if (this._m_wItem != null)
            {
                this._m_wItem.discard();
            }
            this._m_wItem = null;
            if (this._m_wGoods != null)
            {
                this._m_wGoods.discard();
            }
            this._m_wGoods = null;
            if (this._m_wPrice != null)
            {
                this._m_wPrice.discard();
            }
            this._m_wPrice = null;
        }

        /// <summary>
        /// Removes the same sixteen message/handler pairs that _onShowWnd adds. Keep the two lists
        /// in step, or a hidden entry will go on reacting to currency, shop or notice messages.
        /// </summary>
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SHOP_GOODS, new MsgCallBack(this.RefreshGoods));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SHOP_LOCK, new MsgCallBack(this.RefreshGoodsLock));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_NOTICE, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GUILDCURRENCY, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_MEDAL, new MsgCallBack(this.RefreshNotice));
        }

        /// <summary>
        /// Unlike _onDiscard, this keeps the wrappers for reuse and only clears the item view and
        /// releases the two sprite textures. RefreshGoodsInfo sets those textures again.
        /// </summary>
        protected override void _onReset()
        {
            if (this._m_wItem != null)
            {
                this._m_wItem.resetWnd();
            }
            if (this._m_wGoods != null)
            {
                this._m_wGoods.discardTexture();
            }
            if (this._m_wPrice != null)
            {
                this._m_wPrice.discardTexture();
            }
        }

        /// <summary>
        /// Every currency update and UPDATE_NOTICE go to RefreshNotice, which re-evaluates
        /// affordability. Shop goods and lock updates go to their own handlers, which filter by
        /// this entry's goodsId.
        /// </summary>
        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GUILDCURRENCY, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_MEDAL, new MsgCallBack(this.RefreshNotice));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SHOP_GOODS, new MsgCallBack(this.RefreshGoods));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SHOP_LOCK, new MsgCallBack(this.RefreshGoodsLock));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_NOTICE, new MsgCallBack(this.RefreshNotice));
        }

        /// <summary>
        /// Result of an SDK gift purchase. _id is parsed as the pay id, for example "1001" becomes
        /// 1001; if parsing fails, 0 is passed on. On success the gift gets time-out protection and
        /// a success tip is shown; on failure only a failure tip is shown.
        /// </summary>
        private void BuyGiftCallBack(bool _value, string _id)
        {
            if (_value)
            {
                int result = 0;
                int.TryParse(_id, out result);
                Singleton<RechargeGiftMgr>.instance.SetRechargeGiftTimeOutProtect(result);
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("BuyBundleOk"));
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("BuyBundleFail"));
            }
        }

        /// <summary>
        /// Does nothing until RefreshGoodsInfo has supplied a GoodsInfo. Special gifts go to the
        /// SDK, and all other goods are checked against the player's currency first.
        /// </summary>
        private void OnClickBuy(GameObject _go)
        {
            if (this._m_vGoodsInfo != null)
            {
                if (this.isSpecialGift)
                {
                    // The SpecialGift row's PayId selects the SDK goods config, which supplies the
                    // recharge price and the SDK goods id for the buy call.
                    SLGGame.RefData.SpecialGift gift = SLGGame.RefData.SpecialGiftTable.SpecialGiftsByKey(this._m_vGoodsInfo.goodsId);
                    WCGPHPGameGoodsInfoConfig goodsInfo = LANRARIASingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(gift.PayId);
                    // A purchase starts only when the config exists and IsRechargeGiftTimeOut is
                    // false for this PayId. Otherwise the PayId is logged as an error.
                    if ((goodsInfo != null) && !Singleton<RechargeGiftMgr>.instance.IsRechargeGiftTimeOut(gift.PayId))
                    {
                        LANRARIASingleton<WCGSDKAPIPayMgr>.instance.buy(goodsInfo.recharge_price, "0", gift.PayId.ToString(), string.Empty, goodsInfo.sdkGoodsId, string.Empty, new Action<bool, string>(this.BuyGiftCallBack));
                    }
                    else
                    {
                        object[] textArray1 = new object[] { "找不到SDK商品信息 ID 为 ：", gift.PayId };
                        Debug.LogError(StringUtil.StringBuild(textArray1));
                    }
                }
                else
                {
                    // Always buys a single unit. For example, with price 500 and 300 owned, the
                    // count check fails and the lack-of-resource dialog appears.
                    int price = this._m_vGoodsInfo.GetCurrencyNum();
                    if (Singleton<ItemMgr>.instance.GetItemCount(this._m_vGoodsInfo.currencyId) < price)
                    {
                        SLGGame.RefData.Item currency = SLGGame.RefData.ItemTable.ItemsByKey(this._m_vGoodsInfo.currencyId);
                        string itemName = SLGLanguageSqlite.instance.getLanguage(currency.NameKey);
                        // The dialog text names the currency item twice. Confirming opens the
                        // resource bundle window for that currency's ItemType, with the price as
                        // the needed amount.
                        SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("ConfirmLackOfResource", itemName, itemName), () => SLGBasicUIWnd<GUIWndResBundleUse, GUIMonoResBundleUse>.instance.OpenWindow(currency.ItemType, price), null, true);
                    }
                    else if (this._m_vGoodsInfo.currencyId == 1)
                    {
                        SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("ConfirmDiamondCost", price), () => Singleton<ShopMgr>.instance.BuyGoods(this._m_vGoodsInfo.goodsId, 1, false, false, false), null, true);
                    }
                    else
                    {
                        Singleton<ShopMgr>.instance.BuyGoods(this._m_vGoodsInfo.goodsId, 1, false, false, false);
                    }
                }
            }
        }

        /// <summary>
        /// Only asks ShopMgr to flip the lock. The widgets change later, when UPDATE_SHOP_LOCK
        /// reaches RefreshGoodsLock. Assumes RefreshGoodsInfo has already run.
        /// </summary>
        private void OnClickLock(GameObject _go)
        {
            if (this._m_vGoodsInfo.isLock)
            {
                Singleton<ShopMgr>.instance.UnlockGoods(this._m_vGoodsInfo.goodsId);
            }
            else
            {
                Singleton<ShopMgr>.instance.LockGoods(this._m_vGoodsInfo.goodsId);
            }
        }

        /// <summary>
        /// Goods with a SpecialGift row open the gift preview window. All other goods show an item
        /// tooltip placed on the top side of the view button.
        /// </summary>
        private void OnClickView(GameObject _go)
        {
            if (SLGGame.RefData.SpecialGiftTable.ContainsKey(this._m_vGoodsInfo.goodsId))
            {
                SLGBasicUIWnd<GUIWndSpecialGiftPreview, GUIMonoSpecialGiftPreview>.instance.OpenWnd(this._m_vGoodsInfo.goodsId);
            }
            else
            {
                Singleton<ItemToolTips>.instance.ShowItemTips(base.wnd.btnView, UGUISide.Top, this._m_vGoodsInfo);
            }
        }

        /// <summary>
        /// Each wrapper is created only if its child object exists on the mono window, so every
        /// later use checks the wrapper for null. The three buttons are bound here once.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if ((base.wnd != null) && (null != base.wnd))
            {
                if (null != base.wnd.monoItem)
                {
                    this._m_wItem = new GUIWndBackpackItem(base.wnd.monoItem);
                }
                if (null != base.wnd.imgGoods)
                {
                    this._m_wGoods = new WCGGuiWndSprite(base.wnd.imgGoods);
                }
                if (null != base.wnd.imgPrice)
                {
                    this._m_wPrice = new WCGGuiWndSprite(base.wnd.imgPrice);
                }
                ALUGUICommon.combineBtnClick(base.wnd.btnView, new Action<GameObject>(this.OnClickView));
                ALUGUICommon.combineBtnClick(base.wnd.btnLock, new Action<GameObject>(this.OnClickLock));
                ALUGUICommon.combineBtnClick(base.wnd.btnBuy, new Action<GameObject>(this.OnClickBuy));
            }
        }

        /// <summary>
        /// Handles UPDATE_SHOP_GOODS for this entry only. A limit of 0 or less means unlimited, so
        /// the entry is never marked. With limit 3 and purchaseTimes 3, the entry switches to
        /// purchased: the buy button and lock root are hidden, and the lock is cleared without a
        /// tip.
        /// </summary>
        private void RefreshGoods(object _obj)
        {
            SlgMsgBuyGoods goods = (SlgMsgBuyGoods) _obj;
            if (((this._m_vGoodsInfo != null) && (this._m_vGoodsInfo.goodsId == goods.goodsId)) && ((this._m_vGoodsInfo.GetMaxLimitTimes() > 0) && (this._m_vGoodsInfo.purchaseTimes >= this._m_vGoodsInfo.GetMaxLimitTimes())))
            {
                ALUGUICommon.setGameObjEnable(base.wnd.goPurchased, true);
                ALUGUICommon.setGameObjEnable(base.wnd.btnBuy, false);
                this.RefreshLockState(false, false);
                ALUGUICommon.setGameObjEnable(base.wnd.goLockRoot, false);
            }
        }

        /// <summary>
        /// Lock messages for other goods ids are ignored. A matching one updates the widgets and
        /// shows the lock or unlock tip.
        /// </summary>
        private void RefreshGoodsLock(object _obj)
        {
            SlgMsgGoodsLock @lock = (SlgMsgGoodsLock) _obj;
            if ((this._m_vGoodsInfo != null) && (this._m_vGoodsInfo.goodsId == @lock.goodsId))
            {
                this.RefreshLockState(@lock.isLock, true);
            }
        }

        /// <summary>
        /// Main fill routine, called with the entry's data. It must run before any click or message
        /// handler can act, because they all read the stored GoodsInfo.
        /// </summary>
        public void RefreshGoodsInfo(GoodsInfo _info)
        {
            // Computed first, because the texture and price branches below and the RefreshNotice
            // and OnClickBuy handlers all depend on it.
            this.isSpecialGift = SLGGame.RefData.SpecialGiftTable.ContainsKey(_info.goodsId);
            if (this._m_wItem != null)
            {
                this._m_wItem.SetStar(_info.starLevel);
            }
            this._m_vGoodsInfo = _info;
            // The price icon is the first icon of the currency item.
            SLGGame.RefData.Item item = SLGGame.RefData.ItemTable.ItemsByKey(_info.currencyId);
            if (this._m_wPrice != null)
            {
                // Assumes Icon(0) has a value; .Value would throw if it were empty.
                this._m_wPrice.setTexture(item.Icon(0).Value.MainId, item.Icon(0).Value.SubId);
            }
            ALUGUICommon.setGameObjEnable(base.wnd.goLock, this._m_vGoodsInfo.isLock);
            ALUGUICommon.setGameObjEnable(base.wnd.goUnLock, !this._m_vGoodsInfo.isLock);
            // The quantity shown beside the goods: the bundle's resource amount, or the speed-up
            // duration. goGoods appears only when it exceeds 1, so a single unit shows no extra
            // label.
            int quantity = 1;
            if (!this.isSpecialGift)
            {
                // Resource bundles use the bundle's resource icon. Their item view gets a fresh
                // ItemInfo that carries only the id and count.
                if (SLGGame.RefData.ResBundleTable.ContainsKey(_info.itemRef.Id))
                {
                    SLGGame.RefData.ResBundle bundle = SLGGame.RefData.ResBundleTable.ResBundlesByKey(_info.itemRef.Id);
                    if (this._m_wGoods != null)
                    {
                        this._m_wGoods.setTexture(bundle.ResIcon(0).Value.MainId, bundle.ResIcon(0).Value.SubId);
                    }
                    if (this._m_wItem != null)
                    {
                        ItemInfo iteminfo = new ItemInfo(_info.itemRef.Id);
                        iteminfo.count = _info.count;
                        this._m_wItem.SetItemData(iteminfo, true, true);
                    }
                    quantity = bundle.Quantity;
                    ALUGUICommon.setGameObjEnable(base.wnd.goGoods, quantity > 1);
                    ALUGUICommon.setLabelTxt(base.wnd.txtSingle, StringUtil.UintConversion(quantity));
                }
                else if (SLGGame.RefData.SpeedUpTable.ContainsKey(_info.itemRef.Id))
                {
                    if (this._m_wItem != null)
                    {
                        this._m_wItem.SetItemData(_info, true, true);
                    }
                    SLGGame.RefData.SpeedUp up = SLGGame.RefData.SpeedUpTable.SpeedUpsByKey(_info.itemRef.Id);
                    quantity = up.Time;
                    ALUGUICommon.setGameObjEnable(base.wnd.goGoods, quantity > 1);
                    ALUGUICommon.setLabelTxt(base.wnd.txtSingle, TimeUtil.GetFormatTime(quantity));
                }
                else
                {
                    if (this._m_wItem != null)
                    {
                        this._m_wItem.SetItemData(_info, true, true);
                    }
                    if (this._m_wGoods != null)
                    {
                        this._m_wGoods.setTexture(_info.itemRef.Icon(0).Value.MainId, _info.itemRef.Icon(0).Value.SubId);
                    }
                    ALUGUICommon.setGameObjEnable(base.wnd.goGoods, false);
                }
                // Price text comes from ItemMgr, combining the owned amount, the cost and the
                // formatted cost. RefreshNotice rebuilds the same label when currencies change.
                ALUGUICommon.setLabelTxt(base.wnd.txtPrice, Singleton<ItemMgr>.instance.GetBasicNeedCountTrans(Singleton<ItemMgr>.instance.GetItemCount(_info.currencyId), _info.GetCurrencyNum(), StringUtil.UintConversion(_info.GetCurrencyNum()), false));
            }
            else
            {
                // Special gifts are priced by the SDK goods config's display price, not by in-game
                // currency. If no config exists, the price label is left unchanged and the PayId
                // is logged.
                SLGGame.RefData.SpecialGift key = SLGGame.RefData.SpecialGiftTable.SpecialGiftsByKey(_info.goodsId);
                WCGPHPGameGoodsInfoConfig goodsInfo = LANRARIASingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(key.PayId);
                if (goodsInfo != null)
                {
                    ALUGUICommon.setLabelTxt(base.wnd.txtPrice, goodsInfo.getShowPrice());
                }
                else
                {
                    object[] textArray1 = new object[] { "找不到SDK商品信息 ID 为 ：", key.PayId };
                    Debug.LogError(StringUtil.StringBuild(textArray1));
                }
            }
            ALUGUICommon.setLabelTxt(base.wnd.txtNum, StringUtil.StringBuild(new object[] { _info.count }));
            // Same sold-out rule as RefreshGoods: a positive limit that purchaseTimes has reached.
            // Purchased goods hide the buy button and lock controls and show the purchased marker
            // instead.
            bool state = (_info.GetMaxLimitTimes() > 0) && (_info.purchaseTimes >= _info.GetMaxLimitTimes());
            ALUGUICommon.setGameObjEnable(base.wnd.goLockRoot, !state);
            ALUGUICommon.setGameObjEnable(base.wnd.btnBuy, !state);
            ALUGUICommon.setGameObjEnable(base.wnd.goPurchased, state);
        }

        /// <summary>
        /// Writes the new state back into the stored GoodsInfo, so the next OnClickLock flips it
        /// the other way. Without a GoodsInfo it does nothing.
        /// </summary>
        private void RefreshLockState(bool _isLock, bool _showTip = true)
        {
            if (this._m_vGoodsInfo != null)
            {
                this._m_vGoodsInfo.isLock = _isLock;
                ALUGUICommon.setGameObjEnable(base.wnd.goLock, this._m_vGoodsInfo.isLock);
                ALUGUICommon.setGameObjEnable(base.wnd.goUnLock, !this._m_vGoodsInfo.isLock);
                if (_showTip)
                {
                    // The tip key follows the state that results: MerchantmanLockTip1 after
                    // unlocking and MerchantmanLockTip0 after locking.
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage(!this._m_vGoodsInfo.isLock ? "MerchantmanLockTip1" : "MerchantmanLockTip0"));
                }
            }
        }

        /// <summary>
        /// Special gifts are skipped because their price does not depend on owned currency. For
        /// ordinary goods, owning 1200 against a cost of 1000 turns the buy text green, and 900
        /// turns it red. The price label is then rebuilt from the new owned count.
        /// </summary>
        private void RefreshNotice(object _obj)
        {
            if ((this._m_vGoodsInfo != null) && !this.isSpecialGift)
            {
                ALUGUICommon.setUIObjColor(base.wnd.txtBuy, (Singleton<ItemMgr>.instance.GetItemCount(this._m_vGoodsInfo.currencyId) >= this._m_vGoodsInfo.GetCurrencyNum()) ? DmConstant.DmColorGreen : DmConstant.DmColorRed);
                ALUGUICommon.setLabelTxt(base.wnd.txtPrice, Singleton<ItemMgr>.instance.GetBasicNeedCountTrans(Singleton<ItemMgr>.instance.GetItemCount(this._m_vGoodsInfo.currencyId), this._m_vGoodsInfo.GetCurrencyNum(), StringUtil.UintConversion(this._m_vGoodsInfo.GetCurrencyNum()), false));
            }
        }
    }
}
