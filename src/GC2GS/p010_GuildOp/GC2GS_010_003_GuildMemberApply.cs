/*
 * Request for main order 10, sub order 3 whose body is a single 8-byte guildId, written with
 * putLong and read with getLong. The body is always 8 bytes and the full package 10: two order
 * bytes followed by the id.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
	public class GC2GS_010_003_GuildMemberApply : _IALProtocolStructure
	{
		private long												guildId;

		public GC2GS_010_003_GuildMemberApply()
		{
			// guildId starts at 0, which is the id sent if setGuildId is never called.
			guildId = 0;
		}

		public byte getMainOrder()
		{ return (byte)10; }
			public byte getSubOrder()
		{ return (byte)3; }

		public long getGuildId()
		{ return guildId; }
			public void setGuildId(long _guildId)
		{ this.guildId = _guildId; }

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
			guildId = _buf.getLong();
        }

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(guildId);
		}

		//不含长度字段 返回完整的包数据
		public byte[] makeFullPackage()
		{
			// 8 + 2 = 10 bytes: order bytes 10 and 3, then guildId.
			int nSize = this.GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(nSize);

			buf.put((byte)10);
			buf.put((byte)3);
			this.PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
				return;

			_recBuf.put((byte)10);
			_recBuf.put((byte)3);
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
