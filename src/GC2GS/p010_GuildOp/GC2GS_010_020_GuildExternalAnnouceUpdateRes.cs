/*
 * Packs and unpacks the reply for main order 10, sub order 20: a 32-bit result code followed by
 * the external announce string. It shares its order pair with the request type but not its layout,
 * so the two cannot be parsed interchangeably. Writing goes through PutUnzipBuf and reading
 * through ReadUnzipBuf, both in the same int-then-string order. makeFullPackage puts the main and
 * sub order ahead of the body.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
	public class GC2GS_010_020_GuildExternalAnnouceUpdateRes : _IALProtocolStructure {

		private int resultCode;
		private string externalAnnouce;
		// int, string
		public GC2GS_010_020_GuildExternalAnnouceUpdateRes() {
			resultCode = 0;
			externalAnnouce = string.Empty;
		}

		public byte getMainOrder() { return (byte)10; }
		public byte getSubOrder() { return (byte)20; }


		public int getResultCode() { return resultCode; }
		public void setResultCode(int _resultCode) { resultCode = _resultCode; }
		public string getExternalAnnouce() { return externalAnnouce; }
		public void setExternalAnnouce(string _externalAnnouce) { externalAnnouce = _externalAnnouce; }
		public int GetBufSize() {
			int iSum = 0;

			// A fixed 4 bytes for the int result code; only the string's share of the size varies.
			iSum += 4;

			iSum += ALProtocolCommon.GetStringBufSize(externalAnnouce);

			return iSum;
		}
		public int GetFullPackBufSize() {
			int iSum = 2; //protocol

			iSum += 4;

			iSum += ALProtocolCommon.GetStringBufSize(externalAnnouce);

			return iSum;
		}
		/// <summary>
		/// Reads the int first, then the string, mirroring PutUnzipBuf; any change to one method's
		/// order must also be made in the other.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf) {
			resultCode = _buf.getInt();
			externalAnnouce = _buf.getString();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf) {
			_buf.putInt(resultCode);
			_buf.putString(externalAnnouce);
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
		/// A null buffer makes this a no-op rather than an error.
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
