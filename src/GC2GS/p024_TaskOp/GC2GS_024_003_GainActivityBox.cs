/*
 * Holds the request to claim an activity box, carrying one box id as a single 4-byte int under
 * main order 24 and sub order 3. makePackage produces the 4-byte body, while makeFullPackage
 * prefixes the two order bytes for a 6-byte package.
 */
using System.Runtime;
using ALBasicProtocolPack;

namespace GC2GS.p024_TaskOp
{
	// 领取活动宝箱
	public class GC2GS_024_003_GainActivityBox : _IALProtocolStructure
	{
		// 宝箱ID
		private int boxId;

		public GC2GS_024_003_GainActivityBox()
		{
			boxId = 0;
		}
		public byte getMainOrder() {
			return (byte) 24;
		}
		public byte getSubOrder() {
			return (byte) 3;
		}

		public int getBoxId() {
			return boxId;
		}

		public void setBoxId(int _boxId) {
			boxId = _boxId;
		}

		/// <summary>
		/// Fixed at 4 for the single int. GetFullPackBufSize adds the 2 order bytes.
		/// </summary>
		public int GetBufSize()
		{
			int p_bufSize = 4;
			return p_bufSize;
		}

		public int GetFullPackBufSize()
		{
			int p_bufSize = 6;
			return p_bufSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			boxId = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(boxId);
		}

		public byte[] makeFullPackage()
		{
			int _size = GetBufSize() + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate(_size);
			_buf.put((byte)getMainOrder());
			_buf.put((byte)getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		/// <summary>
		/// With a null buffer this returns silently. Otherwise it appends the order bytes and the
		/// box id.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)getMainOrder());
			_recBuf.put((byte)getSubOrder());
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			int _size = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(_size);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		/// <summary>
		/// Reading starts straight at the box id, so the array must hold only the body.
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf _Buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_Buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
