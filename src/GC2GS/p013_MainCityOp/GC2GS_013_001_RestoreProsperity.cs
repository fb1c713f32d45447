/*
 * Represents a message with no fields, identified only by main order 13 and sub order 1.
 * GetBufSize returns 0 and both buffer methods are empty. As a result, makeFullPackage yields just
 * the two order bytes, makePackage yields an empty array, and readPackage consumes nothing.
 */
using ALBasicProtocolPack;

namespace GC2GS.p013_MainCityOp
{
	public class GC2GS_013_001_RestoreProsperity : _IALProtocolStructure
	{
		public GC2GS_013_001_RestoreProsperity()
		{
		}

		public byte getMainOrder()
		{
			return 13;
		}

		public byte getSubOrder()
		{
			return 1;
		}

		public int GetBufSize()
		{
			return 0;
		}

		public int GetFullPackBufSize()
		{
			int num = 0;
			return num + (this.GetBufSize() + 2);
		}

		/// <summary>
		/// Reads nothing, so the buffer position stays where it was for whatever the caller reads
		/// next.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
		}

		public byte[] makeFullPackage()
		{
			ALProtocolBuf rContent = ALProtocolBuf.allocate(this.GetBufSize() + 2);
			rContent.put(13);
			rContent.put(1);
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
			_recBuf.put(1);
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
