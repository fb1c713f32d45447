/*
 * Carries no fields: the message under main order 12, sub order 1 is just its two order bytes. The
 * body methods read and write nothing, so makePackage yields a zero-length buffer and
 * makeFullPackage a 2-byte one.
 */
using ALBasicProtocolPack;

namespace GC2GS.p012_GarrisonTeamOp
{
	public class GC2GS_012_001_GetGarrisonList : _IALProtocolStructure
	{
		public GC2GS_012_001_GetGarrisonList()
		{
		}

		public byte getMainOrder()
		{
			return 12;
		}

		public byte getSubOrder()
		{
			return 1;
		}



		/// <summary>
		/// Zero body bytes, because the class has no fields.
		/// </summary>
		public int GetBufSize()
		{
			var _curBufSize=0;
			return _curBufSize;
		}

		public int GetFullPackBufSize()
		{
			var _curBufSize=2;
			return _curBufSize;
		}

		/// <summary>
		/// There is nothing to read, so no bytes are taken from the buffer.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
		}

		public byte[] makeFullPackage()
		{
			var _bufSize=GetBufSize()+2;
			ALProtocolBuf _buf=ALProtocolBuf.allocate(_bufSize);
			_buf.put(getMainOrder());_buf.put(getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf==null){return;}
			_recBuf.put(getMainOrder());_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			var _bufSize=GetBufSize();
			ALProtocolBuf _buf=ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf _pbuf=new ALProtocolBuf(_buf);
			ReadUnzipBuf(_pbuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}

	}
}
