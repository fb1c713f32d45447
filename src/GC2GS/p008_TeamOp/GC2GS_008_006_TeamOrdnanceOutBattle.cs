/*
 * Encodes a request under main order 8, sub order 6 whose only field is a four-byte teamId. The
 * body is 4 bytes, and the full package is 6. The same int flows through the setter, writer,
 * reader and getter.
 */
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	public class GC2GS_008_006_TeamOrdnanceOutBattle : _IALProtocolStructure
	{
		private int teamId;
		public GC2GS_008_006_TeamOrdnanceOutBattle()
		{
			teamId = 0;
		}
		public byte getMainOrder()
		{
			return 8;
		}
		public byte getSubOrder()
		{
			return 6;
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
			// A single int takes 4 bytes.
			iSize += 4;
			return iSize;
		}
		public int GetFullPackBufSize()
		{
			int iSize = 4;
			iSize += 2;
			return iSize;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			teamId = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(teamId);
		}
		public byte[] makeFullPackage()
		{
			// 4 body bytes plus 2 order bytes = 6.
			int origin_size = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(origin_size);
			buf.put(8);
			buf.put(6);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer silently skips both the header and the body.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(8);
			_recBuf.put(6);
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
			// The array holds just the teamId, with no order header.
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
