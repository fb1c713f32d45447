/*
 * Encodes the reply for main order 8, sub order 3 as a single four-byte result code. The body is 4
 * bytes, and the full package is 6 with the order bytes in front. Both build paths call
 * PutUnzipBuf. Only makeFullPackage adds the 8, 3 header.
 */
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	public class GC2GS_008_003_TeamIntoBattleRes : _IALProtocolStructure
	{
		private int resultCode;
		public GC2GS_008_003_TeamIntoBattleRes()
		{
			resultCode = 0;
		}
		public byte getMainOrder()
		{
			return 8;
		}
		public byte getSubOrder()
		{
			return 3;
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
			// 4 body bytes plus 2 order bytes, matching GetFullPackBufSize.
			int origin_size = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(origin_size);
			buf.put(8);
			buf.put(3);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer is skipped silently.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(8);
			_recBuf.put(3);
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
