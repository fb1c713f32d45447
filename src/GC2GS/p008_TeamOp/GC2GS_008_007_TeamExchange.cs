/*
 * Encodes a request under main order 8, sub order 7 with three four-byte ints: index, otherIndex
 * and teamId. They are written and read in that order. The body is 12 bytes, and the full package
 * is 14. index and otherIndex are separate fields, so their order on the wire matters.
 */
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	public class GC2GS_008_007_TeamExchange : _IALProtocolStructure
	{
		private int index;
		private int otherIndex;
		private int teamId;
		public GC2GS_008_007_TeamExchange()
		{
			index = 0;
			otherIndex = 0;
			teamId = 0;
		}
		public byte getMainOrder()
		{
			return 8;
		}
		public byte getSubOrder()
		{
			return 7;
		}
		public int getIndex()
		{
			return index;
		}
		public void setIndex(int _index)
		{
			index = _index;
		}
		public int getOtherIndex()
		{
			return otherIndex;
		}
		public void setOtherIndex(int _otherIndex)
		{
			otherIndex = _otherIndex;
		}
		public int getTeamId()
		{
			return teamId;
		}
		public void setTeamId(int _teamId)
		{
			teamId = _teamId;
		}
		public int GetBufSize()
		{
			int iSize = 0;
			// Three ints: 3 × 4 = 12.
			iSize += 12;
			return iSize;
		}
		public int GetFullPackBufSize()
		{
			int iSize = 12;
			iSize += 2;
			return iSize;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// The order must match PutUnzipBuf. Reading otherIndex first would swap the two
			// indexes with no error.
			index = _buf.getInt();
			otherIndex = _buf.getInt();
			teamId = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// index goes first, then otherIndex, then teamId.
			_buf.putInt(index);
			_buf.putInt(otherIndex);
			_buf.putInt(teamId);
		}
		public byte[] makeFullPackage()
		{
			// 12 body bytes plus the two order bytes give 14.
			int origin_size = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(origin_size);
			buf.put(8);
			buf.put(7);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer returns before anything is written.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(8);
			_recBuf.put(7);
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
