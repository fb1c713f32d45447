///**********************************************
/// 取消上阵技能返回
///**********************************************
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	/// <summary>
	/// Reply to the put-down request, carrying one int result code under order pair 8/11, the same
	/// pair as the request.
	/// </summary>
	public class GC2GS_008_011_TeamPutDownSkillRes:_IALProtocolStructure
	{
		public GC2GS_008_011_TeamPutDownSkillRes()
		{
			resultCode = 0;
		}
		public byte getMainOrder(){return 8;}
		public byte getSubOrder(){return 11;}
		int resultCode;
		public int getResultCode(){return resultCode;}
		public void setResultCode(int _resultCode){resultCode = _resultCode;}
		/// <summary>
		/// One int makes a fixed 4 bytes.
		/// </summary>
		public int GetBufSize()
		{
			int size = 4;// resultCode
			return size;
		}
		public int GetFullPackBufSize()
		{
			int size = 6;// resultCode
			return size;
		}
		//收到的时候
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Reads 4 bytes at the buffer's current position, so a buffer that still holds the
			// header would read the header bytes as part of the code.
			resultCode = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
		}
		//外部发送时使用
		public byte[] makeFullPackage()
		{
			// The full package is bytes 8 and 11 followed by the 4-byte code, 6 bytes in all.
			int _bufsize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(_bufsize);
			buf.put(8);
			buf.put(11);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		/// <summary>
		/// Does nothing when given null.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf == null)
			{
				return;
			}
			_recBuf.put(8);
			_recBuf.put(11);
			PutUnzipBuf(_recBuf);
		}
		//内部转换成字节码时使用
		public byte[] makePackage()
		{
			int _bufsize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(_bufsize);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)//S2C时使用
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		public void readPackage(ALProtocolBuf _buf)//S2C时使用
		{
			ReadUnzipBuf(_buf);
		}
	}
}
