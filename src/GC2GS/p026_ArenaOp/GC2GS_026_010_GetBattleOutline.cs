/*
 * Message with main order 26 and sub order 10 that carries a single long id as an eight-byte body.
 * makeFullPackage writes the two order bytes and then the id, ten bytes in all. makePackage and
 * readPackage handle only the eight-byte body.
 */
using ALBasicProtocolPack;
namespace GC2GS.p026_ArenaOp
{
	public class GC2GS_026_010_GetBattleOutline : _IALProtocolStructure
	{
		private long id;
		public GC2GS_026_010_GetBattleOutline()
		{
			this.id = 0L;
		}
		public byte getMainOrder()
		{
			return 26;
		}
		public byte getSubOrder()
		{
			return 10;
		}
		public long getId()
		{
			return this.id;
		}
		public void setId(long _id)
		{
			this.id = _id;
		}
		public int GetBufSize()
		{
			// One long, eight bytes.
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
			this.id = _buf.getLong();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(this.id);
		}
		public byte[] makeFullPackage()
		{
			int size = this.GetBufSize() + 2;
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
			aLProtocolBuf.put(26);
			aLProtocolBuf.put(10);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// Nothing is written when the buffer is null.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(26);
			_recBuf.put(10);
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
