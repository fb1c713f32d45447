/*
 * Builds one resource view from either of two server replies, copying the id, remaining value and
 * map position from each.
 */
using GC2GS.p005_WorldCityOp;

namespace SLGGame
{
	public class SlgMsgResInfo
	{
		public long rid;
		public int remainValue;
		public int collectSpeed;
		public int collectOwn;
		public int posX;
		public int posY;

		public SlgMsgResInfo(GC2GS_005_036_GetResouceInfoRes _msg)
		{
			rid = _msg.getRid();
			remainValue = _msg.getRemainValue();
			collectSpeed = _msg.getCollectSpeed();
			collectOwn = _msg.getCollectOwn();
			posX = _msg.getPosX();
			posY = _msg.getPosY();
		}

        /// <summary>
        /// Gold-mine replies fill only id, remaining value and position, so collectSpeed and
        /// collectOwn keep their default of 0.
        /// </summary>
        public SlgMsgResInfo(GC2GS_005_055_GetWorldGoldMineInfoRes _msg)
        {
            rid = _msg.getRid();
            remainValue = _msg.getRemainValue();
            posX = _msg.getPosX();
            posY = _msg.getPosY();
        }
	}
}
