/*
 * Carries one bookmark record under main order 9, sub order 3, and serialises it by handing
 * everything to GC2GS_BookmarkInfo. The body has no fields of its own, so every size, read and
 * write call forwards to the bookmark. The full-package forms write the two order bytes before
 * that body. The constructor creates an empty bookmark, so these calls have an object to forward
 * to even before setBookmark is used.
 */
using ALBasicProtocolPack;

namespace GC2GS.p009_BookmarkOp
{
	public class GC2GS_009_003_BookmarkUpdate : _IALProtocolStructure
	{
        private GC2GS_BookmarkInfo		bookmark;
       
        public GC2GS_009_003_BookmarkUpdate()
		{
            this.bookmark = new GC2GS_BookmarkInfo();
		}

        public byte getMainOrder()
        { return (byte)9; }
        public byte getSubOrder()
        { return (byte)3; }

        public GC2GS_BookmarkInfo getBookmark()
        { return bookmark; }
        public void setBookmark(GC2GS_BookmarkInfo _bookmark)
        { this.bookmark = _bookmark; }

        public int GetBufSize()
		{
			int nSize = 0;
            nSize += this.bookmark.GetBufSize();
			return nSize;
		}

		public int GetFullPackBufSize()
		{
			// The starting 2 counts the main and sub order bytes that makeFullPackage writes ahead
			// of the body.
			int nSize = 2;
            nSize += this.bookmark.GetBufSize();
			return nSize;
		}
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
            this.bookmark.ReadUnzipBuf(_buf);
        }

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
            this.bookmark.PutUnzipBuf(_buf);
		}

		//不含长度字段 返回完整的包数据
		public byte[] makeFullPackage()
		{
			int nSize = this.GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(nSize);

            buf.put(9);
            buf.put(3);
			this.PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
				return;

            _recBuf.put(9);
            _recBuf.put(3);
			this.PutUnzipBuf(_recBuf);
		}

		//不含两位长度 主序 次序
		public byte[] makePackage()
		{
			int nSize = this.GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(nSize);

			this.PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			// The array must hold the body only, because ReadUnzipBuf starts on the bookmark
			// without skipping any order bytes.
			ALProtocolBuf buf = new ALProtocolBuf(_buf);

			this.ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
