/*
 * Describes one building's position, plus a result code, in a fixed 24-byte message with main
 * order 100 and sub order 33. The position is given by a 64-bit id, an area id and x and y
 * coordinates. The long sits second on the wire, between the result code and the area id.
 * ReadUnzipBuf and PutUnzipBuf keep that exact sequence.
 */
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_033_BldgPositionNoticeRes : ALBasicProtocolPack._IALProtocolStructure
	{
		private int resultCode;
		private long bldgId;
		private int areanId;
		private int posX;
		private int posY;
		public GC2GS_100_033_BldgPositionNoticeRes()
		{
			this.resultCode = 0;
			this.bldgId = 0L;
			this.areanId = 0;
			this.posX = 0;
			this.posY = 0;
		}
		public byte getMainOrder()
		{
			return 100;
		}
		public byte getSubOrder()
		{
			return 33;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		public long getBldgId()
		{
			return this.bldgId;
		}
		public void setBldgId(long _bldgId)
		{
			this.bldgId = _bldgId;
		}
		public int getAreanId()
		{
			return this.areanId;
		}
		public void setAreanId(int _areanId)
		{
			this.areanId = _areanId;
		}
		public int getPosX()
		{
			return this.posX;
		}
		public void setPosX(int _posX)
		{
			this.posX = _posX;
		}
		public int getPosY()
		{
			return this.posY;
		}
		public void setPosY(int _posY)
		{
			this.posY = _posY;
		}
		public int GetBufSize()
		{
			// int 4 + long 8 + three ints 12 = 24.
			int num = 24;
			return num;
		}
		public int GetFullPackBufSize()
		{
			// 24 plus the main and sub order bytes.
			int num = 26;
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
			// The 8-byte id is read second; reading it with a different width or at another
			// position would shift areanId, posX and posY onto the wrong bytes.
			this.bldgId = _buf.getLong();
			this.areanId = _buf.getInt();
			this.posX = _buf.getInt();
			this.posY = _buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			// Written as a full long, matching the getLong on the read side.
			_buf.putLong(this.bldgId);
			_buf.putInt(this.areanId);
			_buf.putInt(this.posX);
			_buf.putInt(this.posY);
		}
		public byte[] makeFullPackage()
		{
			int bufSize = this.GetBufSize();
			bufSize += 2;
			// Allocates exactly 26 bytes: two order bytes, then the body.
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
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
