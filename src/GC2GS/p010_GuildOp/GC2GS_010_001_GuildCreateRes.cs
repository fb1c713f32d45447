/*
 * Reply for main order 10, sub order 1 whose whole body is one 4-byte result code. The body size
 * is always 4 and the full package always 6, with the result code following the two order bytes.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
	public class GC2GS_010_001_GuildCreateRes : _IALProtocolStructure
	{
		private int													resultCode;

		public GC2GS_010_001_GuildCreateRes()
		{
			// resultCode starts at 0, which is the value sent if setResultCode is never called.
			resultCode = 0;
		}

		public byte getMainOrder()
		{ return (byte)10; }
			public byte getSubOrder()
		{ return (byte)1; }

		public int getResultCode()
		{ return resultCode; }
			public void setResultCode(int _resultCode)
		{ this.resultCode = _resultCode; }

		public int GetBufSize()
		{
			int nSize = 0;
			nSize += 4;
			return nSize;
		}

		public int GetFullPackBufSize()
		{
			int nSize = 2;
			nSize += 4;
			return nSize;
		}
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
        }

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
		}

		//不含长度字段 返回完整的包数据
		public byte[] makeFullPackage()
		{
			// Allocates 4 + 2 = 6 bytes: order bytes 10 and 1, followed by the result code that
			// putInt writes.
			int nSize = this.GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(nSize);

			buf.put((byte)10);
			buf.put((byte)1);
			this.PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
				return;

			_recBuf.put((byte)10);
			_recBuf.put((byte)1);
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
