/*
 * Serializes a wall value, its maximum, a remaining time and a result code into a fixed 20-byte
 * message routed by main order 100 and sub order 26. The wire layout is result code, wall value,
 * maximum, then the 64-bit time, and ReadUnzipBuf and PutUnzipBuf both follow it. A caller can
 * build a standalone array with the order header, write header and body into its own buffer, or
 * read a body whose header was already consumed.
 */
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_026_CityWallRestoreNoticeRes : ALBasicProtocolPack._IALProtocolStructure
	{
		private int resultCode;
		private int wallMHP;
		private int maxWallMHP;
		private long remainTm;
		public GC2GS_100_026_CityWallRestoreNoticeRes()
		{
			this.resultCode = 0;
			this.wallMHP = 0;
			this.maxWallMHP = 0;
			this.remainTm = 0L;
		}
		public byte getMainOrder()
		{
			return 100;
		}
		public byte getSubOrder()
		{
			return 26;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		public int getWallMHP()
		{
			return this.wallMHP;
		}
		public void setWallMHP(int _wallMHP)
		{
			this.wallMHP = _wallMHP;
		}
		public int getMaxWallMHP()
		{
			return this.maxWallMHP;
		}
		public void setMaxWallMHP(int _maxWallMHP)
		{
			this.maxWallMHP = _maxWallMHP;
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
			// 4+4+4 for the three ints and 8 for remainTm.
			int num = 20;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 22;
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
			this.wallMHP = _buf.getInt();
			this.maxWallMHP = _buf.getInt();
			this.remainTm = _buf.getLong();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			_buf.putInt(this.wallMHP);
			_buf.putInt(this.maxWallMHP);
			_buf.putLong(this.remainTm);
		}
		public byte[] makeFullPackage()
		{
			int bufSize = this.GetBufSize();
			// Room for the main and sub order bytes ahead of the 20-byte body.
			bufSize += 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			buf.put(this.getMainOrder());
			buf.put(this.getSubOrder());
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// A null target is ignored and nothing is written; otherwise this writes the header
			// and body into the caller's buffer, and GetFullPackBufSize gives the 22 bytes it
			// adds.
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
			// The wrapped bytes must start at the body: ReadUnzipBuf takes the first four bytes as
			// resultCode, so a leading order header would be misread as part of it.
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(buf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
