/*
 * Encodes a request under main order 8, sub order 4 carrying teamId and then index as two
 * four-byte ints. The body is 8 bytes, and the full package is 10 bytes. Readers must consume the
 * fields in the same order they are written.
 */
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	public class GC2GS_008_004_TeamOutBattle : _IALProtocolStructure
	{
		private int teamId;
		private int index;
		public GC2GS_008_004_TeamOutBattle()
		{
			teamId = 0;
			index = 0;
		}
		public byte getMainOrder()
		{
			return 8;
		}
		public byte getSubOrder()
		{
			return 4;
		}
		public int getTeamId()
		{
			return teamId;
		}
		public void setTeamId(int _teamId)
		{
			teamId = _teamId;
		}
		public int getIndex()
		{
			return index;
		}
		public void setIndex(int _index)
		{
			index = _index;
		}
		public int GetBufSize()
		{
			int iSize = 0;
			// Two ints: 2 × 4 = 8.
			iSize += 8;
			return iSize;
		}
		public int GetFullPackBufSize()
		{
			int iSize = 8;
			iSize += 2;
			return iSize;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Mirrors PutUnzipBuf: teamId first, index second.
			teamId = _buf.getInt();
			index = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(teamId);
			_buf.putInt(index);
		}
		public byte[] makeFullPackage()
		{
			// 8 body bytes plus the two order bytes give 10.
			int origin_size = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(origin_size);
			buf.put(8);
			buf.put(4);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer returns before the header is written.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(8);
			_recBuf.put(4);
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
