/*
 * Stores targetX and targetY, two ints, and converts them to an 8-byte body and back through
 * ALBasicProtocolPack.ALProtocolBuf in a fixed order. makeFullPackage adds two order bytes, both
 * 0, for 10 bytes. makePackage and readPackage handle only the bare 8-byte body.
 */
namespace GC2GS.p011_MailOp
{
	public class GC2GS_PCGarFail_TeamFull_Content : ALBasicProtocolPack._IALProtocolStructure
	{
		private int targetX;
		private int targetY;

		public GC2GS_PCGarFail_TeamFull_Content()
		{
			targetX = 0;
			targetY = 0;
		}

		public byte getMainOrder()
		{
			return 0;
		}

		public byte getSubOrder()
		{
			return 0;
		}

		public int getTargetX()
		{
			return targetX;
		}

		public void setTargetX(int _targetX)
		{
			targetX = _targetX;
		}

		public int getTargetY()
		{
			return targetY;
		}

		public void setTargetY(int _targetY)
		{
			targetY = _targetY;
		}

		public int GetBufSize()
		{
			int retval = 0;
			// Two 4-byte ints give a body of exactly 8 bytes, independent of the coordinate
			// values.
			retval = retval + 4;
			retval = retval + 4;
			return retval;
		}

		public int GetFullPackBufSize()
		{
			int retval = 0;
			// 2 order bytes plus the 4 + 4 below make 10, the same size makeFullPackage allocates.
			retval = retval + 2;
			// 패킷을 읽기 쉽게 하기 위해 추가적인 버퍼가 필요하다면 아래의 리턴 값에 그 값을 더해준다.
			retval = retval + 4;
			retval = retval + 4;
			return retval;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			targetX = _buf.getInt();
			targetY = _buf.getInt();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(targetX);
			_buf.putInt(targetY);
		}

		public byte[] makeFullPackage()
		{
			int size = GetBufSize();
			size += 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
			buf.put(getMainOrder());
			buf.put(getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// With a null buffer the call is a no-op and writes nothing.
			if(_recBuf == null) {
				return;
			}
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			int size = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			// The read starts at targetX, so give it the 8-byte body from makePackage rather than
			// a full package with order bytes.
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
