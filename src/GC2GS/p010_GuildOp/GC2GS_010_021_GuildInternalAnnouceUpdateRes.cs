/*
 * Packs and unpacks the reply for main order 10, sub order 21: a 32-bit result code followed by
 * the internal announce string. It shares its order pair with the request type, but its body
 * starts with the extra int, so the reader must know which of the two it holds. Serialization and
 * parsing follow the same int-then-string sequence. makeFullPackage prepends the two order bytes.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
	public class GC2GS_010_021_GuildInternalAnnouceUpdateRes : _IALProtocolStructure {

		private int resultCode;
		private string internalAnnouce;
		// int, string
		public GC2GS_010_021_GuildInternalAnnouceUpdateRes() {
			resultCode = 0;
			internalAnnouce = string.Empty;
		}

		public byte getMainOrder() { return (byte)10; }
		public byte getSubOrder() { return (byte)21; }


		public int getResultCode() { return resultCode; }
		public void setResultCode(int _resultCode) { resultCode = _resultCode; }
		public string getInternalAnnouce() { return internalAnnouce; }
		public void setInternalAnnouce(string _internalAnnouce) { internalAnnouce = _internalAnnouce; }
		public int GetBufSize() {
			int iSum = 0;

			// 4 bytes for the int result code, added before the variable string size.
			iSum += 4;

			iSum += ALProtocolCommon.GetStringBufSize(internalAnnouce);

			return iSum;
		}
		public int GetFullPackBufSize() {
			int iSum = 2; //protocol

			iSum += 4;

			iSum += ALProtocolCommon.GetStringBufSize(internalAnnouce);

			return iSum;
		}
		/// <summary>
		/// The field order must match PutUnzipBuf exactly: result code first, then the announce
		/// string.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf) {
			resultCode = _buf.getInt();
			internalAnnouce = _buf.getString();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf) {
			_buf.putInt(resultCode);
			_buf.putString(internalAnnouce);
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
		/// Writes nothing and returns when no buffer is given.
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
