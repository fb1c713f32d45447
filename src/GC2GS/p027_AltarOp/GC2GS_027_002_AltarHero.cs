/*
 * Message with main order 27 and sub order 2 that carries two ints as an eight-byte body: the
 * altar type first, then the times type. makeFullPackage writes the two order bytes and then the
 * body, ten bytes in all. makePackage gives the body alone, and readPackage decodes it in the same
 * order.
 */
using ALBasicProtocolPack;
namespace GC2GS.p027_AltarOp
{
	public class GC2GS_027_002_AltarHero : _IALProtocolStructure
	{
		private int altarType;
		private int timesType;
		public GC2GS_027_002_AltarHero()
		{
			this.altarType = 0;
			this.timesType = 0;
		}
		public byte getMainOrder()
		{
			return 27;
		}
		public byte getSubOrder()
		{
			return 2;
		}
		public int getAltarType()
		{
			return this.altarType;
		}
		public void setAltarType(int _altarType)
		{
			this.altarType = _altarType;
		}
		public int getTimesType()
		{
			return this.timesType;
		}
		public void setTimesType(int _timesType)
		{
			this.timesType = _timesType;
		}
		public int GetBufSize()
		{
			// Two four-byte ints: 2 × 4 = 8.
			int num = 8;
			return num;
		}
		public int GetFullPackBufSize()
		{
			// The eight body bytes plus the two order bytes give ten.
			int num = 10;
			return num;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.altarType = _buf.getInt();
			this.timesType = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.altarType);
			_buf.putInt(this.timesType);
		}
		public byte[] makeFullPackage()
		{
			int size = this.GetBufSize() + 2;
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
			aLProtocolBuf.put(27);
			aLProtocolBuf.put(2);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer leaves nothing written.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(27);
			_recBuf.put(2);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int size = this.GetBufSize();
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf aLProtocolBuf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(aLProtocolBuf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
