/*
 * Request for main order 10, sub order 2 that asks for a list of guilds, described by an integer
 * length, two strings and a boolean flag. The wire order is length, condition, guildLang, then
 * isAppend as one byte. ReadUnzipBuf mirrors PutUnzipBuf exactly. Sizes combine a fixed 5 bytes
 * for the integer and the flag with the encoded sizes of the two strings, plus 2 order bytes for
 * the full-package forms.
 */
using System;

using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
	public class GC2GS_010_002_GuildList : _IALProtocolStructure
	{
		private int													length;
		private String												condition;
		private String												guildLang;
		private bool												isAppend;

		public GC2GS_010_002_GuildList()
		{
			length = 0;
			condition = String.Empty;
			guildLang = String.Empty;
			isAppend = false;
		}

		public byte getMainOrder()
		{ return (byte)10; }
			public byte getSubOrder()
		{ return (byte)2; }

		public int getLength()
		{ return length; }
			public void setLength(int _length)
		{ this.length = _length; }

		public String getCondition()
		{ return condition; }
			public void setCondition(String _condition)
		{ this.condition = _condition; }

		public String getGuildLang()
		{ return guildLang; }
			public void setGuildLang(String _guildLang)
		{ this.guildLang = _guildLang; }

		public bool getIsAppend()
		{ return isAppend; }
			public void setIsAppend(bool _isAppend)
		{ this.isAppend = _isAppend; }

		public int GetBufSize()
		{
			int nSize = 0;
			// 5 = 4 bytes for length plus 1 byte for isAppend; the two strings are added
			// separately because their size varies.
			nSize += 5;
			nSize += ALProtocolCommon.GetStringBufSize(condition);
			nSize += ALProtocolCommon.GetStringBufSize(guildLang);
			return nSize;
		}

		public int GetFullPackBufSize()
		{
			int nSize = 2;
			nSize += 5;
			nSize += ALProtocolCommon.GetStringBufSize(condition);
			nSize += ALProtocolCommon.GetStringBufSize(guildLang);
			return nSize;
		}
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			length = _buf.getInt();
			condition = _buf.getString();
			guildLang = _buf.getString();
			// Only a 0 byte reads as false; any nonzero byte, such as 2, gives true.
			isAppend = (_buf.get() == 0 ? false : true);
        }

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(length);
			_buf.putString(condition);
			_buf.putString(guildLang);
			// The flag is always written as exactly 0 or 1.
			_buf.put(isAppend == false ? (byte)0 : (byte)1);
		}

		//不含长度字段 返回完整的包数据
		public byte[] makeFullPackage()
		{
			int nSize = this.GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(nSize);

			buf.put((byte)10);
			buf.put((byte)2);
			this.PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
				return;

			_recBuf.put((byte)10);
			_recBuf.put((byte)2);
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
