/*
 * On a failed purchase, only logs an error. On success, it clears the recharge gift timeout
 * protection when the goods id is in SpecialGiftTable and bumps that item's purchase count. It
 * then broadcasts the goods id with the dropped special gift id and refreshes the shop window's
 * currency display.
 */
using ALBasicProtocolPack;
using GC2GS.p021_ShopOp;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
	public class GSSubDealer_021_003_BuyGoodsRes : WCGSubDealer<GC2GS_021_003_BuyGoodsRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_021_003_BuyGoodsRes _msg)
		{
			if (!_msg.getResult())
			{
				Debug.LogError("GSSubDealer_021_003_BuyGoodsRes 购买商品失败!");
			}
			else
			{
				if (SpecialGiftTable.ContainsKey(_msg.getGoodsId()))
				{
					Singleton<RechargeGiftMgr>.instance.RemoveRechargeGiftTimeOutProtect(_msg.getGoodsId());
				}
				
				Singleton<ShopMgr>.instance.RefreshGoodsPurchedTimes(_msg.getGoodsId());
				SlgMsgSend.SendMsg(SlgMsgType.UPDATE_SHOP_GOODS, new SlgMsgBuyGoods(_msg.getGoodsId(),_msg.getDropSpecialGiftId()));

				SLGBasicUIWnd<GUIWndShop,GUIMonoShop>.instance.RefreshCurrencyNum();
			}

		}
	}
}
