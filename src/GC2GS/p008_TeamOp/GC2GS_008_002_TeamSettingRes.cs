/*
 * Encodes the reply for main order 8, sub order 2 as one four-byte result code. That gives a
 * 4-byte body and a 6-byte full package once the order bytes are added. The same int travels
 * through setResultCode, PutUnzipBuf, ReadUnzipBuf and getResultCode unchanged.
 */
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	public class GC2GS_008_002_TeamSettingRes : _IALProtocolStructure
	{
		private int resultCode;
		public GC2GS_008_002_TeamSettingRes()
		{
			resultCode = 0;
		}
		public byte getMainOrder()
		{
			return 8;
		}
		public byte getSubOrder()
		{
			return 2;
		}
		public int getResultCode()
		{
			return resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}
		public int GetBufSize()
		{
			int iSize = 0;
			iSize += 4;
			return iSize;
		}
		public int GetFullPackBufSize()
		{
			int iSize = 4;
			iSize += 2;
			return iSize;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
		}
		public byte[] makeFullPackage()
		{
			// The extra 2 bytes hold the main and sub order written before the body, so the
			// allocation matches GetFullPackBufSize: 4 + 2 = 6.
			int origin_size = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(origin_size);
			buf.put(8);
			buf.put(2);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null target buffer makes this write nothing at all, including the order bytes.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(8);
			_recBuf.put(2);
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int origin_size = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(origin_size);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
