/*
 * Reply for main order 10, sub order 3 that carries a guildId and a result code. The wire layout
 * is the 8-byte guildId followed by the 4-byte resultCode, read back in the same order. The body
 * is therefore always 12 bytes and the full package 14.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
	public class GC2GS_010_003_GuildMemberApplyRes : _IALProtocolStructure
	{
		private long												guildId;
		private int													resultCode;

		public GC2GS_010_003_GuildMemberApplyRes()
		{
			guildId = 0;
			resultCode = 0;
		}

		public byte getMainOrder()
		{ return (byte)10; }
			public byte getSubOrder()
		{ return (byte)3; }

		public long getGuildId()
		{ return guildId; }
			public void setGuildId(long _guildId)
		{ this.guildId = _guildId; }

		public int getResultCode()
		{ return resultCode; }
			public void setResultCode(int _resultCode)
		{ this.resultCode = _resultCode; }

		public int GetBufSize()
		{
			int nSize = 0;
			// 12 = 8 for the long guildId plus 4 for the int resultCode.
			nSize += 12;
			return nSize;
		}

		public int GetFullPackBufSize()
		{
			int nSize = 2;
			nSize += 12;
			return nSize;
		}
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// guildId must be read before resultCode to match the order in which PutUnzipBuf
			// writes them.
			guildId = _buf.getLong();
			resultCode = _buf.getInt();
        }

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(guildId);
			_buf.putInt(resultCode);
		}

		//不含长度字段 返回完整的包数据
		public byte[] makeFullPackage()
		{
			// 12 + 2 = 14 bytes, including the order bytes 10 and 3.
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
