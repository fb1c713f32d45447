/*
 * Encodes a request under main order 8, sub order 3 holding three ints. The fields refId, teamId
 * and indexId are written and read in exactly that order. The body is 12 bytes, and the full
 * package is 14 bytes once the order bytes lead it.
 */
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	public class GC2GS_008_003_TeamIntoBattle : _IALProtocolStructure
	{
		private int refId;
		private int teamId;
		private int indexId;
		public GC2GS_008_003_TeamIntoBattle()
		{
			refId = 0;
			teamId = 0;
			indexId = 0;
		}
		public byte getMainOrder()
		{
			return 8;
		}
		public byte getSubOrder()
		{
			return 3;
		}
		public int getRefId()
		{
			return refId;
		}
		public void setRefId(int _refId)
		{
			refId = _refId;
		}
		public int getTeamId()
		{
			return teamId;
		}
		public void setTeamId(int _teamId)
		{
			teamId = _teamId;
		}
		public int getIndexId()
		{
			return indexId;
		}
		public void setIndexId(int _indexId)
		{
			indexId = _indexId;
		}
		public int GetBufSize()
		{
			int iSize = 0;
			// Three four-byte ints: 3 × 4 = 12.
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
			// The order must mirror PutUnzipBuf. Swapping lines would hand values to the wrong
			// fields with no error.
			refId = _buf.getInt();
			teamId = _buf.getInt();
			indexId = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(refId);
			_buf.putInt(teamId);
			_buf.putInt(indexId);
		}
		public byte[] makeFullPackage()
		{
			// 12 body bytes plus the main and sub order bytes give 14.
			int origin_size = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(origin_size);
			buf.put(8);
			buf.put(3);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// With a null buffer, nothing is written and no error is raised.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(8);
			_recBuf.put(3);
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
