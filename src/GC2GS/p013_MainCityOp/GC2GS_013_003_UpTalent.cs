/*
 * Packs a request holding two ints, id and type, under main order 13 and sub order 3. PutUnzipBuf
 * writes id then type, and ReadUnzipBuf reads them back in that order. Changing the order on one
 * side only would swap the two values at the other end.
 */
using ALBasicProtocolPack;

namespace GC2GS.p013_MainCityOp
{
	public class GC2GS_013_003_UpTalent : _IALProtocolStructure
	{
		private int id;
		private int type;
		public GC2GS_013_003_UpTalent()
		{
			this.id = 0;
			this.type = 0;
		}

		public byte getMainOrder()
		{
			return 13;
		}

		public byte getSubOrder()
		{
			return 3;
		}

		public int getId()
		{
			return this.id;
		}

		public void setId(int _id)
		{
			this.id = _id;
		}

		public int getType()
		{
			return this.type;
		}

		public void setType(int _type)
		{
			this.type = _type;
		}

		public int GetBufSize()
		{
			int num = 0;
			num += 4;
			// The body is 8 bytes, two 4-byte ints. GetFullPackBufSize adds the 2 order bytes, for
			// 10.
			return num + 4;
		}

		public int GetFullPackBufSize()
		{
			int num = 0;
			return num + (this.GetBufSize() + 2);
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.id = _buf.getInt();
			this.type = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.id);
			_buf.putInt(this.type);
		}

		public byte[] makeFullPackage()
		{
			ALProtocolBuf rContent = ALProtocolBuf.allocate(this.GetBufSize() + 2);
			rContent.put(13);
			rContent.put(3);
			this.PutUnzipBuf(rContent);
			return rContent.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(3);
			this.PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			ALProtocolBuf rContent = ALProtocolBuf.allocate(this.GetBufSize());
			this.PutUnzipBuf(rContent);
			return rContent.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			// Wraps a raw byte array that must start at id, without the two order bytes that
			// makeFullPackage puts in front.
			ALProtocolBuf pContent = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(pContent);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
