/*
 * Encodes the reply for main order 8, sub order 4 as one four-byte result code. The body is 4
 * bytes, or 6 bytes with the order header. setResultCode stores the value that PutUnzipBuf writes.
 * ReadUnzipBuf refills it for getResultCode.
 */
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	public class GC2GS_008_004_TeamOutBattleRes : _IALProtocolStructure
	{
		private int resultCode;
		public GC2GS_008_004_TeamOutBattleRes()
		{
			resultCode = 0;
		}
		public byte getMainOrder()
		{
			return 8;
		}
		public byte getSubOrder()
		{
			return 4;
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
			// Room for the 4-byte code plus the main and sub order bytes: 6 in all.
			int origin_size = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(origin_size);
			buf.put(8);
			buf.put(4);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer leaves nothing written.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(8);
			_recBuf.put(4);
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
