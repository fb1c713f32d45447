/*
 * Applies a first-damage rank response to the city currently selected in WorldMapCityMgr, found by
 * curCityID rather than by anything in the message.
 */
namespace SLGGame
{
	public class GSSubDealer_005_040_GetCityFirstDamageRankRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_040_GetCityFirstDamageRankRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_040_GetCityFirstDamageRankRes _msg)
		{
			// If curCityID has no entry in WorldCityDic, the response is dropped without any
			// notice.
			if (WorldMapCityMgr.instance.WorldCityDic.ContainsKey(WorldMapCityMgr.instance.curCityID))
			{
				WorldCityInfo worldCityInfo = WorldMapCityMgr.instance.WorldCityDic[WorldMapCityMgr.instance.curCityID];
				worldCityInfo.SetData(_msg);
			}
		}
	}
}
