/*
 * Carries current and total prosperity as floats, plus a power value as a long.
 */
namespace SLGGame
{
	public class SlgMsgUserProsperity
	{
		public float curValue;
		public float totalValue;
		public long power;

		public SlgMsgUserProsperity(float _curValue, float _totalValue, long _power)
		{
			curValue = _curValue;
			totalValue = _totalValue;
			power = _power;
		}
	}
}
