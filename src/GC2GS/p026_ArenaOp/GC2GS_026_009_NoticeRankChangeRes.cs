/*
 * Message with main order 26 and sub order 9 that carries one int, the new rank, as a four-byte
 * body. makeFullPackage puts the two order bytes ahead of that body, six bytes in total.
 * readPackage decodes a body without those order bytes.
 */
using ALBasicProtocolPack;
namespace GC2GS.p026_ArenaOp
{
	public class GC2GS_026_009_NoticeRankChangeRes : _IALProtocolStructure
	{
		private int newRank;
		public GC2GS_026_009_NoticeRankChangeRes()
		{
			this.newRank = 0;
		}
		public byte getMainOrder()
		{
			return 26;
		}
		public byte getSubOrder()
		{
			return 9;
		}
		public int getNewRank()
		{
			return this.newRank;
		}
		public void setNewRank(int _newRank)
		{
			this.newRank = _newRank;
		}
		public int GetBufSize()
		{
			// One int, four bytes.
			int num = 4;
			return num;
		}
		public int GetFullPackBufSize()
		{
			// The four body bytes plus the two order bytes give six.
			int num = 6;
			return num;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.newRank = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.newRank);
		}
		public byte[] makeFullPackage()
		{
			int size = this.GetBufSize() + 2;
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
			aLProtocolBuf.put(26);
			aLProtocolBuf.put(9);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null target buffer makes this call a no-op.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(26);
			_recBuf.put(9);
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
