/*
 * Carries a goods id and a special gift id, both set once by the constructor.
 */
namespace SLGGame
{
	public class SlgMsgBuyGoods
	{
		public int goodsId;
		public int specialGiftId;

		public SlgMsgBuyGoods(int _goodsId, int _specialGiftId)
		{
			goodsId = _goodsId;
			specialGiftId = _specialGiftId;
		}
	}
}
