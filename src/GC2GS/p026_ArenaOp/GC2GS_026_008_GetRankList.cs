/*
 * Message with main order 26 and sub order 8 that carries no fields. Its body is empty, so a full
 * package is only the two order bytes and makePackage returns a zero-size buffer. Reading consumes
 * nothing from the stream.
 */
using ALBasicProtocolPack;
namespace GC2GS.p026_ArenaOp
{
	public class GC2GS_026_008_GetRankList : _IALProtocolStructure
	{
		public byte getMainOrder()
		{
			return 26;
		}
		public byte getSubOrder()
		{
			return 8;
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
			aLProtocolBuf.put(8);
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
			_recBuf.put(26);
			_recBuf.put(8);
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
