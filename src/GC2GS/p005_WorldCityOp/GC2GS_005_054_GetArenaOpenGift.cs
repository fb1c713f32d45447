/*
 * Request with main order 5 and sub order 54 that sends one int, the arena id. Its body is 4
 * bytes, and the full package adds the two order bytes for 6.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
	/**获取校场开放奖励*/
	public class GC2GS_005_054_GetArenaOpenGift: _IALProtocolStructure
	{
		private int arenaId; // 校场ID

		public GC2GS_005_054_GetArenaOpenGift()
		{
			arenaId = 0;
		}


		public byte getMainOrder()
		{
			return 5;
		}

		public byte getSubOrder()
		{
			return 54;
		}

		public int getArenaId()
		{
			return arenaId;
		}

		public void setArenaId(int _arenaId)
		{
			this.arenaId = _arenaId;
		}

		public int GetBufSize()
		{
			int _size = 4;
			return _size;
		}

		public int GetFullPackBufSize()
		{
			int _fullPackSize = 6;
			return _fullPackSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			arenaId = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(arenaId);
		}

		/// <summary>
		/// Builds the wire form: order bytes 5 and 54 first, then the body, in a buffer sized
		/// exactly GetBufSize()+2.
		/// </summary>
		public byte[] makeFullPackage()
		{
			int _fullPackSize = GetBufSize()+2;
			ALProtocolBuf _sendBuf = ALProtocolBuf.allocate(_fullPackSize);
			_sendBuf.put(5);
			_sendBuf.put(54);
			PutUnzipBuf(_sendBuf);
			return _sendBuf.getBuf();
		}

		/// <summary>
		/// Writes into a buffer the caller supplies, which needs room for GetFullPackBufSize()
		/// bytes; a null buffer is ignored.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf == null)
			{
				return;
			}
			_recBuf.put(5);
			_recBuf.put(54);
			PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// Produces only the 4-byte body, without order bytes, which is the form readPackage
		/// expects back.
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
