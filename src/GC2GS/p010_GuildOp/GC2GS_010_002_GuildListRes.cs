/*
 * Reply for main order 10, sub order 2, holding a list of GC2GS_GuildApplyStateList entries and a
 * boolean flag. On the wire, a 16-bit entry count comes first, then each entry's own encoding,
 * then the flag as one byte. Reading walks the same order and builds a new entry object for each
 * counted entry. The body size is 2 for the count, 1 for the flag and the sum of each entry's
 * GetBufSize.
 */
using System;
using System.Collections.Generic;

using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
	public class GC2GS_010_002_GuildListRes : _IALProtocolStructure
	{
		private List<GC2GS_GuildApplyStateList>		guildList;
		private bool												isAppend;

		public GC2GS_010_002_GuildListRes()
		{
			guildList = new List<GC2GS_GuildApplyStateList>();
			isAppend = false;
		}

		public byte getMainOrder()
		{ return (byte)10; }
			public byte getSubOrder()
		{ return (byte)2; }

		public List<GC2GS_GuildApplyStateList> getGuildList()
		{ return guildList; }
			public void addGuildList(GC2GS_GuildApplyStateList _guildList)
		{ this.guildList.Add(_guildList); }

		public bool getIsAppend()
		{ return isAppend; }
			public void setIsAppend(bool _isAppend)
		{ this.isAppend = _isAppend; }

		public int GetBufSize()
		{
			int nSize = 0;
			// 1 byte for isAppend and 2 for the Int16 entry count.
			nSize += 1;
			nSize += 2;
			for (int i = 0; i < guildList.Count; i++)
			{
				nSize += guildList[i].GetBufSize();
			}
			return nSize;
		}

		public int GetFullPackBufSize()
		{
			int nSize = 2;
			nSize += 1;
			nSize += 2;
			for (int i = 0; i < guildList.Count; i++)
			{
				nSize += guildList[i].GetBufSize();
			}
			return nSize;
		}
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Entries are added to the existing list without clearing it, so reading twice into
			// one instance keeps the earlier entries as well.
			Int16 guildList_len = _buf.getShort();
			for (int i = 0; i < guildList_len; i++)
			{
				GC2GS_GuildApplyStateList guildList_GC2GS_GuildApplyStateList = new GC2GS_GuildApplyStateList();
				guildList_GC2GS_GuildApplyStateList.ReadUnzipBuf(_buf);
				guildList.Add(guildList_GC2GS_GuildApplyStateList);
			}
			// The flag is read after the entries because PutUnzipBuf writes it last.
			isAppend = (_buf.get() == 0 ? false : true);
        }

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// The count is cast to Int16, so the list must hold at most 32767 entries for the
			// count to round-trip.
			_buf.putShort((Int16)guildList.Count);
			for (int i = 0; i < guildList.Count; i++)
			{
				guildList[i].PutUnzipBuf(_buf);
			}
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
