/*
 * Encodes and decodes the message with main order 27 and sub order 1. It carries four int fields
 * and then one flag, in that fixed order. The flag travels as a single byte, written as 1 or 0 and
 * read as true for any nonzero byte. The body is 17 bytes, and a full package adds the two order
 * bytes for 19. The put and read methods must list the fields in the same order because the stream
 * has no tags.
 */
using ALBasicProtocolPack;
namespace GC2GS.p027_AltarOp
{
	public class GC2GS_027_001_AltarInfoRes : _IALProtocolStructure
	{
		private int score;
		private int seniorRemainTime;
		private int normalRemainTime;
		private int remainFreeTimes;
		private bool isFirstSeniorTenTimes;
		public GC2GS_027_001_AltarInfoRes()
		{
			this.score = 0;
			this.seniorRemainTime = 0;
			this.normalRemainTime = 0;
			this.remainFreeTimes = 0;
			this.isFirstSeniorTenTimes = false;
		}
		public byte getMainOrder()
		{
			return 27;
		}
		public byte getSubOrder()
		{
			return 1;
		}
		public int getScore()
		{
			return this.score;
		}
		public void setScore(int _score)
		{
			this.score = _score;
		}
		public int getSeniorRemainTime()
		{
			return this.seniorRemainTime;
		}
		public void setSeniorRemainTime(int _seniorRemainTime)
		{
			this.seniorRemainTime = _seniorRemainTime;
		}
		public int getNormalRemainTime()
		{
			return this.normalRemainTime;
		}
		public void setNormalRemainTime(int _normalRemainTime)
		{
			this.normalRemainTime = _normalRemainTime;
		}
		public int getRemainFreeTimes()
		{
			return this.remainFreeTimes;
		}
		public void setRemainFreeTimes(int _remainFreeTimes)
		{
			this.remainFreeTimes = _remainFreeTimes;
		}
		public bool getIsFirstSeniorTenTimes()
		{
			return this.isFirstSeniorTenTimes;
		}
		public void setIsFirstSeniorTenTimes(bool _isFirstSeniorTenTimes)
		{
			this.isFirstSeniorTenTimes = _isFirstSeniorTenTimes;
		}
		public int GetBufSize()
		{
			// Four four-byte ints plus one flag byte: 16 + 1 = 17.
			int num = 17;
			return num;
		}
		public int GetFullPackBufSize()
		{
			// The 17 body bytes plus the two order bytes.
			int num = 19;
			return num;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.score = _buf.getInt();
			this.seniorRemainTime = _buf.getInt();
			this.normalRemainTime = _buf.getInt();
			this.remainFreeTimes = _buf.getInt();
			// Any nonzero byte decodes as true, so only 0 gives false.
			this.isFirstSeniorTenTimes = (_buf.get() != 0);
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.score);
			_buf.putInt(this.seniorRemainTime);
			_buf.putInt(this.normalRemainTime);
			_buf.putInt(this.remainFreeTimes);
			// The flag goes out as exactly one byte, the last byte of the body.
			_buf.put(this.isFirstSeniorTenTimes ? (byte)1 : (byte)0);
		}
		public byte[] makeFullPackage()
		{
			int size = this.GetBufSize() + 2;
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
			aLProtocolBuf.put(27);
			aLProtocolBuf.put(1);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer returns without writing.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(27);
			_recBuf.put(1);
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
