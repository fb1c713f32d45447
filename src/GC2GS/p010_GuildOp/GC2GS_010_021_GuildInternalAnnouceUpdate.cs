/*
 * Packs and unpacks a message whose body is only the internal announce string, under main order 10
 * and sub order 21. A caller sets the string and picks makePackage for the bare body or
 * makeFullPackage for the body preceded by the two order bytes. readPackage reads the string back,
 * either from a raw byte array or from an existing buffer.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
	public class GC2GS_010_021_GuildInternalAnnouceUpdate : _IALProtocolStructure {

		private string internalAnnouce;
		// string
		public GC2GS_010_021_GuildInternalAnnouceUpdate() {
			internalAnnouce = string.Empty;
		}

		public byte getMainOrder() { return (byte)10; }
		public byte getSubOrder() { return (byte)21; }


		public string getInternalAnnouce() { return internalAnnouce; }
		public void setInternalAnnouce(string _internalAnnouce) { internalAnnouce = _internalAnnouce; }
		public int GetBufSize() {
			int iSum = 0;

			iSum += ALProtocolCommon.GetStringBufSize(internalAnnouce);

			return iSum;
		}
		public int GetFullPackBufSize() {
			int iSum = 2; //protocol

			iSum += ALProtocolCommon.GetStringBufSize(internalAnnouce);

			return iSum;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf) {
			internalAnnouce = _buf.getString();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf) {
			_buf.putString(internalAnnouce);
		}
		public byte[] makeFullPackage() {

			// Adds 2 to the body size for the main and sub order bytes.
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
		/// <summary>
		/// Leaves out the order bytes, so for the same string its output is always 2 bytes shorter
		/// than that of makeFullPackage.
		/// </summary>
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
