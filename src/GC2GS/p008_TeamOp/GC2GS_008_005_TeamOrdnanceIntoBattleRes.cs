/*
 * Encodes the reply for main order 8, sub order 5 as a single four-byte result code. makePackage
 * yields the 4-byte body. makeFullPackage yields 6 bytes, with the 8, 5 header before it.
 * readPackage expects the header already removed.
 */
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	public class GC2GS_008_005_TeamOrdnanceIntoBattleRes : _IALProtocolStructure
	{
		private int resultCode;
		public GC2GS_008_005_TeamOrdnanceIntoBattleRes()
		{
			resultCode = 0;
		}
		public byte getMainOrder()
		{
			return 8;
		}
		public byte getSubOrder()
		{
			return 5;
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
			// The extra 2 bytes cover the header that the two put calls below write before the
			// body.
			int origin_size = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(origin_size);
			buf.put(8);
			buf.put(5);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// With a null target, the method returns without writing.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(8);
			_recBuf.put(5);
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
