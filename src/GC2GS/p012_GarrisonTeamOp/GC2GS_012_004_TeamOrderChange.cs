/*
 * Carries a request with a long uid and two int values, teamIndex and newPos, tagged with main
 * order 12 and sub order 4. PutUnzipBuf and ReadUnzipBuf write and read the three fields in one
 * fixed order, and every packing and reading method goes through them. makeFullPackage puts the
 * two order bytes first, while makePackage and readPackage handle the body alone, so readPackage
 * must be given bytes without that two-byte header.
 */
using ALBasicProtocolPack;

namespace GC2GS.p012_GarrisonTeamOp
{
	public class GC2GS_012_004_TeamOrderChange : _IALProtocolStructure
	{
		private long uid;
		private int teamIndex;
		private int newPos;
		public GC2GS_012_004_TeamOrderChange()
		{
			this.uid = 0L;
			this.teamIndex = 0;
			this.newPos = 0;
		}

		public byte getMainOrder()
		{
			return 12;
		}

		public byte getSubOrder()
		{
			return 4;
		}

		public long getUid()
		{
			return this.uid;
		}

		public void setUid(long _uid)
		{
			this.uid = _uid;
		}

		public int getTeamIndex()
		{
			return this.teamIndex;
		}

		public void setTeamIndex(int _teamIndex)
		{
			this.teamIndex = _teamIndex;
		}

		public int getNewPos()
		{
			return this.newPos;
		}

		public void setNewPos(int _newPos)
		{
			this.newPos = _newPos;
		}

		public int GetBufSize()
		{
			int num = 0;
			num += 8;
			num += 4;
			// The body is 16 bytes: 8 for the long uid plus 4 each for teamIndex and newPos. The
			// full package adds 2 order bytes, for 18.
			return num + 4;
		}

		public int GetFullPackBufSize()
		{
			int num = 0;
			return num + (this.GetBufSize() + 2);
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.uid = _buf.getLong();
			this.teamIndex = _buf.getInt();
			this.newPos = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(this.uid);
			_buf.putInt(this.teamIndex);
			_buf.putInt(this.newPos);
		}

		public byte[] makeFullPackage()
		{
			ALProtocolBuf rContent = ALProtocolBuf.allocate(this.GetBufSize() + 2);
			rContent.put(12);
			rContent.put(4);
			this.PutUnzipBuf(rContent);
			return rContent.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(12);
			_recBuf.put(4);
			this.PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			ALProtocolBuf rContent = ALProtocolBuf.allocate(this.GetBufSize());
			this.PutUnzipBuf(rContent);
			return rContent.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf pContent = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(pContent);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
