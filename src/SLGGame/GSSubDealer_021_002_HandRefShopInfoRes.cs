/*
 * Applies a manual shop refresh result with the same four ShopMgr updates as the shop load, keyed
 * by shop id and with no result check. The countdown, both refresh counts and the goods list then
 * match the server after each hand refresh.
 */
using ALBasicProtocolPack;
using GC2GS.p021_ShopOp;
using UnityEngine;

namespace SLGGame
{
	public class GSSubDealer_021_002_HandRefShopInfoRes : WCGSubDealer<GC2GS_021_002_HandRefShopInfoRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_021_002_HandRefShopInfoRes _msg)
		{
			Singleton<ShopMgr>.instance.SetRemainTime(_msg.getShopId(),(int)_msg.getAutoRefCD());
			Singleton<ShopMgr>.instance.SetRefreshTimes(_msg.getShopId(),_msg.getHandFreeRefCount());
			Singleton<ShopMgr>.instance.SetRefreshDiaTimes(_msg.getShopId(), _msg.getHandDiaRefCount());
			Singleton<ShopMgr>.instance.RecGoodsList(_msg.getShopId(), _msg.getGoodsList());
		}
	}
}
