/*
 * Request for main order 9, sub order 4 whose body is a single 8-byte long, bId, written with
 * putLong and read back with getLong. Its size never depends on content: the body is always 8
 * bytes and the full package 10, the extra 2 being the order bytes.
 */
using ALBasicProtocolPack;

namespace GC2GS.p009_BookmarkOp
{
	public class GC2GS_009_004_BookmarkDelete : _IALProtocolStructure
	{
		private long bId;

		public GC2GS_009_004_BookmarkDelete()
		{
			bId = 0;
		}

		public byte getMainOrder()
		{ return (byte)9; }
			public byte getSubOrder()
		{ return (byte)4; }

		public long getBId()
		{ return bId; }
			public void setBId(long _bId)
		{ this.bId = _bId; }

		public int GetBufSize()
		{
			int nSize = 0;
			nSize += 8;
			return nSize;
		}

		public int GetFullPackBufSize()
		{
			int nSize = 2;
			nSize += 8;
			return nSize;
		}
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			bId = _buf.getLong();
        }

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(bId);
		}

		//不含长度字段 返回完整的包数据
		public byte[] makeFullPackage()
		{
			int nSize = this.GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(nSize);

            // The full package for bId is exactly 10 bytes: order bytes 9 and 4, then the 8-byte
            // long.
            buf.put(9);
            buf.put(4);
			this.PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
				return;

            _recBuf.put(9);
            _recBuf.put(4);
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
