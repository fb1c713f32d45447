/*
 * Pairs a result code with a strength score structure in a message with main order 100 and sub
 * order 32. The int is written first, and the nested structure follows, writing and reading its
 * own fields. The declared sizes are constants, so they stay correct only while that structure
 * serializes to a fixed length.
 */
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_032_StrengthScoreNoticeRes : ALBasicProtocolPack._IALProtocolStructure
	{
		private int resultCode;
		private GC2GS_StrengthScoreInfo strengthScoreInfo;
		public GC2GS_100_032_StrengthScoreNoticeRes()
		{
			this.resultCode = 0;
			this.strengthScoreInfo = new GC2GS_StrengthScoreInfo();
		}
		public byte getMainOrder()
		{
			return 100;
		}
		public byte getSubOrder()
		{
			return 32;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		public GC2GS_StrengthScoreInfo getStrengthScoreInfo()
		{
			return this.strengthScoreInfo;
		}
		public void setStrengthScoreInfo(GC2GS_StrengthScoreInfo _strengthScoreInfo)
		{
			this.strengthScoreInfo = _strengthScoreInfo;
		}
		public int GetBufSize()
		{
			// 4 for resultCode plus 12 assumed for the serialized strength score info: 4+12 = 16.
			int num = 16;
			return num;
		}
		public int GetFullPackBufSize()
		{
			// 16 plus the two order bytes.
			int num = 18;
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
			// Reads into the existing strengthScoreInfo object rather than allocating a new one.
			this.strengthScoreInfo.ReadUnzipBuf(_buf);
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			this.strengthScoreInfo.PutUnzipBuf(_buf);
		}
		public byte[] makeFullPackage()
		{
			int bufSize = this.GetBufSize();
			bufSize += 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			// The sub order byte follows the main order byte; together they identify this message
			// type before the body.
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
