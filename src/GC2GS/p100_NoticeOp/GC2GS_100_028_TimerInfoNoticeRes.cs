/*
 * Wraps a single timer info structure in a message with main order 100 and sub order 28. The
 * body's layout is left entirely to that structure's ReadUnzipBuf and PutUnzipBuf, and the methods
 * here only add or skip the two order bytes.
 */
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_028_TimerInfoNoticeRes : ALBasicProtocolPack._IALProtocolStructure
	{
		private GC2GS_TimerInfo timerInfo;
		public GC2GS_100_028_TimerInfoNoticeRes()
		{
			this.timerInfo = new GC2GS_TimerInfo();
		}
		public byte getMainOrder()
		{
			return 100;
		}
		public byte getSubOrder()
		{
			return 28;
		}
		public GC2GS_TimerInfo getTimerInfo()
		{
			return this.timerInfo;
		}
		public void setTimerInfo(GC2GS_TimerInfo _timerInfo)
		{
			this.timerInfo = _timerInfo;
		}
		public int GetBufSize()
		{
			// A fixed 24, which assumes the serialized timer info is 24 bytes; it is not computed
			// from the nested object.
			int num = 24;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 26;
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Fills the existing timerInfo instance in place rather than creating a new one, so an
			// object passed earlier to setTimerInfo receives the read values.
			this.timerInfo.ReadUnzipBuf(_buf);
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.timerInfo.PutUnzipBuf(_buf);
		}
		public byte[] makeFullPackage()
		{
			int bufSize = this.GetBufSize();
			// Adds the two order bytes to the 24-byte body, giving 26.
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
