/*
 * Carries one GC2GS_GuildInvite as the entire body for main order 10, sub order 24. Size, writing
 * and reading are all handed to that type, so the body layout is exactly the invite's own
 * encoding. This message adds only the two order bytes in makeFullPackage.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
	public class GC2GS_010_024_GuildMemberInviteAddRes : _IALProtocolStructure {

		private GC2GS_GuildInvite invite;
		// STRUCT
		public GC2GS_010_024_GuildMemberInviteAddRes() {
			// invite is created here so that the size and write calls have an object; after
			// setInvite(null), GetBufSize and PutUnzipBuf would throw NullReferenceException.
			invite = new GC2GS_GuildInvite();
		}

		public byte getMainOrder() { return (byte)10; }
		public byte getSubOrder() { return (byte)24; }


		public GC2GS_GuildInvite getInvite() { return invite; }
		public void setInvite(GC2GS_GuildInvite _invite) { invite = _invite; }
		public int GetBufSize() {
			int iSum = 0;

			iSum += invite.GetBufSize();/*Struct*/

			return iSum;
		}
		public int GetFullPackBufSize() {
			int iSum = 2; //protocol

			iSum += invite.GetBufSize();/*Struct*/

			return iSum;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf) {
			// invite is not reassigned; the read is called on the object already held, so a
			// reference obtained from getInvite beforehand is the one filled.
			invite.ReadUnzipBuf(_buf);
		}
		public void PutUnzipBuf(ALProtocolBuf _buf) {
			invite.PutUnzipBuf(_buf);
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
