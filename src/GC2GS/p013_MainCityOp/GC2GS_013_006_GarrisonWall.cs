/*
 * Sends a single int, teamId, as the message with main order 13 and sub order 6. PutUnzipBuf and
 * ReadUnzipBuf move that one 4-byte field. The packing methods differ only in whether the two
 * order bytes are written in front of it.
 */
using ALBasicProtocolPack;

namespace GC2GS.p013_MainCityOp
{
	public class GC2GS_013_006_GarrisonWall : _IALProtocolStructure
	{
		private int teamId;
		public GC2GS_013_006_GarrisonWall()
		{
			this.teamId = 0;
		}

		public byte getMainOrder()
		{
			return 13;
		}

		public byte getSubOrder()
		{
			return 6;
		}

		public int getTeamId()
		{
			return this.teamId;
		}

		public void setTeamId(int _teamId)
		{
			this.teamId = _teamId;
		}

		public int GetBufSize()
		{
			int num = 0;
			return num + 4;
		}

		public int GetFullPackBufSize()
		{
			int num = 0;
			return num + (this.GetBufSize() + 2);
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.teamId = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.teamId);
		}

		public byte[] makeFullPackage()
		{
			ALProtocolBuf rContent = ALProtocolBuf.allocate(this.GetBufSize() + 2);
			rContent.put(13);
			rContent.put(6);
			this.PutUnzipBuf(rContent);
			return rContent.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				// A null buffer makes the call a no-op, and nothing is reported back to the
				// caller.
				return;
			}
			_recBuf.put(13);
			_recBuf.put(6);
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
			// Expects the 4-byte body alone; any bytes after the first four are left unread.
			ALProtocolBuf pContent = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(pContent);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
