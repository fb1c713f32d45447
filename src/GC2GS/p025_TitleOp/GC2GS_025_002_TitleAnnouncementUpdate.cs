/*
 * Holds the notice that a title announcement has changed, carrying a server id and the new
 * announcement text under main order 25 and sub order 2. The body is the 4-byte id followed by the
 * string. Its size comes from the fixed int plus the string's encoded size, and reading and
 * writing use that same order.
 */
using System;
using System.Runtime;
using ALBasicProtocolPack;

namespace GC2GS.p025_TitleOp
{
	// 公告更新通知
	public class GC2GS_025_002_TitleAnnouncementUpdate : _IALProtocolStructure
	{
		// 服务器ID
		private int serverId;
		// 公告
		private String announcement;

		/// <summary>
		/// The announcement starts as an empty string, so a notice built without setting it still
		/// writes a string field.
		/// </summary>
		public GC2GS_025_002_TitleAnnouncementUpdate()
		{
			serverId = 0;
			announcement = string.Empty;
		}
		public byte getMainOrder() {
			return (byte) 25;
		}
		public byte getSubOrder() {
			return (byte) 2;
		}

		public int getServerId() {
			return serverId;
		}

		public void setServerId(int _serverId) {
			serverId = _serverId;
		}

		public string getAnnouncement() {
			return announcement;
		}

		public void setAnnouncement(string _announcement) {
			announcement = _announcement;
		}

		/// <summary>
		/// Adds 4 for the server id to the encoded size of the announcement. GetFullPackBufSize
		/// starts at 6 to also count the two order bytes.
		/// </summary>
		public int GetBufSize()
		{
			int p_bufSize = 4;
			p_bufSize += ALProtocolCommon.GetStringBufSize(this.announcement);
			return p_bufSize;
		}

		public int GetFullPackBufSize()
		{
			int p_bufSize = 6;
			p_bufSize += ALProtocolCommon.GetStringBufSize(this.announcement);
			return p_bufSize;
		}

		/// <summary>
		/// The id comes first and the string second, mirroring PutUnzipBuf. Swapping either side
		/// would misread both fields.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			serverId = _buf.getInt();
			announcement = _buf.getString();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(serverId);
			_buf.putString(announcement);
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
		/// A null buffer is ignored. Otherwise the order bytes, id and string are appended.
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
		/// The array must begin at the server id, since no order bytes are skipped.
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
