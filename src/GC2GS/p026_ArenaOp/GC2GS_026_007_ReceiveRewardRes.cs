/*
 * Message with main order 26 and sub order 7 that holds a single result code, sent as one
 * four-byte int. makeFullPackage writes the two order bytes and then the code, six bytes in all.
 * makePackage writes only the four body bytes, which is the form readPackage expects.
 */
using ALBasicProtocolPack;
namespace GC2GS.p026_ArenaOp
{
	public class GC2GS_026_007_ReceiveRewardRes : _IALProtocolStructure
	{
		private int resultCode;
		public GC2GS_026_007_ReceiveRewardRes()
		{
			this.resultCode = 0;
		}
		public byte getMainOrder()
		{
			return 26;
		}
		public byte getSubOrder()
		{
			return 7;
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
			// One int, four bytes.
			int num = 4;
			return num;
		}
		public int GetFullPackBufSize()
		{
			// The four body bytes plus the two order bytes give six.
			int num = 6;
			return num;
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
			int size = this.GetBufSize() + 2;
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
			aLProtocolBuf.put(26);
			aLProtocolBuf.put(7);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// With a null buffer the call does nothing.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(26);
			_recBuf.put(7);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int size = this.GetBufSize();
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf aLProtocolBuf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(aLProtocolBuf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
