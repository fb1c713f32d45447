/*
 * Holds a hero id and star level, with no constructor, so both stay 0 until set directly.
 */
namespace SLGGame
{
	public class SlgMsgStarLevel
	{
		public int heroId;
		public int starLevel;
	}

}
