/*
 * Reply for main order 28, sub order 7 that carries four ints: refId, rewardId, score and rank.
 * PutUnzipBuf writes them in that order and ReadUnzipBuf reads them in the same order. Reordering
 * either side alone would shift every value into the wrong field. The builders size buffers from
 * the fixed GetBufSize and add the two order bytes for a full package.
 */
namespace GC2GS.p028_ActivityOp
{
	using ALBasicProtocolPack;

	public class GC2GS_028_007_ActicityHuntInfoRes : _IALProtocolStructure
	{

		// 服务器活动id
		private int refId;
		// 领取宝箱id
		private int rewardId;
		// 最高积分
		private int score;
		// 个人排名（0为未领取排名）
		private int rank;

		public GC2GS_028_007_ActicityHuntInfoRes ()
		{
			refId = 0;
			rewardId = 0;
			score = 0;
			// Every field is 0 until it is set or read, so packing a fresh instance sends four
			// zeros.
			rank = 0;
		}

		public byte getMainOrder ()
		{
			return 28;
		}
		public byte getSubOrder ()
		{
			return 7;
		}
		// 获取 服务器活动id
		public int getRefId ()
		{
			return refId;
		}
		// 设置 服务器活动id
		public void setRefId (int _refId)
		{
			refId = _refId;
		}
		// 获取 领取宝箱id
		public int getRewardId ()
		{
			return rewardId;
		}
		// 设置 领取宝箱id
		public void setRewardId (int _rewardId)
		{
			rewardId = _rewardId;
		}
		// 获取 最高积分
		public int getScore ()
		{
			return score;
		}
		// 设置 最高积分
		public void setScore (int _score)
		{
			score = _score;
		}
		// 获取 个人排名（0为未领取排名）
		public int getRank ()
		{
			return rank;
		}
		// 设置 个人排名（0为未领取排名）
		public void setRank (int _rank)
		{
			rank = _rank;
		}
		// 获取包尺寸
		public int GetBufSize ()
		{
			// Four 4-byte ints make 16; the full package is 18.
			int total_size = 16;

			return total_size;
		}

		public int GetFullPackBufSize ()
		{
			int total_size = 16 + 2;

			return total_size;
		}
		// 解包
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{

			refId = _buf.getInt ();

			rewardId = _buf.getInt ();

			score = _buf.getInt ();

			rank = _buf.getInt ();

		}
		// 封包
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{

			_buf.putInt (refId);

			_buf.putInt (rewardId);

			_buf.putInt (score);

			_buf.putInt (rank);

		}

		// 封ALF头包，在PutUnzipBuf().后面添加的，也要封进来
		public byte[] makeFullPackage ()
		{

			// Allocates 18 bytes: the two order bytes, then the 16-byte body.
			int total_size = GetBufSize () + 2;
			ALProtocolBuf newBuf = ALProtocolBuf.allocate (total_size);
			newBuf.put ((byte)28);
			newBuf.put ((byte)7);
			PutUnzipBuf (newBuf);
			return newBuf.getBuf ();
		}
		// 封ALF头包（使用已经分配好的包），_recBuf：接收到的包，一般做转发，用于减少Byte[]的分配
		public void makeFullPackage (ALProtocolBuf _recBuf)
		{

			// A null buffer ends the call with nothing written.
			if (_recBuf == null) {
				return;
			}

			_recBuf.put ((byte)28);
			_recBuf.put ((byte)7);
			PutUnzipBuf (_recBuf);
		}
		// 封包，转发包的时候用，不带ALF头的包
		public byte[] makePackage ()
		{

			int total_size = GetBufSize ();
			ALProtocolBuf newBuf = ALProtocolBuf.allocate (total_size);
			PutUnzipBuf (newBuf);
			return newBuf.getBuf ();
		}
		// 从缓存读包
		public void readPackage (byte[] _buf)
		{

			ALProtocolBuf ab = new ALProtocolBuf (_buf);
			ReadUnzipBuf (ab);

		}
		// 从缓存读包
		public void readPackage (ALProtocolBuf _buf)
		{

			// Reads only the 16-byte body; no order bytes are consumed.
			ReadUnzipBuf (_buf);

		}
	}

}
