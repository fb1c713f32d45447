/*
 * Wraps one GC2GS_ActivitySummary as the whole payload of message 28/17 and delegates both writing
 * and reading to that object. The constructor creates an empty summary so that reads have a
 * target. setInfo replaces it, and after a null set the buffer calls would throw a
 * NullReferenceException.
 */
namespace GC2GS.p028_ActivityOp
{
	public class GC2GS_028_017_ActicitySummaryInfoUpdateRes:ALBasicProtocolPack._IALProtocolStructure
	{
		private GC2GS_ActivitySummary info;
		public GC2GS_028_017_ActicitySummaryInfoUpdateRes()
		{
			info=new GC2GS_ActivitySummary();
		}
		public byte getMainOrder()
		{
			return 28;
		}
		public byte getSubOrder()
		{
			return 17;
		}
		public GC2GS_ActivitySummary getInfo()
		{
			return info;
		}
		public void setInfo(GC2GS_ActivitySummary _info)
		{
			this.info=_info;
		}
		public int GetBufSize()
		{
			// Fixed at 21 bytes for the summary, so makeFullPackage allocates 23; this figure must
			// change if the summary's own layout changes.
			int _retSize=21;
			return _retSize;
		}
		public int GetFullPackBufSize()
		{
			int _retSize=2+21;
			return _retSize;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Reads into the existing summary object rather than creating a new one, so a
			// reference obtained earlier from getInfo sees the new values.
			info.ReadUnzipBuf(_buf);
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			info.PutUnzipBuf(_buf);
		}
		public byte[] makeFullPackage()
		{
			int _bufSize=GetBufSize()+2;
			ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(_bufSize);
			_buf.put(28);
			_buf.put(17);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf==null)
			{
				return;
			}
			_recBuf.put(28);
			_recBuf.put(17);
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int _bufSize=GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf _bufTemp=new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(_bufTemp);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
