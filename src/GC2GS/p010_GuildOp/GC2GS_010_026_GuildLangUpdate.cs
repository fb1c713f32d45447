/*
 * Packs and unpacks a message whose body is just the guild language string, under main order 10
 * and sub order 26. Callers set the string, then use makePackage for the bare body or
 * makeFullPackage for the body preceded by the two order bytes. readPackage parses the string
 * back.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
	public class GC2GS_010_026_GuildLangUpdate : _IALProtocolStructure {

		private string guildLang;
		// string
		public GC2GS_010_026_GuildLangUpdate() {
			guildLang = string.Empty;
		}

		public byte getMainOrder() { return (byte)10; }
		public byte getSubOrder() { return (byte)26; }


		public string getGuildLang() { return guildLang; }
		public void setGuildLang(string _guildLang) { guildLang = _guildLang; }
		public int GetBufSize() {
			int iSum = 0;

			iSum += ALProtocolCommon.GetStringBufSize(guildLang);

			return iSum;
		}
		public int GetFullPackBufSize() {
			int iSum = 2; //protocol

			iSum += ALProtocolCommon.GetStringBufSize(guildLang);

			return iSum;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf) {
			guildLang = _buf.getString();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf) {
			_buf.putString(guildLang);
		}
		public byte[] makeFullPackage() {

			// The body size plus 2 bytes for the main and sub order written ahead of it.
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
		/// <summary>
		/// Wraps the raw array in a new ALProtocolBuf and reads the string from it; the other
		/// overload reads directly from a buffer the caller already holds.
		/// </summary>
		public void readPackage(byte[] _buf) {

			ALProtocolBuf _newBuffer = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_newBuffer);
		}
		public void readPackage(ALProtocolBuf _buf) {

			ReadUnzipBuf(_buf);
		}
	}
}
