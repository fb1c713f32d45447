/*
 * Reply for main order 9, sub order 4, made of a 4-byte result code followed by a
 * GC2GS_PositionInfo record. Reading and writing walk the fields in the same order, result code
 * first, and the position encodes itself through its own ReadUnzipBuf and PutUnzipBuf. The size
 * methods return a fixed 16-byte body, and the full forms add 2 order bytes to it.
 */
using ALBasicProtocolPack;

namespace GC2GS.p009_BookmarkOp
{
	public class GC2GS_009_004_BookmarkDeleteRes : _IALProtocolStructure
	{
		private int resultCode;
        private GC2GS_PositionInfo		pos;

		public GC2GS_009_004_BookmarkDeleteRes()
		{
            resultCode = 0;
            // The position is created up front, so reading into a fresh instance has a position
            // object to fill.
            this.pos = new GC2GS_PositionInfo();
		}

		public byte getMainOrder()
		{ return (byte)9; }
			public byte getSubOrder()
		{ return (byte)4; }

		public int getResultCode()
		{ return resultCode; }
			public void setResultCode(int _resultCode)
		{ this.resultCode = _resultCode; }

        public GC2GS_PositionInfo getPos()
        { return pos; }
        public void setPos(GC2GS_PositionInfo _pos)
        { this.pos = _pos; }

        public int GetBufSize()
		{
			int nSize = 0;
			nSize += 16;
			return nSize;
		}

		public int GetFullPackBufSize()
		{
			int nSize = 2;
			nSize += 16;
			return nSize;
		}
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// The result code comes first on the wire, matching PutUnzipBuf, and is followed by
			// the position's own fields.
			resultCode = _buf.getInt();
            this.pos.ReadUnzipBuf(_buf);
        }

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
            this.pos.PutUnzipBuf(_buf);
		}

		//不含长度字段 返回完整的包数据
		public byte[] makeFullPackage()
		{
			int nSize = this.GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(nSize);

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
