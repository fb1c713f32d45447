/*
 * Packs and unpacks the reply for main order 10, sub order 19: a 32-bit result code followed by
 * the flag info string. The request type uses the same order pair but has a different layout, so
 * the reader must already know which of the two it holds. makePackage emits only the body.
 * makeFullPackage puts the two order bytes first.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
	public class GC2GS_010_019_GuildFlagInfoUpdateRes : _IALProtocolStructure {

		private int resultCode;
		private string flagInfo;
		// int, string
		public GC2GS_010_019_GuildFlagInfoUpdateRes() {
			resultCode = 0;
			flagInfo = string.Empty;
		}

		public byte getMainOrder() { return (byte)10; }
		public byte getSubOrder() { return (byte)19; }


		public int getResultCode() { return resultCode; }
		public void setResultCode(int _resultCode) { resultCode = _resultCode; }
		public string getFlagInfo() { return flagInfo; }
		public void setFlagInfo(string _flagInfo) { flagInfo = _flagInfo; }
		public int GetBufSize() {
			int iSum = 0;

			// The result code is a 32-bit int, so it always adds 4 bytes before the string's
			// encoded size.
			iSum += 4;

			iSum += ALProtocolCommon.GetStringBufSize(flagInfo);

			return iSum;
		}
		public int GetFullPackBufSize() {
			int iSum = 2; //protocol

			iSum += 4;

			iSum += ALProtocolCommon.GetStringBufSize(flagInfo);

			return iSum;
		}
		/// <summary>
		/// The int must be read before the string because PutUnzipBuf writes them in that order;
		/// reading them the other way round would misalign every later read.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf) {
			resultCode = _buf.getInt();
			flagInfo = _buf.getString();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf) {
			_buf.putInt(resultCode);
			_buf.putString(flagInfo);
		}
		public byte[] makeFullPackage() {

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
