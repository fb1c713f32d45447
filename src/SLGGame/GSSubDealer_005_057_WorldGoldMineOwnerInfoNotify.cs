/*
 * Applies a gold-mine owner notice to the ResourceInfo at the message's position. It copies the
 * guild id, code, name and flag and the collecting team count, then broadcasts UPDATE_GOLD_INFO.
 */
using UnityEngine;

namespace SLGGame
{
	public class GSSubDealer_005_057_WorldGoldMineOwnerInfoNotify : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_057_WorldGoldMineOwnerInfoNotify>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_057_WorldGoldMineOwnerInfoNotify _msg)
		{
			Vector2 key = new Vector2(_msg.getPosX(), _msg.getPosY());
			// A mine with no entry in ResourceDic is ignored, so no broadcast happens for it.
			if (WorldMapResource.instance.ResourceDic.ContainsKey(key))
			{
				ResourceInfo resourceInfo = WorldMapResource.instance.ResourceDic[key];
				resourceInfo.guildID = _msg.getGuildId();
				resourceInfo.guildCode = _msg.getGuildCode();
				resourceInfo.guildName = _msg.getGuildName();
				resourceInfo.guildFlag = _msg.getGuildFlag();
				resourceInfo.CollectNum = _msg.getCollectingUserTeamCount();
				// The last argument is true when at least one team is collecting, so a count of 2
				// gives true and 0 gives false; the first argument is always 0.
				SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GOLD_INFO, new SlgMsgFlag(0L, _msg.getPosX(), _msg.getPosY(), resourceInfo.CollectNum > 0f));
			}
		}
	}
}
