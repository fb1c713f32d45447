/*
 * Request for main order 10, sub order 1, carrying five strings and one integer used to create a
 * guild. PutUnzipBuf writes guildName, guildCode, flagInfo, guildLang and guildExternalAnnouce in
 * that order and then applyMode. ReadUnzipBuf reads them back in the same sequence, so the field
 * order is part of the wire format. Sizes add 4 for applyMode to each string's encoded size from
 * ALProtocolCommon.GetStringBufSize, and the full-package forms add 2 order bytes.
 */
using System;

using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
	public class GC2GS_010_001_GuildCreate : _IALProtocolStructure
	{
		private String												guildName;
		private String												guildCode;
		private String												flagInfo;
		private String												guildLang;
		private String												guildExternalAnnouce;
		private int													applyMode;

		public GC2GS_010_001_GuildCreate()
		{
			// Every string starts as String.Empty, which is the value sent for any field whose
			// setter is never called.
			guildName = String.Empty;
			guildCode = String.Empty;
			flagInfo = String.Empty;
			guildLang = String.Empty;
			guildExternalAnnouce = String.Empty;
			applyMode = 0;
		}

		public byte getMainOrder()
		{ return (byte)10; }
			public byte getSubOrder()
		{ return (byte)1; }

		public String getGuildName()
		{ return guildName; }
			public void setGuildName(String _guildName)
		{ this.guildName = _guildName; }

		public String getGuildCode()
		{ return guildCode; }
			public void setGuildCode(String _guildCode)
		{ this.guildCode = _guildCode; }

		public String getFlagInfo()
		{ return flagInfo; }
			public void setFlagInfo(String _flagInfo)
		{ this.flagInfo = _flagInfo; }

		public String getGuildLang()
		{ return guildLang; }
			public void setGuildLang(String _guildLang)
		{ this.guildLang = _guildLang; }

		public String getGuildExternalAnnouce()
		{ return guildExternalAnnouce; }
			public void setGuildExternalAnnouce(String _guildExternalAnnouce)
		{ this.guildExternalAnnouce = _guildExternalAnnouce; }

		public int getApplyMode()
		{ return applyMode; }
			public void setApplyMode(int _applyMode)
		{ this.applyMode = _applyMode; }

		public int GetBufSize()
		{
			int nSize = 0;
			// 4 bytes for the applyMode integer; it is counted first here but written last, after
			// the strings.
			nSize += 4;
			// Each string's size comes from GetStringBufSize and is added to the total, and
			// makeFullPackage relies on that total to allocate its buffer.
			nSize += ALProtocolCommon.GetStringBufSize(guildName);
			nSize += ALProtocolCommon.GetStringBufSize(guildCode);
			nSize += ALProtocolCommon.GetStringBufSize(flagInfo);
			nSize += ALProtocolCommon.GetStringBufSize(guildLang);
			nSize += ALProtocolCommon.GetStringBufSize(guildExternalAnnouce);
			return nSize;
		}

		public int GetFullPackBufSize()
		{
			int nSize = 2;
			nSize += 4;
			nSize += ALProtocolCommon.GetStringBufSize(guildName);
			nSize += ALProtocolCommon.GetStringBufSize(guildCode);
			nSize += ALProtocolCommon.GetStringBufSize(flagInfo);
			nSize += ALProtocolCommon.GetStringBufSize(guildLang);
			nSize += ALProtocolCommon.GetStringBufSize(guildExternalAnnouce);
			return nSize;
		}
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			guildName = _buf.getString();
			guildCode = _buf.getString();
			flagInfo = _buf.getString();
			guildLang = _buf.getString();
			guildExternalAnnouce = _buf.getString();
			// applyMode is read after all five strings because PutUnzipBuf writes it last.
			applyMode = _buf.getInt();
        }

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putString(guildName);
			_buf.putString(guildCode);
			_buf.putString(flagInfo);
			_buf.putString(guildLang);
			_buf.putString(guildExternalAnnouce);
			_buf.putInt(applyMode);
		}

		//不含长度字段 返回完整的包数据
		public byte[] makeFullPackage()
		{
			// The buffer size is the body plus 2 for the order bytes 10 and 1 written just below.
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
