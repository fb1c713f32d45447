/*
 * Packs and unpacks a message whose whole body is the external announce string, under main order
 * 10 and sub order 20. Callers set the string and call makePackage for the body alone, or
 * makeFullPackage for the two order bytes plus the body. readPackage parses a body back into the
 * field. The size and put methods list the same single field, so the allocated length equals the
 * bytes written.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
	public class GC2GS_010_020_GuildExternalAnnouceUpdate : _IALProtocolStructure {

		private string externalAnnouce;
		// string
		public GC2GS_010_020_GuildExternalAnnouceUpdate() {
			externalAnnouce = string.Empty;
		}

		public byte getMainOrder() { return (byte)10; }
		public byte getSubOrder() { return (byte)20; }


		public string getExternalAnnouce() { return externalAnnouce; }
		public void setExternalAnnouce(string _externalAnnouce) { externalAnnouce = _externalAnnouce; }
		public int GetBufSize() {
			int iSum = 0;

			iSum += ALProtocolCommon.GetStringBufSize(externalAnnouce);

			return iSum;
		}
		public int GetFullPackBufSize() {
			int iSum = 2; //protocol

			iSum += ALProtocolCommon.GetStringBufSize(externalAnnouce);

			return iSum;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf) {
			externalAnnouce = _buf.getString();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf) {
			_buf.putString(externalAnnouce);
		}
		public byte[] makeFullPackage() {

			// The body size plus 2 bytes for the main and sub order that are written first.
			int iLen = GetBufSize() + 2;
			ALProtocolBuf _newBuffer = ALProtocolBuf.allocate(iLen);

			_newBuffer.put(getMainOrder());
			_newBuffer.put(getSubOrder());
			PutUnzipBuf(_newBuffer);

			return _newBuffer.getBuf();
		}
		/// <summary>
		/// Writes the order bytes and the body into a buffer the caller supplies; when that buffer
		/// is null it returns silently and writes nothing.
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
