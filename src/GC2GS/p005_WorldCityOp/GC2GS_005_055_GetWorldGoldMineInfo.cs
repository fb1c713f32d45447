/*
 * Request with main order 5 and sub order 55 that sends one long, rid. The body is 8 bytes, and
 * the full package is 10 with the two order bytes.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
	/**获取野外金矿信息*/
	public class GC2GS_005_055_GetWorldGoldMineInfo: _IALProtocolStructure
	{
		private long rid; //金矿ID

		public GC2GS_005_055_GetWorldGoldMineInfo()
		{
			rid = 0;
		}


		public byte getMainOrder()
		{
			return 5;
		}

		public byte getSubOrder()
		{
			return 55;
		}

		public long getRid()
		{
			return rid;
		}

		public void setRid(long _rid)
		{
			this.rid = _rid;
		}

		public int GetBufSize()
		{
			int _size = 8;
			return _size;
		}

		public int GetFullPackBufSize()
		{
			int _fullPackSize = 10;
			return _fullPackSize;
		}

		/// <summary>
		/// Reads the 8-byte rid directly, so the buffer must be positioned after any order bytes.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			rid = _buf.getLong();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(rid);
		}

		/// <summary>
		/// Order bytes 5 and 55 come first, then the 8-byte rid, in a 10-byte buffer.
		/// </summary>
		public byte[] makeFullPackage()
		{
			int _fullPackSize = GetBufSize()+2;
			ALProtocolBuf _sendBuf = ALProtocolBuf.allocate(_fullPackSize);
			_sendBuf.put(5);
			_sendBuf.put(55);
			PutUnzipBuf(_sendBuf);
			return _sendBuf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf == null)
			{
				return;
			}
			_recBuf.put(5);
			_recBuf.put(55);
			PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// Body only, without order bytes; this is the form readPackage takes back.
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
