/*
 * Defines a message with no fields, keyed by main order 13 and sub order 2. With a zero-length
 * body, GetFullPackBufSize reports 2, makeFullPackage returns exactly the two order bytes, and
 * makePackage returns an empty array.
 */
using ALBasicProtocolPack;

namespace GC2GS.p013_MainCityOp
{
	public class GC2GS_013_002_PassiveEffectInfos : _IALProtocolStructure
	{
		public GC2GS_013_002_PassiveEffectInfos()
		{
		}

		public byte getMainOrder()
		{
			return 13;
		}

		public byte getSubOrder()
		{
			return 2;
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
		/// Nothing is read, so a caller parsing a stream moves straight on to the next message
		/// after the order bytes.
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
			rContent.put(2);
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
			_recBuf.put(2);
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
