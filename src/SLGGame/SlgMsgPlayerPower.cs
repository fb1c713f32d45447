/*
 * Carries a power value from before and after a change, as longs.
 */
namespace SLGGame
{
	public class SlgMsgPlayerPower
	{
		public long oldValue;
		public long curValue;

		public SlgMsgPlayerPower(long _oldValue, long _curValue)
		{
			oldValue = _oldValue;
			curValue = _curValue;
		}
	}
}
