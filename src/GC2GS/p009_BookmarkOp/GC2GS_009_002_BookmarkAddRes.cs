///**********************************************
/// 添加收藏夹
///**********************************************
using ALBasicProtocolPack;

namespace GC2GS.p009_BookmarkOp
{
	/// <summary>
	/// Reply to the add request under order pair 9/2: an int result code followed by the bookmark.
	/// </summary>
	public class GC2GS_009_002_BookmarkAddRes:_IALProtocolStructure
	{
		public GC2GS_009_002_BookmarkAddRes()
		{
			resuleCode = 0;
			bookmark = new GC2GS_BookmarkInfo();
		}
		public byte getMainOrder(){return 9;}
		public byte getSubOrder(){return 2;}
		int resuleCode;
		public int getResuleCode(){return resuleCode;}
		public void setResuleCode(int _resuleCode){resuleCode = _resuleCode;}
		GC2GS_BookmarkInfo bookmark;//收藏夹
		public GC2GS_BookmarkInfo getBookmark(){return bookmark;}
		public void setBookmark(GC2GS_BookmarkInfo _bookmark){bookmark = _bookmark;}
		/// <summary>
		/// 4 bytes for resuleCode plus the bookmark's size, so a 20-byte bookmark gives 24.
		/// </summary>
		public int GetBufSize()
		{
			int size = 4;// resuleCode
			size += bookmark.GetBufSize();
			return size;
		}
		public int GetFullPackBufSize()
		{
			// The 6 counts the 4-byte code and the 2 header bytes.
			int size = 6;// resuleCode
			size += bookmark.GetBufSize();
			return size;
		}
		//收到的时候
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// The code comes first, then the bookmark, the order PutUnzipBuf writes them.
			resuleCode = _buf.getInt();
			bookmark.ReadUnzipBuf(_buf);
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resuleCode);
			bookmark.PutUnzipBuf(_buf);
		}
		//外部发送时使用
		public byte[] makeFullPackage()
		{
			// Writes 9, 2, the code and then the bookmark.
			int _bufsize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(_bufsize);
			buf.put(9);
			buf.put(2);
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
			_recBuf.put(2);
			PutUnzipBuf(_recBuf);
		}
		//内部转换成字节码时使用
		public byte[] makePackage()
		{
			int _bufsize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(_bufsize);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		/// <summary>
		/// Expects the body without header bytes, starting with the 4-byte code.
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
