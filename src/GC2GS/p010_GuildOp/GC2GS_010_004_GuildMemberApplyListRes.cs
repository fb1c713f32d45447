/*
 * Reply for main order 10, sub order 4, carrying a list of GC2GS_GuildBase records. The wire form
 * is a 16-bit count followed by each record's own encoding. ReadUnzipBuf reads the count and
 * builds one new record per entry. Sizes are 2 for the count plus the sum of each record's
 * GetBufSize, and the full-package forms add 2 order bytes.
 */
using System;
using System.Collections.Generic;

using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
	public class GC2GS_010_004_GuildMemberApplyListRes : _IALProtocolStructure
	{
		private List<GC2GS_GuildBase>				guildBase;

		public GC2GS_010_004_GuildMemberApplyListRes()
		{
			guildBase = new List<GC2GS_GuildBase>();
		}

		public byte getMainOrder()
		{ return (byte)10; }
			public byte getSubOrder()
		{ return (byte)4; }

		public List<GC2GS_GuildBase> getGuildBase()
		{ return guildBase; }
			public void addGuildBase(GC2GS_GuildBase _guildBase)
		{ this.guildBase.Add(_guildBase); }

		public int GetBufSize()
		{
			int nSize = 0;
			// 2 bytes for the Int16 count that precedes the records; an empty list still costs
			// these 2 bytes.
			nSize += 2;
			for (int i = 0; i < guildBase.Count; i++)
			{
				nSize += guildBase[i].GetBufSize();
			}
			return nSize;
		}

		public int GetFullPackBufSize()
		{
			int nSize = 2;
			nSize += 2;
			for (int i = 0; i < guildBase.Count; i++)
			{
				nSize += guildBase[i].GetBufSize();
			}
			return nSize;
		}
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			Int16 guildBase_len = _buf.getShort();
			// Records are appended to the current list, so any entries already present remain
			// after reading.
			for (int i = 0; i < guildBase_len; i++)
			{
				GC2GS_GuildBase guildBase_GC2GS_GuildBase = new GC2GS_GuildBase();
				guildBase_GC2GS_GuildBase.ReadUnzipBuf(_buf);
				guildBase.Add(guildBase_GC2GS_GuildBase);
			}
        }

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// The count is written as Int16, so the list must hold no more than 32767 records to
			// round-trip.
			_buf.putShort((Int16)guildBase.Count);
			for (int i = 0; i < guildBase.Count; i++)
			{
				guildBase[i].PutUnzipBuf(_buf);
			}
		}

		//不含长度字段 返回完整的包数据
		public byte[] makeFullPackage()
		{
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
