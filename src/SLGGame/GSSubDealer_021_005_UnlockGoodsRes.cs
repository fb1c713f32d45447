/*
 * Confirms a shop goods unlock. On success it broadcasts UPDATE_SHOP_LOCK with the goods id and
 * false; a failure only logs an error.
 */
using ALBasicProtocolPack;
using GC2GS.p021_ShopOp;
using UnityEngine;

namespace SLGGame
{
	public class GSSubDealer_021_005_UnlockGoodsRes : WCGSubDealer<GC2GS_021_005_UnlockGoodsRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_021_005_UnlockGoodsRes _msg)
		{
			if (!_msg.getResult())
			{
				Debug.LogError("GSSubDealer_021_005_UnlockGoodsRes 解锁商品失败！");
			}
			else
			{
				SlgMsgSend.SendMsg(SlgMsgType.UPDATE_SHOP_LOCK,new SlgMsgGoodsLock(_msg.getGoodsId(),false));
			}
		}
	}
}
