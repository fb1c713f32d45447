/*
 * Carries a single int, the reset point, as a 4-byte body under main order 100 and sub order 35.
 * With the order header in front, the full package is 6 bytes.
 */
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_035_NoticeDailyResetRes : ALBasicProtocolPack._IALProtocolStructure
	{
		private int resetPoint;
		public GC2GS_100_035_NoticeDailyResetRes()
		{
			this.resetPoint = 0;
		}
		public byte getMainOrder()
		{
			return 100;
		}
		public byte getSubOrder()
		{
			return 35;
		}
		public int getResetPoint()
		{
			return this.resetPoint;
		}
		public void setResetPoint(int _resetPoint)
		{
			this.resetPoint = _resetPoint;
		}
		public int GetBufSize()
		{
			// One 4-byte int.
			int num = 4;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 6;
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.resetPoint = _buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resetPoint);
		}
		public byte[] makeFullPackage()
		{
			int bufSize = this.GetBufSize();
			// Adds the two order bytes, giving 6.
			bufSize += 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			buf.put(this.getMainOrder());
			buf.put(this.getSubOrder());
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// A null buffer means nothing is written.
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
			// The wrapped array must begin at the body, because its first four bytes become
			// resetPoint.
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(buf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
