/*
 * Request for main order 10, sub order 4 with an empty body. It has no fields, so reading and
 * writing do nothing, and only the two order bytes are ever sent. The body size is 0 and the full
 * package is 2 bytes.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
	public class GC2GS_010_004_GuildMemberApplyList : _IALProtocolStructure
	{

		public GC2GS_010_004_GuildMemberApplyList()
		{
		}

		public byte getMainOrder()
		{ return (byte)10; }
			public byte getSubOrder()
		{ return (byte)4; }

		public int GetBufSize()
		{
			int nSize = 0;
			return nSize;
		}

		public int GetFullPackBufSize()
		{
			int nSize = 2;
			return nSize;
		}
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
        }

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
		}

		//不含长度字段 返回完整的包数据
		public byte[] makeFullPackage()
		{
			// Allocates 0 + 2 = 2 bytes, filled by the two order bytes 10 and 4.
			int nSize = this.GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(nSize);

			buf.put((byte)10);
			buf.put((byte)4);
			this.PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
				return;

			_recBuf.put((byte)10);
			_recBuf.put((byte)4);
			this.PutUnzipBuf(_recBuf);
		}

		//不含两位长度 主序 次序
		public byte[] makePackage()
		{
			int nSize = this.GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(nSize);

			// Nothing is written here, since the body has no fields.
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
