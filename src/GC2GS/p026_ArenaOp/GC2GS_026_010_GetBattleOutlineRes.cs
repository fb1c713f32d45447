/*
 * Message with main order 26 and sub order 10 that carries one variable-length byte array, written
 * and read with the buffer's byte-buffer calls. Its body size is a four-byte length field plus the
 * array bytes. A full package for a 100-byte array therefore takes 2 + 4 + 100 = 106 bytes.
 */
using ALBasicProtocolPack;
namespace GC2GS.p026_ArenaOp
{
	public class GC2GS_026_010_GetBattleOutlineRes : _IALProtocolStructure
	{
		/// <summary>
		/// Starts as null. The size methods treat null as an empty array but still count the
		/// four-byte length field.
		/// </summary>
		private byte[] battleOutline;
		public GC2GS_026_010_GetBattleOutlineRes()
		{
			this.battleOutline = null;
		}
		public byte getMainOrder()
		{
			return 26;
		}
		public byte getSubOrder()
		{
			return 10;
		}
		public byte[] getBattleOutline()
		{
			return this.battleOutline;
		}
		public void setBattleOutline(byte[] _battleOutline)
		{
			this.battleOutline = _battleOutline;
		}
		public int GetBufSize()
		{
			int num = 0;
			// Example: a 100-byte array gives 4 + 100 = 104 body bytes, and null gives 4.
			num += 4 + ((this.battleOutline != null) ? this.battleOutline.Length : 0);
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 2;
			num += 4 + ((this.battleOutline != null) ? this.battleOutline.Length : 0);
			return num;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.battleOutline = _buf.getByteBuffer();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putByteBuffer(this.battleOutline);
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
