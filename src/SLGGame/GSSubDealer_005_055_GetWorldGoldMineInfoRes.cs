/*
 * Handles a gold-mine info response. A nonzero result code logs an error and stops. Otherwise the
 * mine at the message's position is updated and refreshed, and GET_GOLD_INFO is broadcast.
 */
using UnityEngine;

namespace SLGGame
{
	public class GSSubDealer_005_055_GetWorldGoldMineInfoRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_055_GetWorldGoldMineInfoRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_055_GetWorldGoldMineInfoRes _msg)
		{
			if (_msg.getResultCode() != 0)
			{
				Debug.LogError("GSSubDealer_005_055_GetWorldGoldMineInfoRes 下发失败！");
				return;
			}
			// ResourceDic is keyed by map position as a Vector2, so the lookup key is built from
			// the message's x and y.
			Vector2 key = new Vector2(_msg.getPosX(), _msg.getPosY());
			// A position that has no entry in ResourceDic is skipped: no data is set, nothing is
			// refreshed and nothing is broadcast.
			if (WorldMapResource.instance.ResourceDic.ContainsKey(key))
			{
				ResourceInfo resourceInfo = WorldMapResource.instance.ResourceDic[key];
				resourceInfo.SetData(_msg);
				WorldMapResource.instance.RefreshGoldMineInfo(_msg);
				SlgMsgSend.SendMsg(SlgMsgType.GET_GOLD_INFO, new SlgMsgResInfo(_msg));
			}
		}
	}
}
