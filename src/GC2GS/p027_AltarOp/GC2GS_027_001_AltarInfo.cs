/*
 * Message with main order 27 and sub order 1 that carries no fields. A full package is only the
 * two order bytes, makePackage returns an empty buffer, and reading consumes nothing.
 */
using ALBasicProtocolPack;
namespace GC2GS.p027_AltarOp
{
	public class GC2GS_027_001_AltarInfo : _IALProtocolStructure
	{
		public byte getMainOrder()
		{
			return 27;
		}
		public byte getSubOrder()
		{
			return 1;
		}
		public int GetBufSize()
		{
			int num = 0;
			return num;
		}
		public int GetFullPackBufSize()
		{
			// Zero body bytes plus the two order bytes.
			int num = 2;
			return num;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
		}
		public byte[] makeFullPackage()
		{
			int size = this.GetBufSize() + 2;
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
			aLProtocolBuf.put(27);
			aLProtocolBuf.put(1);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null target buffer is skipped and nothing is written.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(27);
			_recBuf.put(1);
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
