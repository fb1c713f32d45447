/*
 * Reply for main order 28, sub order 2 that carries two ints, refId then score. PutUnzipBuf and
 * ReadUnzipBuf handle them in that same order. The package builders size their buffers from the
 * fixed GetBufSize.
 */
namespace GC2GS.p028_ActivityOp
{
	using ALBasicProtocolPack;

	// 活动-取地狱炼狱的信息结果
	public class GC2GS_028_002_ActicityInfernalInfoRes : _IALProtocolStructure
	{

		// 活动信息id
		private int refId;
		// 最高积分
		private int score;

		public GC2GS_028_002_ActicityInfernalInfoRes ()
		{
			refId = 0;
			score = 0;
		}

		public byte getMainOrder ()
		{
			return 28;
		}
		public byte getSubOrder ()
		{
			return 2;
		}
		// 获取 活动信息id
		public int getRefId ()
		{
			return refId;
		}
		// 设置 活动信息id
		public void setRefId (int _refId)
		{
			refId = _refId;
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
		// 获取包尺寸
		public int GetBufSize ()
		{
			// Two 4-byte ints make 8; GetFullPackBufSize and makeFullPackage add 2 for the order
			// bytes, giving 10.
			int total_size = 8;

			return total_size;
		}

		public int GetFullPackBufSize ()
		{
			int total_size = 8 + 2;

			return total_size;
		}
		// 解包
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{

			// This must match the write order in PutUnzipBuf; reading score first would swap the
			// two values.
			refId = _buf.getInt ();

			score = _buf.getInt ();

		}
		// 封包
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{

			_buf.putInt (refId);

			_buf.putInt (score);

		}

		// 封ALF头包，在PutUnzipBuf().后面添加的，也要封进来
		public byte[] makeFullPackage ()
		{

			int total_size = GetBufSize () + 2;
			ALProtocolBuf newBuf = ALProtocolBuf.allocate (total_size);
			newBuf.put ((byte)28);
			newBuf.put ((byte)2);
			PutUnzipBuf (newBuf);
			return newBuf.getBuf ();
		}
		// 封ALF头包（使用已经分配好的包），_recBuf：接收到的包，一般做转发，用于减少Byte[]的分配
		public void makeFullPackage (ALProtocolBuf _recBuf)
		{

			// Returns with nothing written when the buffer is null.
			if (_recBuf == null) {
				return;
			}

			_recBuf.put ((byte)28);
			_recBuf.put ((byte)2);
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

			// ReadUnzipBuf reads no order bytes, so the bytes it is given must begin with refId.
			ALProtocolBuf ab = new ALProtocolBuf (_buf);
			ReadUnzipBuf (ab);

		}
		// 从缓存读包
		public void readPackage (ALProtocolBuf _buf)
		{

			ReadUnzipBuf (_buf);

		}
	}

}
