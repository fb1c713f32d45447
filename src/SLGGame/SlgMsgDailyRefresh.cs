/*
 * Pairs a daily-refresh value type with its integer value, both set at construction.
 */
namespace SLGGame
{
	public class SlgMsgDailyRefresh
	{
		public DailyRefreshValueType type;
		public int value;

		public SlgMsgDailyRefresh(DailyRefreshValueType _type, int _value)
		{
			type = _type;
			value = _value;
		}
	}

}
