/*
 * Replies under main order 13, sub order 5 with an int result code followed by an int iconId.
 * Writing puts the result code first and reading takes it first. This gives an 8-byte body, and a
 * 10-byte full package once the two order bytes are added in front.
 */
using ALBasicProtocolPack;

namespace GC2GS.p013_MainCityOp
{
	public class GC2GS_013_005_ChangeIconRes : _IALProtocolStructure
	{
		private int resultCode;
		private int iconId;
		public GC2GS_013_005_ChangeIconRes()
		{
			this.resultCode = 0;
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

		public int getResultCode()
		{
			return this.resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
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
			num += 4;
			return num + 4;
		}

		public int GetFullPackBufSize()
		{
			int num = 0;
			return num + (this.GetBufSize() + 2);
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// The field order must match PutUnzipBuf: resultCode occupies body bytes 0 to 3 and
			// iconId bytes 4 to 7.
			this.resultCode = _buf.getInt();
			this.iconId = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			_buf.putInt(this.iconId);
		}

		public byte[] makeFullPackage()
		{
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
			// Returns the 8-byte body without the order pair, for use where the two order bytes
			// are written or known separately.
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
