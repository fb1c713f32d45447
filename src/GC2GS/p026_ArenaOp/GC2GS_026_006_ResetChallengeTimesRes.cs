/*
 * Encodes and decodes the message with main order 26 and sub order 6. It carries a result code,
 * then a remaining challenge count, then a remaining buy count, each as a four-byte int in that
 * fixed order. The stream has no field tags, so PutUnzipBuf and ReadUnzipBuf must keep the same
 * order. makeFullPackage puts the two order bytes ahead of the body. makePackage writes the body
 * alone, and that is the form readPackage expects.
 */
using ALBasicProtocolPack;
namespace GC2GS.p026_ArenaOp
{
	public class GC2GS_026_006_ResetChallengeTimesRes : _IALProtocolStructure
	{
		private int resultCode;
		private int remainChallenge;
		private int remainBuy;
		public GC2GS_026_006_ResetChallengeTimesRes()
		{
			this.resultCode = 0;
			this.remainChallenge = 0;
			this.remainBuy = 0;
		}
		public byte getMainOrder()
		{
			return 26;
		}
		public byte getSubOrder()
		{
			return 6;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		public int getRemainChallenge()
		{
			return this.remainChallenge;
		}
		public void setRemainChallenge(int _remainChallenge)
		{
			this.remainChallenge = _remainChallenge;
		}
		public int getRemainBuy()
		{
			return this.remainBuy;
		}
		public void setRemainBuy(int _remainBuy)
		{
			this.remainBuy = _remainBuy;
		}
		public int GetBufSize()
		{
			// Three four-byte ints: 3 × 4 = 12 body bytes.
			int num = 12;
			return num;
		}
		public int GetFullPackBufSize()
		{
			// The 12 body bytes plus the two order bytes give 14, which is the size
			// makeFullPackage allocates.
			int num = 14;
			return num;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
			this.remainChallenge = _buf.getInt();
			this.remainBuy = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			_buf.putInt(this.remainChallenge);
			_buf.putInt(this.remainBuy);
		}
		public byte[] makeFullPackage()
		{
			int size = this.GetBufSize() + 2;
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
			aLProtocolBuf.put(26);
			aLProtocolBuf.put(6);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null target buffer is skipped and nothing is written.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(26);
			_recBuf.put(6);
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
