/*
 * Carries a monster id (a long) and a remaining count (an int) as a message with main order 5 and
 * sub order 51. The body is always 12 bytes, the long then the int. The full package puts the two
 * order bytes in front, for 14 bytes in all.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
	/**野外巨兽剩余数量变化通知*/
	public class GC2GS_005_051_WorldMonsterRemainCountNoticeRes: _IALProtocolStructure
	{
		private long monsterId; //巨兽ID
		private int remainCount; //剩余数量


		public GC2GS_005_051_WorldMonsterRemainCountNoticeRes()
		{
			monsterId = 0;
			remainCount = 0;
		}


		public byte getMainOrder()
		{
			return 5;
		}

		public byte getSubOrder()
		{
			return 51;
		}

		public long getMonsterId()
		{
			return monsterId;
		}

		public void setMonsterId(long _monsterId)
		{
			this.monsterId = _monsterId;
		}

		public int getRemainCount()
		{
			return remainCount;
		}

		public void setRemainCount(int _remainCount)
		{
			this.remainCount = _remainCount;
		}

		/// <summary>
		/// Fixed at 8 bytes for monsterId plus 4 for remainCount, because the message has no
		/// variable-length fields.
		/// </summary>
		public int GetBufSize()
		{
			int _size = 12;
			return _size;
		}

		public int GetFullPackBufSize()
		{
			int _fullPackSize = 14;
			return _fullPackSize;
		}

		/// <summary>
		/// Reads the fields in the order PutUnzipBuf writes them, so the buffer must already be
		/// past the two order bytes.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			monsterId = _buf.getLong();
			remainCount = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(monsterId);
			_buf.putInt(remainCount);
		}

		/// <summary>
		/// The buffer is exactly 14 bytes: order bytes 5 and 51, then the 12-byte body.
		/// </summary>
		public byte[] makeFullPackage()
		{
			int _fullPackSize = GetBufSize()+2;
			ALProtocolBuf _sendBuf = ALProtocolBuf.allocate(_fullPackSize);
			_sendBuf.put(5);
			_sendBuf.put(51);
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
			_recBuf.put(51);
			PutUnzipBuf(_recBuf);
		}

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
