///**********************************************
/// 收藏夹
///**********************************************
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p009_BookmarkOp
{
	/// <summary>
	/// Reply to the bookmark list request under the same order pair 9/1, carrying a counted list of
	/// GC2GS_BookmarkInfo entries.
	/// </summary>
	public class GC2GS_009_001_BookmarkListRes:_IALProtocolStructure
	{
		public GC2GS_009_001_BookmarkListRes()
		{
			bookmarkList = new List<GC2GS_BookmarkInfo>();
		}
		public byte getMainOrder(){return 9;}
		public byte getSubOrder(){return 1;}
		List<GC2GS_BookmarkInfo> bookmarkList;
		public List<GC2GS_BookmarkInfo> getBookmarkList(){return bookmarkList;}
		public void addBookmarkList(GC2GS_BookmarkInfo _bookmarkList)
		{
			bookmarkList.Add(_bookmarkList);
		}
		/// <summary>
		/// 2 bytes for the count plus each entry's own size, so two entries of 20 bytes each give
		/// 42.
		/// </summary>
		public int GetBufSize()
		{
			int size = 0;
			size += 2;
			for(int i=0;i<bookmarkList.Count;i++)
			{
				size += bookmarkList[i].GetBufSize();
			}
			return size;
		}
		/// <summary>
		/// Adds the 2 header bytes, so an empty list gives 4.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int size = 2;
			size += 2;
			for(int i=0;i<bookmarkList.Count;i++)
			{
				size += bookmarkList[i].GetBufSize();
			}
			return size;
		}
		//收到的时候
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Entries are appended to the current list, so a second read into the same object
			// keeps the bookmarks from the first read.
			short bookmarkList_cnt = _buf.getShort();
			for(short i=0;i<bookmarkList_cnt;i++)
			{
				GC2GS_BookmarkInfo temp;temp = new GC2GS_BookmarkInfo();temp.ReadUnzipBuf(_buf);
				bookmarkList.Add(temp);}
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// The count comes before the entries so the reader knows how many GC2GS_BookmarkInfo
			// objects to build.
			_buf.putShort((short)bookmarkList.Count);
			for(int i=0;i<bookmarkList.Count;i++)
			{
				bookmarkList[i].PutUnzipBuf(_buf);
			}
		}
		//外部发送时使用
		public byte[] makeFullPackage()
		{
			// Header bytes 9 and 1, then the body.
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
			// Produces the body only, starting with the count, which is the layout readPackage
			// expects.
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
