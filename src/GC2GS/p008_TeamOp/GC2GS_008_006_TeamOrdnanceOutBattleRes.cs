/*
 * Encodes the reply for main order 8, sub order 6 as one four-byte result code. The full package
 * is 6 bytes: order byte 8, order byte 6, then the code. readPackage reads only the code, so any
 * header must be stripped first.
 */
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	public class GC2GS_008_006_TeamOrdnanceOutBattleRes : _IALProtocolStructure
	{
		private int resultCode;
		public GC2GS_008_006_TeamOrdnanceOutBattleRes()
		{
			resultCode = 0;
		}
		public byte getMainOrder()
		{
			return 8;
		}
		public byte getSubOrder()
		{
			return 6;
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
			// Matches GetFullPackBufSize: 4 + 2 = 6.
			int origin_size = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(origin_size);
			buf.put(8);
			buf.put(6);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null target makes the call write nothing.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(8);
			_recBuf.put(6);
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int origin_size = GetBufSize();
			// The body alone, with no order bytes, is exactly 4 bytes.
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
