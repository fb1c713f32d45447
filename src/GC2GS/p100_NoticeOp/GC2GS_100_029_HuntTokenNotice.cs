/*
 * Sends a result code and a quantity under main order 100 and sub order 29. Both values are plain
 * 4-byte ints, written and read in the same order with the result code first, so the body is
 * always 8 bytes.
 */
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_029_HuntTokenNotice : ALBasicProtocolPack._IALProtocolStructure
	{
		private int resultCode;
		private int quanity;
		public GC2GS_100_029_HuntTokenNotice()
		{
			this.resultCode = 0;
			this.quanity = 0;
		}
		public byte getMainOrder()
		{
			return 100;
		}
		public byte getSubOrder()
		{
			return 29;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		public int getQuanity()
		{
			return this.quanity;
		}
		public void setQuanity(int _quanity)
		{
			this.quanity = _quanity;
		}
		public int GetBufSize()
		{
			// Two 4-byte ints: 4+4 = 8.
			int num = 8;
			return num;
		}
		public int GetFullPackBufSize()
		{
			// The 8-byte body plus the main and sub order bytes.
			int num = 10;
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
			this.quanity = _buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			_buf.putInt(this.quanity);
		}
		public byte[] makeFullPackage()
		{
			int bufSize = this.GetBufSize();
			// Allocates exactly 10 bytes: the two order bytes, then the 8-byte body.
			bufSize += 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			buf.put(this.getMainOrder());
			buf.put(this.getSubOrder());
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// A null buffer is skipped silently, so nothing is appended.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(this.getMainOrder());
			_recBuf.put(this.getSubOrder());
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int bufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			// Expects body bytes only: the first int read is taken as resultCode, so the order
			// bytes must already have been consumed.
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(buf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
