/*
 * Copies the city id, city level and owning guild's id, name and code out of a city-info reply
 * into plain public fields when the object is built.
 */
using GC2GS.p005_WorldCityOp;

namespace SLGGame
{
	public class SlgMsgCityInfo
	{
		public int cityId;
		public int cityLv;
		public long guildId;
		public string guildName;
		public string guildCode;

		public SlgMsgCityInfo(GC2GS_005_037_GetCityInfoRes _msg)
		{
			cityId = _msg.getCityId();
			cityLv = _msg.getCityLv();
			guildId = _msg.getGuildId();
			guildName = _msg.getGuildName();
			guildCode = _msg.getGuildCode();
		}
	}
}
