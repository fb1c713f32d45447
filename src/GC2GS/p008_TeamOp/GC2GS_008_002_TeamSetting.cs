/*
 * Encodes and decodes a message carrying a list of team entries, tagged with main order 8 and sub
 * order 2. The body is a two-byte count followed by each entry's own encoding. GetBufSize,
 * PutUnzipBuf and ReadUnzipBuf all walk teamList in the same order. makePackage yields the bare
 * body, and makeFullPackage puts the two order bytes in front of it. readPackage starts straight
 * at the count, so the order bytes must already be consumed.
 */
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	public class GC2GS_008_002_TeamSetting : _IALProtocolStructure
	{
		/// <summary>
		/// Shared by reads and writes. getTeamList hands out this same list, and ReadUnzipBuf
		/// appends decoded entries after any already present.
		/// </summary>
		private List<GC2GS_TeamInfo> teamList;
		public GC2GS_008_002_TeamSetting()
		{
			teamList = new List<GC2GS_TeamInfo>();
		}
		public byte getMainOrder()
		{
			return 8;
		}
		public byte getSubOrder()
		{
			return 2;
		}
		public List<GC2GS_TeamInfo> getTeamList()
		{
			return teamList;
		}
		public void addTeamList(GC2GS_TeamInfo _teamList)
		{
			teamList.Add(_teamList);
		}
		public int GetBufSize()
		{
			int iSize = 0;
			// Two bytes for the count. An empty list therefore encodes in 2 bytes.
			iSize += 2;
			for (int i = 0; i < teamList.Count; i++)
			{
				iSize += teamList[i].GetBufSize();
			}
			return iSize;
		}
		public int GetFullPackBufSize()
		{
			// The first 2 bytes are the order bytes. For example, two entries of 10 bytes each
			// give 2 + 2 + 20 = 24.
			int iSize = 2;
			iSize += 2;
			for (int i = 0; i < teamList.Count; i++)
			{
				iSize += teamList[i].GetBufSize();
			}
			return iSize;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// A zero or negative count makes the loop below read no entries.
			short size_teamList = _buf.getShort();
			for (int i = 0; i < size_teamList; i++)
			{
				GC2GS_TeamInfo _teamList = new GC2GS_TeamInfo();
				_teamList.ReadUnzipBuf(_buf);
				teamList.Add(_teamList);
			}
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putShort((short)teamList.Count);
			for (int i = 0; i < teamList.Count; i++)
			{
				teamList[i].PutUnzipBuf(_buf);
			}
		}
		public byte[] makeFullPackage()
		{
			int origin_size = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(origin_size);
			buf.put(8);
			buf.put(2);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(8);
			_recBuf.put(2);
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int origin_size = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(origin_size);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
