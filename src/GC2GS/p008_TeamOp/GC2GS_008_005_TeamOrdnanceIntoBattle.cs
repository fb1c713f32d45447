/*
 * Encodes a request under main order 8, sub order 5 holding type and then teamId as two four-byte
 * ints. The body is 8 bytes, and the full package is 10. The write order in PutUnzipBuf fixes the
 * read order in ReadUnzipBuf.
 */
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	public class GC2GS_008_005_TeamOrdnanceIntoBattle : _IALProtocolStructure
	{
		private int type;
		private int teamId;
		public GC2GS_008_005_TeamOrdnanceIntoBattle()
		{
			type = 0;
			teamId = 0;
		}
		public byte getMainOrder()
		{
			return 8;
		}
		public byte getSubOrder()
		{
			return 5;
		}
		public int getType()
		{
			return type;
		}
		public void setType(int _type)
		{
			type = _type;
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
			// type and teamId take four bytes each: 8.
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
			// type must be read before teamId to match the writer.
			type = _buf.getInt();
			teamId = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(type);
			_buf.putInt(teamId);
		}
		public byte[] makeFullPackage()
		{
			// 8 + 2 order bytes = 10, the same as GetFullPackBufSize.
			int origin_size = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(origin_size);
			buf.put(8);
			buf.put(5);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer means no bytes are appended.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(8);
			_recBuf.put(5);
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
