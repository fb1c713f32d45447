/*
 * Holds the request for title information, carrying one server id as a 4-byte int under main order
 * 25 and sub order 1. makePackage yields the 4-byte body. makeFullPackage prefixes the two order
 * bytes for 6 bytes, and readPackage expects the bare body.
 */
using System.Runtime;
using ALBasicProtocolPack;

namespace GC2GS.p025_TitleOp
{
	// 请求称号信息
	public class GC2GS_025_001_TitleInfo : _IALProtocolStructure
	{
		// 服务器ID
		private int serverId;

		public GC2GS_025_001_TitleInfo()
		{
			serverId = 0;
		}
		public byte getMainOrder() {
			return (byte) 25;
		}
		public byte getSubOrder() {
			return (byte) 1;
		}

		public int getServerId() {
			return serverId;
		}

		public void setServerId(int _serverId) {
			serverId = _serverId;
		}

		/// <summary>
		/// Fixed at 4 because the only field is one int. GetFullPackBufSize adds 2 for the order
		/// bytes.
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
			serverId = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(serverId);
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
		/// Returns without writing for a null buffer. Otherwise it appends the order bytes and the
		/// server id.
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
		/// The array must start at the server id, not at the order bytes.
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
