/*
 * Runs the merchant shop window: it shows the player's five resource totals, the shop's refresh
 * countdown and a fixed set of goods slots. On show it sets the merchant shop as current in
 * ShopMgr, asks it to load that shop, fills the labels and subscribes to currency and goods-list
 * messages. Hide removes exactly the same subscriptions. The slot sub-windows are built once at
 * init from the mono's list and reused. RefreshMerchantmanInfo hands the goods to the slots by
 * index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SLGGame.RefData;
using GarvaFen;

namespace SLGGame
{
	public partial class GUIWndMerchantman : SLGBasicUIWnd<GUIWndMerchantman, GUIMonoMerchantman>
	{
		/// <summary>
		/// The window is created on the ADDITION layer.
		/// </summary>
		public
		GUIWndMerchantman()
			: base(EALUIWndLayer.ADDITION)
		{

		}

    protected override
		string _monoAssetPath{get{return GUIMonoMerchantman.assetPath;}}

    protected override
		string _monoObjName{get{return GUIMonoMerchantman.objName;}}

    protected override
		ALResourceCore _resourceCore{get{return SLGGameResModule.instance;}}

		protected override
		void _onWndInitDone()
		{
			// Without a bound mono nothing is built and the slot list stays null, which is why the
			// reset, discard and refresh loops all check for null.
			if(null == this.wnd)
			{
				return;
			}

			_m_wGUIWndMerchantmanItemList = new List<GUIWndMerchantmanItem>();
			if(null != wnd.monoMerchantmanItemList)
			{
				for(int i=0;i<wnd.monoMerchantmanItemList.Count;i++)
				{
          // Each slot is shown as soon as it is built, and RefreshMerchantmanInfo later hides the
          // slots that get no goods.
          GUIWndMerchantmanItem _window = new GUIWndMerchantmanItem(wnd.monoMerchantmanItemList[i]);
          _window.showWnd();
					_m_wGUIWndMerchantmanItemList.Add(_window);
				}
			}

			ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
		}

		protected override
		void _onShowWnd()
		{
			Singleton<ShopMgr>.instance.CurShopType = EnumShopType.MerchantMan;
			Singleton<ShopMgr>.instance.LoadShopInfo((int)EnumShopType.MerchantMan);

			// RefreshMerchantmanInfo reads whatever goods list ShopMgr holds at this moment; a
			// later UPDATE_SHOP_GOODSLIST message for this shop refreshes the slots again.
			RefreshResInfo();
			RefreshMerchantmanInfo();

			// Each resource has two message types routed to the same handler, and every
			// registration here has a matching unregister in _onHideWnd.
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, RefreshIron);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, RefreshIron);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, RefreshWood);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, RefreshWood);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, RefreshStone);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, RefreshStone);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, RefreshGrain);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, RefreshGrain);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, RefreshGold);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, RefreshGold);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SHOP_GOODSLIST, RefreshGoodsList);
		}

		protected override
		void _onHideWnd()
		{
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, RefreshIron);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, RefreshIron);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, RefreshWood);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, RefreshWood);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, RefreshStone);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, RefreshStone);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, RefreshGrain);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, RefreshGrain);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, RefreshGold);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, RefreshGold);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SHOP_GOODSLIST, RefreshGoodsList);
		}

		protected override
		void _onReset()
		{
			// Reset only forwards to each slot, while discard also empties the list and sets it to
			// null.
			if(null != _m_wGUIWndMerchantmanItemList)
			{
				for(int i=0;i<_m_wGUIWndMerchantmanItemList.Count;i++)
				{
					_m_wGUIWndMerchantmanItemList[i].resetWnd();
				}
			}
		}

		protected override
		void _onDiscard()
		{
			if(null != _m_wGUIWndMerchantmanItemList)
			{
				for(int i=0;i<_m_wGUIWndMerchantmanItemList.Count;i++)
				{
					_m_wGUIWndMerchantmanItemList[i].discard();
				}
				_m_wGUIWndMerchantmanItemList.Clear();
			}
			_m_wGUIWndMerchantmanItemList = null;
		}

		void OnClickClose(GameObject _go)
		{
			hideWnd();
		}

		/// <summary>
		/// Each handler ignores its message payload and re-reads the current total from
		/// CurrencyMgr, formatting it with UintConversion.
		/// </summary>
		void RefreshIron(object _obj)
		{
			ALUGUICommon.setLabelTxt(this.wnd.txtIron, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Iron)));
		}

		void RefreshGrain(object _obj)
		{
			ALUGUICommon.setLabelTxt(this.wnd.txtGrain, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Grain)));
		}

		void RefreshStone(object _obj)
		{
			ALUGUICommon.setLabelTxt(this.wnd.txtStone, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Stone)));
		}

		void RefreshWood(object _obj)
		{
			ALUGUICommon.setLabelTxt(this.wnd.txtWood, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Wood)));
		}

		void RefreshGold(object _obj)
		{
			ALUGUICommon.setLabelTxt(this.wnd.txtGold, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Gold)));
		}

		/// <summary>
		/// Takes seconds boxed as an int. Negative values are ignored, and exactly 0 asks ShopMgr
		/// to reload the merchant shop.
		/// </summary>
		void RefreshRemainTime(object _obj)
		{
			int _value = (int)_obj;
			if(_value >= 0)
			{
				ALUGUICommon.setLabelTxt(this.wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(_value));

				if(_value == 0)
				{
					Singleton<ShopMgr>.instance.LoadShopInfo((int)EnumShopType.MerchantMan);
				}
			}
		}

		void RefreshGoodsList(object _obj)
		{
			// The payload is a shop type boxed as an int, and only the merchant shop's value
			// triggers a refresh.
			int _id = (int)_obj;
			if(_id == (int)EnumShopType.MerchantMan)
			{
				RefreshMerchantmanInfo();
			}
		}

		void RefreshResInfo()
		{
			// Fills the same five labels as the single-resource handlers, all in one pass.
			ALUGUICommon.setLabelTxt(wnd.txtGrain, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Grain)));
			ALUGUICommon.setLabelTxt(wnd.txtWood, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Wood)));
			ALUGUICommon.setLabelTxt(wnd.txtStone, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Stone)));
			ALUGUICommon.setLabelTxt(wnd.txtIron, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Iron)));
			ALUGUICommon.setLabelTxt(wnd.txtGold, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Gold)));
		}

		void RefreshMerchantmanInfo()
		{
            // Slot i gets goods i: with 6 slots and 4 goods, slots 0 to 3 are shown and filled and
            // slots 4 and 5 are hidden. Goods beyond the slot count are not shown.
            List<GoodsInfo> _list = Singleton<ShopMgr>.instance.GetGoodsList(EnumShopType.MerchantMan);
			
			if (null != _m_wGUIWndMerchantmanItemList)
			{
				for(int i=0;i<_m_wGUIWndMerchantmanItemList.Count;i++)
				{
					if(i < _list.Count)
					{
						_m_wGUIWndMerchantmanItemList[i].showWnd();
						_m_wGUIWndMerchantmanItemList[i].RefreshGoodsInfo(_list[i]);
					}
					else
					{
						_m_wGUIWndMerchantmanItemList[i].hideWnd();
					}
				}
			}

			// The label shows the shop's refresh time plus one second as H:M:S, so a value of 59
			// is shown as one minute.
			ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(Singleton<ShopMgr>.instance.GetRefreshTime(EnumShopType.MerchantMan) + 1));
		}
	}
}
