/*
 * Sends one int, type, under main order 13 and sub order 4. The body is 4 bytes. makeFullPackage
 * places the two order bytes first, while makePackage and readPackage handle only the body.
 */
using ALBasicProtocolPack;

namespace GC2GS.p013_MainCityOp
{
	public class GC2GS_013_004_ResetTalent : _IALProtocolStructure
	{
		private int type;
		public GC2GS_013_004_ResetTalent()
		{
			this.type = 0;
		}

		public byte getMainOrder()
		{
			return 13;
		}

		public byte getSubOrder()
		{
			return 4;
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
			return num + 4;
		}

		public int GetFullPackBufSize()
		{
			int num = 0;
			return num + (this.GetBufSize() + 2);
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Expects the buffer to be positioned just past the order bytes, since the first 4
			// bytes read become type.
			this.type = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.type);
		}

		public byte[] makeFullPackage()
		{
			ALProtocolBuf rContent = ALProtocolBuf.allocate(this.GetBufSize() + 2);
			rContent.put(13);
			rContent.put(4);
			this.PutUnzipBuf(rContent);
			return rContent.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer returns silently. Otherwise the caller's buffer must have the 6 bytes
			// free that GetFullPackBufSize reports.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(4);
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
			ALProtocolBuf pContent = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(pContent);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
