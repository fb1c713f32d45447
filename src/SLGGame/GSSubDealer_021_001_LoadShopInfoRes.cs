/*
 * Loads one shop's state into ShopMgr, with every value keyed by the shop id: the auto refresh
 * countdown, the free and diamond manual refresh counts, and the goods list. There is no
 * result-code check.
 */
using ALBasicProtocolPack;
using GC2GS.p021_ShopOp;

namespace SLGGame
{
	public class GSSubDealer_021_001_LoadShopInfoRes : WCGSubDealer<GC2GS_021_001_LoadShopInfoRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_021_001_LoadShopInfoRes _msg)
		{
			Singleton<ShopMgr>.instance.SetRemainTime(_msg.getShopId(),(int)_msg.getAutoRefCD());
			Singleton<ShopMgr>.instance.SetRefreshTimes(_msg.getShopId(), _msg.getHandFreeRefCount());
			Singleton<ShopMgr>.instance.SetRefreshDiaTimes(_msg.getShopId(), _msg.getHandDiaRefCount());
			Singleton<ShopMgr>.instance.RecGoodsList(_msg.getShopId(), _msg.getGoodsList());
		}
	}
}
