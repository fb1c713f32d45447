///**********************************************
/// 添加收藏夹
///**********************************************
using ALBasicProtocolPack;

namespace GC2GS.p009_BookmarkOp
{
	/// <summary>
	/// Request to add a bookmark under order pair 9/2; its whole body is one GC2GS_BookmarkInfo.
	/// </summary>
	public class GC2GS_009_002_BookmarkAdd:_IALProtocolStructure
	{
		public GC2GS_009_002_BookmarkAdd()
		{
			// Created here so ReadUnzipBuf has an object to fill. setBookmark replaces it, and a
			// null value would make sizing and serialising throw.
			bookmark = new GC2GS_BookmarkInfo();
		}
		public byte getMainOrder(){return 9;}
		public byte getSubOrder(){return 2;}
		GC2GS_BookmarkInfo bookmark;//收藏夹
		public GC2GS_BookmarkInfo getBookmark(){return bookmark;}
		public void setBookmark(GC2GS_BookmarkInfo _bookmark){bookmark = _bookmark;}
		/// <summary>
		/// The body is exactly the bookmark's own size, with no count or tag.
		/// </summary>
		public int GetBufSize()
		{
			int size = 0;
			size += bookmark.GetBufSize();
			return size;
		}
		public int GetFullPackBufSize()
		{
			int size = 2;
			size += bookmark.GetBufSize();
			return size;
		}
		//收到的时候
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Reads into the existing bookmark object rather than building a new one.
			bookmark.ReadUnzipBuf(_buf);
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			bookmark.PutUnzipBuf(_buf);
		}
		//外部发送时使用
		public byte[] makeFullPackage()
		{
			// Header bytes 9 and 2, then the bookmark.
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
