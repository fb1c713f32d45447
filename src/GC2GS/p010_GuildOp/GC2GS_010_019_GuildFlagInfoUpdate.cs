/*
 * Packs and unpacks a guild-op message whose body is a single string, the flag info, under main
 * order 10 and sub order 19. Callers set the value and then call makePackage for the body alone,
 * or makeFullPackage for the two order bytes followed by the body. The receiving side rebuilds the
 * value with readPackage. GetBufSize and PutUnzipBuf must cover the same fields in the same order,
 * so that the allocated buffer matches exactly what gets written.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
	public class GC2GS_010_019_GuildFlagInfoUpdate : _IALProtocolStructure {

		private string flagInfo;
		// string
		public GC2GS_010_019_GuildFlagInfoUpdate() {
			flagInfo = string.Empty;
		}

		public byte getMainOrder() { return (byte)10; }
		public byte getSubOrder() { return (byte)19; }


		public string getFlagInfo() { return flagInfo; }
		public void setFlagInfo(string _flagInfo) { flagInfo = _flagInfo; }
		public int GetBufSize() {
			int iSum = 0;

			iSum += ALProtocolCommon.GetStringBufSize(flagInfo);

			return iSum;
		}
		public int GetFullPackBufSize() {
			int iSum = 2; //protocol

			iSum += ALProtocolCommon.GetStringBufSize(flagInfo);

			return iSum;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf) {
			flagInfo = _buf.getString();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf) {
			_buf.putString(flagInfo);
		}
		public byte[] makeFullPackage() {

			// The extra 2 bytes hold the main and sub order written just below, ahead of the body
			// that GetBufSize measures.
			int iLen = GetBufSize() + 2;
			ALProtocolBuf _newBuffer = ALProtocolBuf.allocate(iLen);

			_newBuffer.put(getMainOrder());
			_newBuffer.put(getSubOrder());
			PutUnzipBuf(_newBuffer);

			return _newBuffer.getBuf();
		}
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
