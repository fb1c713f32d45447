/*
 * Request with main order 5 and sub order 56 that has no fields; the body is empty and the full
 * package is just the two order bytes.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
	/**获取当前战区的占领记录*/
	public class GC2GS_005_056_GetWorldCityRecord: _IALProtocolStructure
	{

		public GC2GS_005_056_GetWorldCityRecord()
		{
		}


		public byte getMainOrder()
		{
			return 5;
		}

		public byte getSubOrder()
		{
			return 56;
		}

		public int GetBufSize()
		{
			int _size = 0;
			return _size;
		}

		public int GetFullPackBufSize()
		{
			int _fullPackSize = 2;
			return _fullPackSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
		}

		/// <summary>
		/// Allocates 2 bytes, writes 5 and 56, and PutUnzipBuf adds nothing.
		/// </summary>
		public byte[] makeFullPackage()
		{
			int _fullPackSize = GetBufSize()+2;
			ALProtocolBuf _sendBuf = ALProtocolBuf.allocate(_fullPackSize);
			_sendBuf.put(5);
			_sendBuf.put(56);
			PutUnzipBuf(_sendBuf);
			return _sendBuf.getBuf();
		}

		/// <summary>
		/// A null buffer is ignored; otherwise only the two order bytes are written into the
		/// caller's buffer.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf == null)
			{
				return;
			}
			_recBuf.put(5);
			_recBuf.put(56);
			PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// Returns an empty body, since GetBufSize is 0.
		/// </summary>
		public byte[] makePackage()
		{
			int size = GetBufSize();
			ALProtocolBuf _sendBuf = ALProtocolBuf.allocate(size);
			PutUnzipBuf(_sendBuf);
			return _sendBuf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf _sendBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_sendBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}

	}
}
