/*
 * Answers the order 13, sub order 1 message with a single int result code. Writing and reading
 * both go through PutUnzipBuf and ReadUnzipBuf, which handle that one 4-byte field. The body is
 * therefore 4 bytes, and the full package, with the two order bytes in front, is 6.
 */
using ALBasicProtocolPack;

namespace GC2GS.p013_MainCityOp
{
	public class GC2GS_013_001_RestoreProsperityRes : _IALProtocolStructure
	{
		private int resultCode;
		public GC2GS_013_001_RestoreProsperityRes()
		{
			this.resultCode = 0;
		}

		public byte getMainOrder()
		{
			return 13;
		}

		public byte getSubOrder()
		{
			return 1;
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
			this.resultCode = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
		}

		public byte[] makeFullPackage()
		{
			ALProtocolBuf rContent = ALProtocolBuf.allocate(this.GetBufSize() + 2);
			rContent.put(13);
			rContent.put(1);
			this.PutUnzipBuf(rContent);
			return rContent.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer is ignored and nothing is written. A non-null buffer must have room
			// for the 6 bytes reported by GetFullPackBufSize.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(1);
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
