/*
 * Pairs guild info with a check state that is cast from a raw integer in the constructor.
 */
using SLGGame.RefData;

namespace SLGGame
{
	public class SlgMsgGuildCheckState
	{
		public GuildInfo info;
		public GuildCheckState state;

		public SlgMsgGuildCheckState(GuildInfo _info, int _state)
		{
			info = _info;
			state = (GuildCheckState)_state;
		}
	}
}
