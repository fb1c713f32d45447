/*
 * Holds a single int result code, sent under the same order pair, 12 and 4, as the team order
 * change request. The body is just that 4-byte int, so makeFullPackage allocates 6 bytes: the main
 * and sub order bytes followed by the result code. The overload that takes a buffer writes the
 * same bytes into the caller's buffer and does nothing when handed null.
 */
using ALBasicProtocolPack;

namespace GC2GS.p012_GarrisonTeamOp
{
	public class GC2GS_012_004_TeamOrderChangeRes : _IALProtocolStructure
	{
		private int resultCode;
		public GC2GS_012_004_TeamOrderChangeRes()
		{
			this.resultCode = 0;
		}

		public byte getMainOrder()
		{
			return 12;
		}

		public byte getSubOrder()
		{
			return 4;
		}

		public int getResultCode()
		{
			return this.resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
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
			// Reads the first 4 bytes of the body, so the caller must already have consumed the
			// order bytes.
			this.resultCode = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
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
