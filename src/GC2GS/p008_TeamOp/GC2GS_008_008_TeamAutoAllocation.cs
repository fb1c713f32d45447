/*
 * Encodes a request under main order 8, sub order 8 holding a four-byte teamId followed by a
 * one-byte auto flag. The body is 5 bytes, and the full package is 7 once the order bytes are
 * added. The flag goes on the wire as 1 or 0.
 */
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	public class GC2GS_008_008_TeamAutoAllocation : _IALProtocolStructure
	{
		private int teamId;
		private bool auto;
		public GC2GS_008_008_TeamAutoAllocation()
		{
			teamId = 0;
			auto = false;
		}
		public byte getMainOrder()
		{
			return 8;
		}
		public byte getSubOrder()
		{
			return 8;
		}
		public int getTeamId()
		{
			return teamId;
		}
		public void setTeamId(int _teamId)
		{
			teamId = _teamId;
		}
		public bool getAuto()
		{
			return auto;
		}
		public void setAuto(bool _auto)
		{
			auto = _auto;
		}
		public int GetBufSize()
		{
			int iSize = 0;
			// 4 bytes for teamId plus 1 byte for the flag: 5.
			iSize += 5;
			return iSize;
		}
		public int GetFullPackBufSize()
		{
			int iSize = 5;
			iSize += 2;
			return iSize;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			teamId = _buf.getInt();
			// Any nonzero byte reads as true. For example, 1 or 2 both give true, and only 0 gives
			// false.
			auto = ((((_buf.get())) == 0) ? false : true);
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(teamId);
			// true is written as 1 and false as 0, so only those two byte values are ever sent.
			_buf.put((auto != false) ? ((byte)1) : ((byte)0));
		}
		public byte[] makeFullPackage()
		{
			// 5 + 2 order bytes = 7, matching GetFullPackBufSize.
			int origin_size = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(origin_size);
			buf.put(8);
			buf.put(8);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer makes this write nothing.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(8);
			_recBuf.put(8);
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
