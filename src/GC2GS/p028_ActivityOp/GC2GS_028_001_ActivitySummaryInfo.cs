/*
 * Request with an empty body for main order 28, sub order 1. Its pack and unpack methods do
 * nothing, so GetBufSize is 0 and a full package holds only the two order bytes.
 */
namespace GC2GS.p028_ActivityOp
{
	using ALBasicProtocolPack;

	// 拿活动 - 主行为	[协议的返回是028_001_ActivitySummaryInfoRes]
	public class GC2GS_028_001_ActivitySummaryInfo : _IALProtocolStructure
	{

		public GC2GS_028_001_ActivitySummaryInfo ()
		{
		}

		public byte getMainOrder ()
		{
			return 28;
		}
		public byte getSubOrder ()
		{
			return 1;
		}
		// 获取包尺寸
		public int GetBufSize ()
		{
			int total_size = 0;

			return total_size;
		}

		public int GetFullPackBufSize ()
		{
			int total_size = 0 + 2;

			return total_size;
		}
		// 解包
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{

		}
		// 封包
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{

		}

		// 封ALF头包，在PutUnzipBuf().后面添加的，也要封进来
		public byte[] makeFullPackage ()
		{

			// Allocates 2 bytes and fills them with the order bytes; PutUnzipBuf adds nothing
			// after them.
			int total_size = GetBufSize () + 2;
			ALProtocolBuf newBuf = ALProtocolBuf.allocate (total_size);
			newBuf.put ((byte)28);
			newBuf.put ((byte)1);
			PutUnzipBuf (newBuf);
			return newBuf.getBuf ();
		}
		// 封ALF头包（使用已经分配好的包），_recBuf：接收到的包，一般做转发，用于减少Byte[]的分配
		public void makeFullPackage (ALProtocolBuf _recBuf)
		{

			// A null buffer is skipped silently: nothing is written and no error is raised.
			if (_recBuf == null) {
				return;
			}

			_recBuf.put ((byte)28);
			_recBuf.put ((byte)1);
			PutUnzipBuf (_recBuf);
		}
		// 封包，转发包的时候用，不带ALF头的包
		public byte[] makePackage ()
		{

			// With no body fields, this allocates a zero-size buffer.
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

			// Reads no bytes, so the buffer position is left where it was.
			ReadUnzipBuf (_buf);

		}
	}

}
