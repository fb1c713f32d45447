/*
 * Message for main order 28, sub order 4 that wraps one GC2GS_ActivitySummary. Packing and
 * unpacking hand the buffer straight to that summary's own PutUnzipBuf and ReadUnzipBuf. The
 * builders size buffers from a fixed 17-byte body.
 */
namespace GC2GS.p028_ActivityOp
{
	using ALBasicProtocolPack;

	// 增加新活动
	public class GC2GS_028_004_ActicitySummaryInfoAddRes : _IALProtocolStructure
	{

		// 每以活动信息
		private GC2GS_ActivitySummary info;

		public GC2GS_028_004_ActicitySummaryInfoAddRes ()
		{
			// Created here so that ReadUnzipBuf has an object to fill; without it, the first
			// unpack would hit a null reference.
			info = new GC2GS_ActivitySummary ();
		}

		public byte getMainOrder ()
		{
			return 28;
		}
		public byte getSubOrder ()
		{
			return 4;
		}
		// 获取 每以活动信息
		public GC2GS_ActivitySummary getInfo ()
		{
			return info;
		}
		// 设置 每以活动信息
		public void setInfo (GC2GS_ActivitySummary _info)
		{
			// Stores the given reference as is; a null here makes the next pack or unpack throw.
			info = _info;
		}
		// 获取包尺寸
		public int GetBufSize ()
		{
			// A fixed 17 bytes, or 19 with the two order bytes.
			int total_size = 17;

			return total_size;
		}

		public int GetFullPackBufSize ()
		{
			int total_size = 17 + 2;

			return total_size;
		}
		// 解包
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{

			// Fills the existing summary in place instead of creating a new one.
			info.ReadUnzipBuf (_buf);

		}
		// 封包
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{

			info.PutUnzipBuf (_buf);

		}

		// 封ALF头包，在PutUnzipBuf().后面添加的，也要封进来
		public byte[] makeFullPackage ()
		{

			int total_size = GetBufSize () + 2;
			ALProtocolBuf newBuf = ALProtocolBuf.allocate (total_size);
			newBuf.put ((byte)28);
			newBuf.put ((byte)4);
			PutUnzipBuf (newBuf);
			return newBuf.getBuf ();
		}
		// 封ALF头包（使用已经分配好的包），_recBuf：接收到的包，一般做转发，用于减少Byte[]的分配
		public void makeFullPackage (ALProtocolBuf _recBuf)
		{

			if (_recBuf == null) {
				return;
			}

			_recBuf.put ((byte)28);
			_recBuf.put ((byte)4);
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

			ReadUnzipBuf (_buf);

		}
	}

}
