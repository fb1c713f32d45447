/*
 * Carries a goods id with its lock flag, both set at construction.
 */
namespace SLGGame
{
	public class SlgMsgGoodsLock
	{
		public int goodsId;
		public bool isLock;

		public SlgMsgGoodsLock(int _goodsId, bool _isLock)
		{
			goodsId = _goodsId;
			isLock = _isLock;
		}
	}
}
