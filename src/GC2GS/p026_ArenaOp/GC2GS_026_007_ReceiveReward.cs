/*
 * Message with main order 26 and sub order 7 that carries no fields. Its body is empty, so a full
 * package is just the two order bytes and makePackage yields a zero-size buffer. Reading takes
 * nothing from the stream.
 */
using ALBasicProtocolPack;
namespace GC2GS.p026_ArenaOp
{
	public class GC2GS_026_007_ReceiveReward : _IALProtocolStructure
	{
		public byte getMainOrder()
		{
			return 26;
		}
		public byte getSubOrder()
		{
			return 7;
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
			aLProtocolBuf.put(26);
			aLProtocolBuf.put(7);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// With a null target buffer the call returns without writing.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(26);
			_recBuf.put(7);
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
