/*
 * Runs one merchant slot, which holds a normal and a special sub-item view and shows one of them
 * for its current goods. RefreshGoodsInfo stores the goods and picks the special view when the
 * goods id is a key in SpecialGiftTable. While shown, the slot listens for UPDATE_SHOP_GOODS. When
 * the message's goods id matches its own, it builds a reward list and opens the item-receive scene
 * with it. If the message also names a known special gift, it switches the goods to that gift and
 * unlocks it.
 */
using GarvaFen;
using SLGGame.RefData;
using System.Collections.Generic;
using XLua;

namespace SLGGame
{
	public partial class GUIWndMerchantmanItem : _ATALBasicUISubWnd<GUIMonoMerchantmanItem>
	{
		public
		GUIWndMerchantmanItem(GUIMonoMerchantmanItem _wnd)
			: base(_wnd)
		{
            // rewardList is created once and reused by RefreshGoods, which clears it before each
            // fill.
            rewardList = new List<ItemReward>();
		}

		protected override
		void _onWndInitDone()
		{
			if(null == this.wnd)
			{
				return;
			}

			if(null != this.wnd.normalItem)
			{
				_m_wNormalItem = new GUIWndMerchantmanSubItem(this.wnd.normalItem);
			}

			if(null != this.wnd.specialItem)
			{
				_m_wSpecialItem = new GUIWndMerchantmanSubItem(this.wnd.specialItem);
			}
		}

		protected override
		void _onShowWnd()
		{
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SHOP_GOODS, RefreshGoods);
		}

		protected override
		void _onHideWnd()
		{
			// Hiding the slot also hides both sub-views.
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SHOP_GOODS, RefreshGoods);

			if(null != _m_wNormalItem)
			{
				_m_wNormalItem.hideWnd();
			}

			if(null != _m_wSpecialItem)
			{
				_m_wSpecialItem.hideWnd();
			}
		}

		protected override
		void _onReset()
		{
			if(null != _m_wNormalItem)
			{
				_m_wNormalItem.resetWnd();
			}

			if(null != _m_wSpecialItem)
			{
				_m_wSpecialItem.resetWnd();
			}
		}

		protected override
		void _onDiscard()
		{
			if(null != _m_wNormalItem)
			{
				_m_wNormalItem.discard();
			}
			_m_wNormalItem = null;

			if(null != _m_wSpecialItem)
			{
				_m_wSpecialItem.discard();
			}
			_m_wSpecialItem = null;
		}

		/// <summary>
		/// Shows the view that matches the flag and hides the other; both views get the same goods
		/// info, and a missing view is skipped.
		/// </summary>
		void SetItem(bool _isSpecialGift)
		{
			if(null != _m_wNormalItem)
			{
				if(!_isSpecialGift)
				{
					_m_wNormalItem.showWnd();
					_m_wNormalItem.RefreshGoodsInfo(_m_vGoodsInfo);
				}
				else
				{
					_m_wNormalItem.hideWnd();
				}
			}

			if(null != _m_wSpecialItem)
			{
                if (_isSpecialGift)
                {
                    _m_wSpecialItem.showWnd();
                    _m_wSpecialItem.RefreshGoodsInfo(_m_vGoodsInfo);
                }
                else
                {
                    _m_wSpecialItem.hideWnd();
                }
            }
		}

		void RefreshGoods(object _obj)
		{
			SlgMsgBuyGoods _msg = (SlgMsgBuyGoods)_obj;
			// Messages for other goods, or any that arrive before goods have been assigned, are
			// ignored.
			if(null != _m_vGoodsInfo && _m_vGoodsInfo.goodsId == _msg.goodsId)
			{
                if(null == this.rewardList)
                {
                    this.rewardList = new List<ItemReward>();
                }
                rewardList.Clear();
                // A special gift becomes one reward per entry of its item arrays, each id paired
                // by index with its count, so two ids give two rewards. Any other goods becomes a
                // single reward built from the goods info.
                if (SpecialGiftTable.ContainsKey(this._m_vGoodsInfo.goodsId))
                {
                    SpecialGift _info = SpecialGiftTable.SpecialGiftsByKey(this._m_vGoodsInfo.goodsId);
                    for (int i = 0; i < _info.ItemidLength; i++)
                    {
                        rewardList.Add(new ItemReward(_info.Itemid(i), _info.Itemnum(i)));
                    }
                }
                else
                {
                    rewardList.Add(new ItemReward(this._m_vGoodsInfo));
                }
                GUIAddSceneItemReceive.instance.EnterScene(rewardList);
                // The special view is shown only when the message's specialGiftId is in the table;
                // otherwise the slot keeps its current view and goods.
                if (SpecialGiftTable.ContainsKey(_msg.specialGiftId))
				{
					_m_vGoodsInfo.SetSpecialGift(_msg.specialGiftId);
					_m_vGoodsInfo.isLock = false;
					SetItem(SpecialGiftTable.ContainsKey(_msg.specialGiftId));
				}
			}
		}

		public
		void RefreshGoodsInfo(GoodsInfo _info)
		{
			_m_vGoodsInfo = _info;
			// The goods id itself is the key used to look up SpecialGiftTable.
			SetItem(SpecialGiftTable.ContainsKey(_info.goodsId));
		}
	}
}
