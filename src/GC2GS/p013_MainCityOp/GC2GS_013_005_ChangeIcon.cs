/*
 * Wraps a single int, iconId, as a message under main order 13 and sub order 5. Every packing path
 * ends in PutUnzipBuf writing that int, so the body is 4 bytes and the full package is 6.
 */
using ALBasicProtocolPack;

namespace GC2GS.p013_MainCityOp
{
	public class GC2GS_013_005_ChangeIcon : _IALProtocolStructure
	{
		private int iconId;
		public GC2GS_013_005_ChangeIcon()
		{
			this.iconId = 0;
		}

		public byte getMainOrder()
		{
			return 13;
		}

		public byte getSubOrder()
		{
			return 5;
		}

		public int getIconId()
		{
			return this.iconId;
		}

		public void setIconId(int _iconId)
		{
			this.iconId = _iconId;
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
			this.iconId = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.iconId);
		}

		public byte[] makeFullPackage()
		{
			// Allocates exactly the body size plus 2, writes the main and sub order bytes, then
			// the body, and returns the buffer's bytes.
			ALProtocolBuf rContent = ALProtocolBuf.allocate(this.GetBufSize() + 2);
			rContent.put(13);
			rContent.put(5);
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
			_recBuf.put(5);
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
			// The array must hold only the body. Passing the output of makeFullPackage would read
			// the two order bytes as part of iconId.
			ALProtocolBuf pContent = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(pContent);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
