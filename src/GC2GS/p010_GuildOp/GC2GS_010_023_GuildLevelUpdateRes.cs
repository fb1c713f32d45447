/*
 * Packs and unpacks the guild level as a single 32-bit int under main order 10, sub order 23. The
 * body is always 4 bytes and the full package always 6, whatever the level. Callers set the level
 * and call makePackage or makeFullPackage, and readPackage restores it from a body.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
	public class GC2GS_010_023_GuildLevelUpdateRes : _IALProtocolStructure {

		private int guildLevel;
		// int
		public GC2GS_010_023_GuildLevelUpdateRes() {
			guildLevel = 0;
		}

		public byte getMainOrder() { return (byte)10; }
		public byte getSubOrder() { return (byte)23; }


		public int getGuildLevel() { return guildLevel; }
		public void setGuildLevel(int _guildLevel) { guildLevel = _guildLevel; }
		public int GetBufSize() {
			int iSum = 0;

			// A fixed 4 bytes for the int level.
			iSum += 4;

			return iSum;
		}
		public int GetFullPackBufSize() {
			int iSum = 2; //protocol

			iSum += 4;

			return iSum;
		}
		/// <summary>
		/// Consumes exactly 4 bytes from the buffer for the level.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf) {
			guildLevel = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf) {
			_buf.putInt(guildLevel);
		}
		public byte[] makeFullPackage() {

			int iLen = GetBufSize() + 2;
			ALProtocolBuf _newBuffer = ALProtocolBuf.allocate(iLen);

			_newBuffer.put(getMainOrder());
			_newBuffer.put(getSubOrder());
			PutUnzipBuf(_newBuffer);

			return _newBuffer.getBuf();
		}
		/// <summary>
		/// Does nothing when the caller passes no buffer.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf) {
			if (_recBuf == null)
				return;
			
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage() {

			int iLength = GetBufSize();
			ALProtocolBuf _newBuffer = ALProtocolBuf.allocate(iLength);
			PutUnzipBuf(_newBuffer);

			return _newBuffer.getBuf();
		}
		public void readPackage(byte[] _buf) {

			ALProtocolBuf _newBuffer = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_newBuffer);
		}
		public void readPackage(ALProtocolBuf _buf) {

			ReadUnzipBuf(_buf);
		}
	}
}
