/*
 * Each shop row displays one goods record: the item icon, the currency icon and price, the
 * remaining purchase limit, a sold-out state, and a mark on hero cards or shards whose hero is in
 * a battle team. RefreshItem fills all of this from a GoodsInfo and keeps that record for later
 * use. While the row is shown, it listens for currency and notice messages to recolor the price.
 * It also listens for shop-goods messages, which update the row after a purchase and open the
 * reward display. OnClickBuy checks the player's currency before opening the purchase window.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using UnityEngine.EventSystems;
using DG.Tweening;
using SLGGame.RefData;

namespace SLGGame
{
    /// <summary>
    /// 商店item组件
    /// </summary>
    public partial class GUIWndShopItem : _ATALBasicUISubWnd<GUIMonoShopItem>
    {
        /// <summary>
        /// Reusable buffer of rewards handed to the reward scene; it is cleared and rebuilt on each
        /// matching purchase message.
        /// </summary>
        List<ItemReward> list;
        public GUIWndShopItem(GUIMonoShopItem _wnd) : base(_wnd)
        {
            list = new List<ItemReward>();
        }

        /// <summary>
        /// Sub-windows are created only when their mono references exist, which is why later code
        /// checks them for null.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd) { return; }

            if (null != wnd.monoItem)
            {
                _m_wItem = new GUIWndBackpackItem(wnd.monoItem);
            }

            if (null != wnd.imgCurrency)
            {
                _m_wCurrency = new WCGGuiWndSprite(wnd.imgCurrency);
            }

            combineBtnClick(wnd.btnView, OnClickView);
            combineBtnClick(wnd.btnBuy, OnClickBuy);
        }

        /// <summary>
        /// _onHideWnd removes these same fifteen subscriptions, so adding a message type here also
        /// needs the matching removal there, or a hidden row will keep reacting.
        /// </summary>
        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, RefreshNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SHOP_GOODS, RefreshGoods);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, RefreshNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, RefreshNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, RefreshNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, RefreshNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, RefreshNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, RefreshNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, RefreshNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, RefreshNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, RefreshNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, RefreshNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_NOTICE, RefreshNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GUILDCURRENCY, RefreshNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_MEDAL, RefreshNotice);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, RefreshNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, RefreshNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, RefreshNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, RefreshNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, RefreshNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, RefreshNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, RefreshNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, RefreshNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, RefreshNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, RefreshNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, RefreshNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SHOP_GOODS, RefreshGoods);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_NOTICE, RefreshNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GUILDCURRENCY, RefreshNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_MEDAL, RefreshNotice);
        }

        /// <summary>
        /// Reset releases the currency texture but keeps the sprite wrapper, so the next
        /// RefreshItem can set a new texture on it.
        /// </summary>
        protected override void _onReset()
        {
            if (null != _m_wItem)
            {
                _m_wItem.resetWnd();
            }

            if (null != _m_wCurrency)
            {
                _m_wCurrency.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_wItem)
            {
                _m_wItem.discard();
            }
            _m_wItem = null;

            if (null != _m_wCurrency)
            {
                _m_wCurrency.discard();
            }
            _m_wCurrency = null;
        }

        /// <summary>
        /// Every shown row receives this message; only rows whose goods id matches the bought goods
        /// update themselves and open the reward scene.
        /// </summary>
        private void RefreshGoods(object _obj)
        {
            // The payload is cast directly, so UPDATE_SHOP_GOODS must always carry an
            // SlgMsgBuyGoods.
            SlgMsgBuyGoods _msg = (SlgMsgBuyGoods)_obj;
            if (_m_vGoodsInfo != null && _m_vGoodsInfo.goodsId == _msg.goodsId)
            {
                string title = "ShoplimitBuy";
                // The label key switches to its daily variant while the recharge shop window is
                // shown; RefreshItem applies the same rule.
                if (GUIWndRechargeShop.instance.isShow) title = "ShoplimitBuy_Today";
                // Remaining purchases are the maximum minus those already made: for example, a
                // maximum of 5 with 2 bought shows "3/5" after the label text.
                setLabelTxt(wnd.txtLimitTimes, StringUtil.StringBuild(SLGLanguageSqlite.instance.getLanguage(title), _m_vGoodsInfo.GetMaxLimitTimes() - _m_vGoodsInfo.purchaseTimes,"/",_m_vGoodsInfo.GetMaxLimitTimes()));
                setLabelTxt(wnd.txtCurrency, _m_vGoodsInfo.GetCurrencyNum());
                // A maximum of 0 means unlimited, so such goods never reach the sold-out state.
                if (_m_vGoodsInfo.purchaseTimes >= _m_vGoodsInfo.GetMaxLimitTimes() && _m_vGoodsInfo.GetMaxLimitTimes() > 0)
                {
                    setGameObjEnable(wnd.goPurchased, true);
                    setGameObjEnable(wnd.btnBuy, false);
                }
                    list.Clear();
                    ItemReward reward = new ItemReward(_m_vGoodsInfo);
                    // The reward amount is the goods count times ShopMgr's current buy count: for
                    // example, a count of 2 bought 3 times gives 6.
                    reward.count = reward.count * ShopMgr.instance.buyCount;
                    // When the player does not yet own the hero, one card is shown as the hero
                    // itself and the rest as cards. A count of 3 becomes one Hero entry with count
                    // 1 plus a HeroCard entry with count 2.
                    if (reward.itemType == EnumItemType.HeroCard && !HeroModule.BizHero.IsHaveHero(reward.itemRef.Id))
                    {
                        if (reward.count == 1)
                        {
                            reward.itemType = EnumItemType.Hero;
                            list.Add(reward);
                        }
                        else
                        {
                            ItemReward reward2 = new ItemReward(_m_vGoodsInfo);
                            reward2.count = 1;//一个作为英雄
                            reward2.itemType = EnumItemType.Hero;
                            reward.count -= 1;
                            list.Add(reward2);
                            list.Add(reward);
                        }
                    }
                    else
                    {
                        list.Add(reward);
                    }
                    _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(list, null);
            }
        }

        /// <summary>
        /// The message payload is ignored; the price is shown red when the owned amount of the
        /// currency is below the price, and green otherwise.
        /// </summary>
        private void RefreshNotice(object _obj)
        {
            if (_m_vGoodsInfo != null)
            {
                setUIObjColor(wnd.txtCurrency, ItemMgr.instance.GetItemCount(_m_vGoodsInfo.currencyId) < _m_vGoodsInfo.GetCurrencyNum() ? DmConstant.DmColorRed : DmConstant.DmColorGreen);
            }
        }

        /// <summary>
        /// The tooltip is anchored above the view button and describes the goods last passed to
        /// RefreshItem.
        /// </summary>
        private void OnClickView(GameObject _go)
        {
            ItemToolTips.instance.ShowItemTips(wnd.btnView, UGUISide.Top, _m_vGoodsInfo);
        }

        private void OnClickBuy(GameObject _go)
        {
            if (null != _m_vGoodsInfo)
            {
                // If the player lacks the currency, a confirmation names it and, when accepted,
                // calls TransitionUtil.GetTargetItem with the currency and the full price; the
                // purchase window is not opened in that case.
                if (ItemMgr.instance.GetItemCount(_m_vGoodsInfo.currencyId) < _m_vGoodsInfo.GetCurrencyNum())
                {
                    var currency = RefData.ItemTable.ItemsByKey(_m_vGoodsInfo.currencyId);
                    string name = SLGLanguageSqlite.instance.getLanguage(currency.NameKey);
                    GUIWndGeneralConfirm.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("ConfirmLackOfResource", name, name), delegate ()
                    {
                        TransitionUtil.GetTargetItem(currency, _m_vGoodsInfo.GetCurrencyNum());
                    });
                    return;
                }
                GUIWndRechargeShopItemUse.instance.OpenWindow(_m_vGoodsInfo);
            }
        }

        /// <summary>
        /// A null record leaves the row showing its previous goods.
        /// </summary>
        public void RefreshItem(GoodsInfo _info)
        {
            if (null == _info) { return; }

            // The record is stored for later use by the message handlers and click handlers.
            _m_vGoodsInfo = _info;

            //资源图标加载
            Item currency = ItemTable.ItemsByKey(_info.currencyId);
            if (null != _m_wCurrency)
            {
                _m_wCurrency.setTexture(currency.Icon(0).Value.MainId, currency.Icon(0).Value.SubId);
            }

            // goodsNum defaults to 1 and is replaced by the bundle quantity or the speed-up time.
            // The extra goods label is shown only when the value is above 1: a bundle of 10 shows
            // "10", and a speed-up shows its time formatted.
            int goodsNum = 1;
            //玩家展示
            if (ResBundleTable.ContainsKey(_info.itemRef.Id))
            {
                ResBundle bundle = ResBundleTable.ResBundlesByKey(_info.itemRef.Id);
                if (null != _m_wItem)
                {
                    // A bundle is displayed through a new ItemInfo built from its item id that
                    // carries the goods count; other goods pass the GoodsInfo itself.
                    ItemInfo item = new ItemInfo(_info.itemRef.Id);
                    item.count = _info.count;
                    _m_wItem.SetItemData(item, true, true);
                }
                goodsNum = bundle.Quantity;
                setGameObjEnable(wnd.goGoods, goodsNum > 1);
                setLabelTxt(wnd.txtGoods, StringUtil.UintConversionReal((uint)goodsNum));
            }
            else if(SpeedUpTable.ContainsKey(_info.itemRef.Id))
            {
                if (null != _m_wItem)
                {
                    _m_wItem.SetItemData(_info, true, true);
                }
                SpeedUp speed = SpeedUpTable.SpeedUpsByKey(_info.itemRef.Id);
                goodsNum = speed.Time;
                setGameObjEnable(wnd.goGoods, goodsNum > 1);
                setLabelTxt(wnd.txtGoods, TimeUtil.GetFormatTime(goodsNum));
            }
            else
            {
                if (null != _m_wItem)
                {
                    _m_wItem.SetItemData(_info, true, true);
                }
                setGameObjEnable(wnd.goGoods, false);
            }

            //物品名称
            string name = SLGLanguageSqlite.instance.GetLanguage(_info.itemRef.Des);
            setLabelTxt(wnd.txtDes, name);

            //物品个数
            setLabelTxt(wnd.txtItemNum, _info.count);

            //货币数量
            setLabelTxt(wnd.txtCurrency, _info.GetCurrencyNum());
            
            //购买限制个数
            setGameObjEnable(wnd.goLimitTimes, _info.GetMaxLimitTimes() > 0);
            // Same remaining-limit text as RefreshGoods, computed here from the newly passed
            // record.
            string title = "ShoplimitBuy";
            if (GUIWndRechargeShop.instance.isShow) title = "ShoplimitBuy_Today";
            setLabelTxt(wnd.txtLimitTimes, StringUtil.StringBuild(SLGLanguageSqlite.instance.getLanguage(title), _info.GetMaxLimitTimes() - _info.purchaseTimes, "/", _info.GetMaxLimitTimes()));

            //是否已购买
            bool isPurchased = _info.GetMaxLimitTimes() > 0 && _info.purchaseTimes >= _info.GetMaxLimitTimes();
            // The buy button and the sold-out marker are always set to opposite states, so a
            // refreshed row can become buyable again; RefreshGoods only turns the button off.
            setGameObjEnable(wnd.btnBuy, !isPurchased);
            setGameObjEnable(wnd.goPurchased, isPurchased);

            //货币数量颜色
            setUIObjColor(wnd.txtCurrency, ItemMgr.instance.GetItemCount(_info.currencyId) < _info.GetCurrencyNum() ? DmConstant.DmColorRed : DmConstant.DmColorGreen);


            // A hero card shard is mapped to its card id, so a shard row is checked against the
            // hero the card represents.
            int itemId = _info.itemRef.Id;
            if (_info.itemRef.ItemType == EnumItemType.HeroCardShard && HeroCardShardTable.ContainsKey(itemId))
            {
                var heroCardShard = HeroCardShardTable.HeroCardShardsByKey(itemId);
                itemId = heroCardShard.CardId;
            }

            // A return value of -1 from IsHeroInBattleTeam is treated as "not in any team"; any
            // other value marks a hero card or shard row.
            var isSign = ((_info.itemRef.ItemType == EnumItemType.HeroCard || _info.itemRef.ItemType == EnumItemType.HeroCardShard) &&
                            !(BattleTeamMgr.instance.IsHeroInBattleTeam(itemId) == -1));
            setGameObjEnable(this.wnd.goSign, isSign);
        }
    }
}
