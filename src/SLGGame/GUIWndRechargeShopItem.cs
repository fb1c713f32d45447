/*
 * A shop grid cell that shows one goods entry: its item icon, a bundle quantity or speed-up
 * duration, the price in some currency measured against the player's holdings, the remaining
 * purchase limit, and a marker when the hero card is in a battle team. Child widgets for the item
 * and currency icon are built when the cell's view finishes initializing, then reset or discarded
 * with the cell. While shown, the cell listens for currency and notice messages to repaint the
 * price, and for goods-purchase messages to update its limit and open a reward scene. RefreshItem
 * binds the GoodsInfo that the handlers and buttons read.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using FixMath.NET;
using Google.Protobuf.Protocol;
using SLG.Model;
using SLGBattle;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
	public partial class GUIWndRechargeShopItem : _ATALUGUIBasicGridItemWnd<GUIMonoRechargeShopItem>
	{
		/// <summary>
		/// The reward list is kept for the cell's lifetime and cleared before each refill in
		/// RefreshGoods.
		/// </summary>
		public GUIWndRechargeShopItem(GUIMonoRechargeShopItem _wnd) : base(_wnd)
		{
			this.list = new List<ItemReward>();
		}

		/// <summary>
		/// Child widgets are created only when their mono components exist, so every later use of
		/// _m_wItem or _m_wCurrency checks for null first.
		/// </summary>
		protected override void _onWndInitDone()
		{
			if (null != this.wnd)
			{
				if (null != this.wnd.monoItem)
				{
					this._m_wItem = new GUIWndBackpackItem(this.wnd.monoItem);
				}
				if (null != this.wnd.imgCurrency)
				{
					this._m_wCurrency = new WCGGuiWndSprite(this.wnd.imgCurrency);
				}
				ALUGUICommon.combineBtnClick(this.wnd.btnView, new Action<GameObject>(this.OnClickView));
				ALUGUICommon.combineBtnClick(this.wnd.btnBuy, new Action<GameObject>(this.OnClickBuy));
			}
		}

		/// <summary>
		/// Each message type registered here has a matching unregister in _onHideWnd with the same
		/// handler, so a hidden cell stops reacting to currency and purchase updates.
		/// </summary>
		protected override void _onShowWnd()
		{
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, new MsgCallBack(this.RefreshNotice));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SHOP_GOODS, new MsgCallBack(this.RefreshGoods));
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
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_NOTICE, new MsgCallBack(this.RefreshNotice));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GUILDCURRENCY, new MsgCallBack(this.RefreshNotice));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_MEDAL, new MsgCallBack(this.RefreshNotice));
		}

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
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_NOTICE, new MsgCallBack(this.RefreshNotice));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GUILDCURRENCY, new MsgCallBack(this.RefreshNotice));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_MEDAL, new MsgCallBack(this.RefreshNotice));
		}

		/// <summary>
		/// Reset keeps the child widgets for reuse and only clears the item view and currency
		/// texture; _onDiscard destroys them.
		/// </summary>
		protected override void _onReset()
		{
			if (this._m_wItem != null)
			{
				this._m_wItem.resetWnd();
			}
			if (this._m_wCurrency != null)
			{
				this._m_wCurrency.discardTexture();
			}
		}

		/// <summary>
		/// The fields are nulled after discard so the null checks elsewhere skip the destroyed
		/// widgets.
		/// </summary>
		protected override void _onDiscard()
		{
			if (this._m_wItem != null)
			{
				this._m_wItem.discard();
			}
			this._m_wItem = null;
			if (this._m_wCurrency != null)
			{
				this._m_wCurrency.discard();
			}
			this._m_wCurrency = null;
		}

		/// <summary>
		/// Every shown cell receives the purchase broadcast, and the goodsId match makes only the
		/// cell for the bought goods react.
		/// </summary>
		private void RefreshGoods(object _obj)
		{
			SlgMsgBuyGoods slgMsgBuyGoods = (SlgMsgBuyGoods)_obj;
			if (this._m_vGoodsInfo != null && this._m_vGoodsInfo.goodsId == slgMsgBuyGoods.goodsId)
			{
				string language = "ShoplimitBuy";
				// The limit label key depends on whether the recharge shop window is currently
				// open.
				if (SLGBasicUIWnd<GUIWndRechargeShop, GUIMonoRechargeShop>.instance.isShow)
				{
					language = "ShoplimitBuy_Today";
				}
				// With a limit of 5 and 2 purchases, the label reads the localized prefix followed
				// by "3/5".
				ALUGUICommon.setLabelTxt(this.wnd.txtLimitTimes, StringUtil.StringBuild(new object[]
				{
					SLGLanguageSqlite.instance.getLanguage(language),
					this._m_vGoodsInfo.GetMaxLimitTimes() - this._m_vGoodsInfo.purchaseTimes,
					"/",
					this._m_vGoodsInfo.GetMaxLimitTimes()
				}));
				ALUGUICommon.setLabelTxt(this.wnd.txtCurrency, this._m_vGoodsInfo.GetCurrencyNum());
				// A limit of 0 or less is never treated as sold out, so those goods keep their buy
				// button.
				if (this._m_vGoodsInfo.purchaseTimes >= this._m_vGoodsInfo.GetMaxLimitTimes() && this._m_vGoodsInfo.GetMaxLimitTimes() > 0)
				{
					ALUGUICommon.setGameObjEnable(this.wnd.goPurchased, true);
					ALUGUICommon.setGameObjEnable(this.wnd.btnBuy, false);
				}
				this.list.Clear();
				ItemReward itemReward = new ItemReward(this._m_vGoodsInfo);
				// The reward count is scaled by the ShopMgr buy count, so buying 3 of a goods
				// worth 2 shows 6.
				itemReward.count *= Singleton<ShopMgr>.instance.buyCount;
				// For a hero card the player does not own, one copy is shown as the hero itself;
				// with count 3 the list becomes Hero x1 followed by HeroCard x2.
				if (itemReward.itemType == EnumItemType.HeroCard && !HeroModule.BizHero.IsHaveHero(itemReward.itemRef.Id))
				{
					if (itemReward.count == 1)
					{
						itemReward.itemType = EnumItemType.Hero;
						this.list.Add(itemReward);
					}
					else
					{
						ItemReward itemReward2 = new ItemReward(this._m_vGoodsInfo);
						itemReward2.count = 1;
						itemReward2.itemType = EnumItemType.Hero;
						itemReward.count--;
						this.list.Add(itemReward2);
						this.list.Add(itemReward);
					}
				}
				else
				{
					this.list.Add(itemReward);
				}
				// The list is handed to the reward scene on every matching purchase message.
				_ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(this.list, null);
			}
		}

		/// <summary>
		/// The message payload is ignored; the price text is rebuilt from the current holdings of
		/// the goods' currency and the price.
		/// </summary>
		private void RefreshNotice(object _obj)
		{
			if (this._m_vGoodsInfo != null)
			{
				ALUGUICommon.setLabelTxt(this.wnd.txtCurrency, Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<ItemMgr>.instance.GetItemCount(this._m_vGoodsInfo.currencyId), this._m_vGoodsInfo.GetCurrencyNum(), false));
			}
		}

		private void OnClickView(GameObject _go)
		{
			Singleton<ItemToolTips>.instance.ShowItemTips(this.wnd.btnView, UGUISide.Top, this._m_vGoodsInfo);
		}

		private void OnClickBuy(GameObject _go)
		{
			if (this._m_vGoodsInfo != null)
			{
				// When holdings are below the price, a confirm dialog opens, and confirming goes
				// to a way of getting the missing currency; otherwise the purchase window opens
				// for these goods.
				if (Singleton<ItemMgr>.instance.GetItemCount(this._m_vGoodsInfo.currencyId) < this._m_vGoodsInfo.GetCurrencyNum())
				{
					Item currency = ItemTable.ItemsByKey(this._m_vGoodsInfo.currencyId);
					string arg = SLGLanguageSqlite.instance.getLanguage(currency.NameKey);
					// The currency name fills both arguments of the localized message.
					SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("ConfirmLackOfResource", new object[]
					{
						arg,
						arg
					}), delegate
					{
						TransitionUtil.GetTargetItem(currency, this._m_vGoodsInfo.GetCurrencyNum());
					}, null, true);
				}
				else
				{
					SLGBasicUIWnd<GUIWndRechargeShopItemUse, GUIMonoRechargeShopItemUse>.instance.OpenWindow(this._m_vGoodsInfo, false);
				}
			}
		}

		/// <summary>
		/// A null info returns early and leaves the previous goods and display in place.
		/// </summary>
		public void RefreshItem(GoodsInfo _info)
		{
			if (_info == null)
			{
				return;
			}
			this._m_vGoodsInfo = _info;
			Item item = ItemTable.ItemsByKey(_info.currencyId);
			if (this._m_wCurrency != null)
			{
				// The currency icon comes from the currency item's first icon entry.
				this._m_wCurrency.setTexture(item.Icon(0).Value.MainId, item.Icon(0).Value.SubId);
			}
			int num = 1;
			// Resource bundles show their quantity, speed-ups show their duration, and any other
			// item hides the goods badge.
			if (ResBundleTable.ContainsKey(_info.itemRef.Id))
			{
				ResBundle resBundle = ResBundleTable.ResBundlesByKey(_info.itemRef.Id);
				if (this._m_wItem != null)
				{
					// For bundles, a new ItemInfo is built from the item id with the goods count.
					ItemInfo itemInfo = new ItemInfo(_info.itemRef.Id);
					itemInfo.count = _info.count;
					this._m_wItem.SetItemData(itemInfo, true, true);
				}
				num = resBundle.Quantity;
				// The badge shows only above 1, so a bundle quantity of 1 hides it.
				ALUGUICommon.setGameObjEnable(this.wnd.goGoods, num > 1);
				ALUGUICommon.setLabelTxt(this.wnd.txtGoods, StringUtil.UintConversionReal(num));
			}
			else if (SpeedUpTable.ContainsKey(_info.itemRef.Id))
			{
				if (this._m_wItem != null)
				{
					this._m_wItem.SetItemData(_info, true, true);
				}
				SpeedUp speedUp = SpeedUpTable.SpeedUpsByKey(_info.itemRef.Id);
				num = speedUp.Time;
				// A speed-up Time of 1 or less also hides the badge.
				ALUGUICommon.setGameObjEnable(this.wnd.goGoods, num > 1);
				ALUGUICommon.setLabelTxt(this.wnd.txtGoods, TimeUtil.GetFormatTime(num));
			}
			else
			{
				if (this._m_wItem != null)
				{
					this._m_wItem.SetItemData(_info, true, true);
				}
				ALUGUICommon.setGameObjEnable(this.wnd.goGoods, false);
			}
			if (this._m_wItem != null && !this._m_wItem.isShow)
			{
				this._m_wItem.showWnd();
			}
			string des = SLGLanguageSqlite.instance.GetLanguage(_info.itemRef.Des);
			ALUGUICommon.setLabelTxt(this.wnd.txtDes, des);
			ALUGUICommon.setLabelTxt(this.wnd.txtItemNum, _info.count);
			ALUGUICommon.setLabelTxt(this.wnd.txtCurrency, _info.GetCurrencyNum());
			// The limit row shows only for goods with a positive limit.
			ALUGUICommon.setGameObjEnable(this.wnd.goLimitTimes, _info.GetMaxLimitTimes() > 0);
			string language = "ShoplimitBuy";
			if (SLGBasicUIWnd<GUIWndRechargeShop, GUIMonoRechargeShop>.instance.isShow)
			{
				language = "ShoplimitBuy_Today";
			}
			ALUGUICommon.setLabelTxt(this.wnd.txtLimitTimes, StringUtil.StringBuild(new object[]
			{
				SLGLanguageSqlite.instance.getLanguage(language),
				_info.GetMaxLimitTimes() - _info.purchaseTimes,
				"/",
				_info.GetMaxLimitTimes()
			}));
			// Sold out means a positive limit reached or passed; the buy button and the purchased
			// marker are then shown in opposite states.
			bool flag = _info.GetMaxLimitTimes() > 0 && _info.purchaseTimes >= _info.GetMaxLimitTimes();
			ALUGUICommon.setGameObjEnable(this.wnd.btnBuy, !flag);
			ALUGUICommon.setGameObjEnable(this.wnd.goPurchased, flag);
			// The price label ends with this holdings-aware text, which replaces the plain price
			// written above.
			ALUGUICommon.setLabelTxt(this.wnd.txtCurrency, Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<ItemMgr>.instance.GetItemCount(_info.currencyId), _info.GetCurrencyNum(), false));
			int id = _info.itemRef.Id;
			// A shard is mapped to its hero card id so that the team check looks up the hero, not
			// the shard.
			if (_info.itemRef.ItemType == EnumItemType.HeroCardShard && HeroCardShardTable.ContainsKey(id))
			{
				HeroCardShard heroCardShard = HeroCardShardTable.HeroCardShardsByKey(id);
				id = heroCardShard.CardId;
			}
			// A result of -1 from IsHeroInBattleTeam means the hero is not in a battle team; any
			// other value shows the marker for cards and shards.
			bool flag2 = (_info.itemRef.ItemType == EnumItemType.HeroCard || _info.itemRef.ItemType == EnumItemType.HeroCardShard) && Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(id) != -1;
			ALUGUICommon.setGameObjEnable(this.wnd.goSign, flag2);
		}
	}
}
