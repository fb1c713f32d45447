/*
 * Carries a crystal count, its cap, a remaining time and a result code as a fixed 20-byte message
 * with main order 100 and sub order 25. Fields are set through the setters or filled by
 * ReadUnzipBuf, and PutUnzipBuf writes them in the same order: result code, crystal count, cap,
 * then the 64-bit time. makeFullPackage puts the two order bytes in front of the body so the
 * message can be routed. makePackage and readPackage handle the body alone.
 */
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_025_CrystalRestoreNoticeRes : ALBasicProtocolPack._IALProtocolStructure
	{
		private int resultCode;
		private int crystalNum;
		private int maxCrystal;
		private long remainTm;
		public GC2GS_100_025_CrystalRestoreNoticeRes()
		{
			this.resultCode = 0;
			this.crystalNum = 0;
			this.maxCrystal = 0;
			this.remainTm = 0L;
		}
		public byte getMainOrder()
		{
			return 100;
		}
		public byte getSubOrder()
		{
			return 25;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		public int getCrystalNum()
		{
			return this.crystalNum;
		}
		public void setCrystalNum(int _crystalNum)
		{
			this.crystalNum = _crystalNum;
		}
		public int getMaxCrystal()
		{
			return this.maxCrystal;
		}
		public void setMaxCrystal(int _maxCrystal)
		{
			this.maxCrystal = _maxCrystal;
		}
		public long getRemainTm()
		{
			return this.remainTm;
		}
		public void setRemainTm(long _remainTm)
		{
			this.remainTm = _remainTm;
		}
		public int GetBufSize()
		{
			// Three 4-byte ints plus one 8-byte long: 4+4+4+8 = 20 bytes of body.
			int num = 20;
			return num;
		}
		public int GetFullPackBufSize()
		{
			// The 20-byte body plus the main and sub order bytes gives 22.
			int num = 22;
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Must read in exactly the order PutUnzipBuf writes; reordering either side shifts
			// every later field onto the wrong bytes.
			this.resultCode = _buf.getInt();
			this.crystalNum = _buf.getInt();
			this.maxCrystal = _buf.getInt();
			this.remainTm = _buf.getLong();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			_buf.putInt(this.crystalNum);
			_buf.putInt(this.maxCrystal);
			_buf.putLong(this.remainTm);
		}
		public byte[] makeFullPackage()
		{
			int bufSize = this.GetBufSize();
			// Two extra bytes for the order header, which is written before the body, so the array
			// is exactly 22 bytes.
			bufSize += 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			buf.put(this.getMainOrder());
			buf.put(this.getSubOrder());
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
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
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(buf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
