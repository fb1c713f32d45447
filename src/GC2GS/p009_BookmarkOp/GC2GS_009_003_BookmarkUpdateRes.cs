/*
 * Reply for main order 9, sub order 3, made of a 4-byte result code followed by a bookmark record.
 * Writing and reading keep the same order, result code first and then the bookmark's own encoding.
 * The body size is the 4 integer bytes plus whatever GC2GS_BookmarkInfo reports, and the
 * full-package forms add 2 for the order bytes.
 */
using ALBasicProtocolPack;

namespace GC2GS.p009_BookmarkOp
{
	public class GC2GS_009_003_BookmarkUpdateRes : _IALProtocolStructure
	{
		private int resultCode;
        private GC2GS_BookmarkInfo		bookmark;

		public GC2GS_009_003_BookmarkUpdateRes()
		{
            resultCode = 0;
            this.bookmark = new GC2GS_BookmarkInfo();
		}

		public byte getMainOrder()
		{ return (byte)9; }
			public byte getSubOrder()
		{ return (byte)3; }

		public int getResultCode()
		{ return resultCode; }
			public void setResultCode(int _resultCode)
		{ this.resultCode = _resultCode; }

        public GC2GS_BookmarkInfo getBookmark()
        { return bookmark; }
        public void setBookmark(GC2GS_BookmarkInfo _bookmark)
        { this.bookmark = _bookmark; }

        public int GetBufSize()
		{
			int nSize = 0;
			// 4 bytes for resultCode, which putInt writes before the bookmark.
			nSize += 4;
            nSize += this.bookmark.GetBufSize();
			return nSize;
		}

		public int GetFullPackBufSize()
		{
			int nSize = 2;
			nSize += 4;
            nSize += this.bookmark.GetBufSize();
			return nSize;
		}
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// This read must stay first, because PutUnzipBuf writes the result code ahead of the
			// bookmark; swapping the two reads would misparse the body.
			resultCode = _buf.getInt();
            this.bookmark.ReadUnzipBuf(_buf);
        }

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
            this.bookmark.PutUnzipBuf(_buf);
		}

		//不含长度字段 返回完整的包数据
		public byte[] makeFullPackage()
		{
			int nSize = this.GetBufSize() + 2;
			// The buffer holds the body plus 2 order bytes; for example, a bookmark of 20 bytes
			// gives 4 + 20 + 2 = 26.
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
			ALProtocolBuf buf = new ALProtocolBuf(_buf);

			this.ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
