///**********************************************
/// 收藏夹
///**********************************************
using ALBasicProtocolPack;

namespace GC2GS.p009_BookmarkOp
{
	/// <summary>
	/// Request for the bookmark list under order pair 9/1. It has no fields, so the message is only
	/// its header.
	/// </summary>
	public class GC2GS_009_001_BookmarkList:_IALProtocolStructure
	{
		public GC2GS_009_001_BookmarkList()
		{
		}
		public byte getMainOrder(){return 9;}
		public byte getSubOrder(){return 1;}
		/// <summary>
		/// With no fields, the body is 0 bytes.
		/// </summary>
		public int GetBufSize()
		{
			int size = 0;
			return size;
		}
		/// <summary>
		/// Only the two header bytes.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int size = 2;
			return size;
		}
		//收到的时候
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
		}
		//外部发送时使用
		public byte[] makeFullPackage()
		{
			// Allocates 2 bytes and writes 9 and 1; PutUnzipBuf adds nothing.
			int _bufsize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(_bufsize);
			buf.put(9);
			buf.put(1);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf == null)
			{
				return;
			}
			_recBuf.put(9);
			_recBuf.put(1);
			PutUnzipBuf(_recBuf);
		}
		//内部转换成字节码时使用
		public byte[] makePackage()
		{
			// Returns an empty body, since GetBufSize is 0.
			int _bufsize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(_bufsize);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		/// <summary>
		/// Reads nothing from the array, so its contents are ignored.
		/// </summary>
		public void readPackage(byte[] _buf)//S2C时使用
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		public void readPackage(ALProtocolBuf _buf)//S2C时使用
		{
			ReadUnzipBuf(_buf);
		}
	}
}
