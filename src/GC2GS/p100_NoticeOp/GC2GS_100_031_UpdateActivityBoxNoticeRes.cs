/*
 * Pairs a result code with an activity box structure in a message with main order 100 and sub
 * order 31. The result code is written as a 4-byte int, followed by the box info, which serializes
 * itself. The full package adds the two order bytes in front, while makePackage and readPackage
 * work on the body alone.
 */
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_031_UpdateActivityBoxNoticeRes : ALBasicProtocolPack._IALProtocolStructure
	{
		private int resultCode;
		private GC2GS_ActivityTaskBoxInfo boxInfo;
		public GC2GS_100_031_UpdateActivityBoxNoticeRes()
		{
			this.resultCode = 0;
			this.boxInfo = new GC2GS_ActivityTaskBoxInfo();
		}
		public byte getMainOrder()
		{
			return 100;
		}
		public byte getSubOrder()
		{
			return 31;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		public GC2GS_ActivityTaskBoxInfo getBoxInfo()
		{
			return this.boxInfo;
		}
		public void setBoxInfo(GC2GS_ActivityTaskBoxInfo _boxInfo)
		{
			this.boxInfo = _boxInfo;
		}
		public int GetBufSize()
		{
			// 4 for resultCode plus 8 assumed for the serialized box info; the value is fixed
			// rather than computed.
			int num = 12;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 14;
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
			// Fills the current boxInfo object in place; replacing it through setBoxInfo changes
			// which object receives the read values.
			this.boxInfo.ReadUnzipBuf(_buf);
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Order must mirror ReadUnzipBuf: result code, then box info.
			_buf.putInt(this.resultCode);
			this.boxInfo.PutUnzipBuf(_buf);
		}
		public byte[] makeFullPackage()
		{
			int bufSize = this.GetBufSize();
			bufSize += 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			buf.put(this.getMainOrder());
			buf.put(this.getSubOrder());
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// Nothing is written when the target buffer is null.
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
