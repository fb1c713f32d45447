/*
 * Packs and unpacks the reply for main order 10, sub order 22: a 64-bit uid, a nested
 * GC2GS_GuildMemberInfo, a 32-bit result code and a one-byte job-change flag. The nested record
 * handles its own size, writing and reading through its GetBufSize, PutUnzipBuf and ReadUnzipBuf,
 * each called at its place in the sequence. Its layout is therefore whatever that type defines.
 * The request type uses the same order pair with a different layout.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
	public class GC2GS_010_022_GuildMemberInfoUpdateRes : _IALProtocolStructure {

		private long uid;
		private GC2GS_GuildMemberInfo member;
		private int resultCode;
		private bool isJobChange;
		// int64, STRUCT, int, boolean
		public GC2GS_010_022_GuildMemberInfoUpdateRes() {
			uid = 0;
			// The constructor creates member so that the size and write calls have an object to
			// use; after setMember(null), GetBufSize and PutUnzipBuf would throw
			// NullReferenceException.
			member = new GC2GS_GuildMemberInfo();
			resultCode = 0;
			isJobChange = false;
		}

		public byte getMainOrder() { return (byte)10; }
		public byte getSubOrder() { return (byte)22; }


		public long getUid() { return uid; }
		public void setUid(long _uid) { uid = _uid; }
		public GC2GS_GuildMemberInfo getMember() { return member; }
		public void setMember(GC2GS_GuildMemberInfo _member) { member = _member; }
		public int getResultCode() { return resultCode; }
		public void setResultCode(int _resultCode) { resultCode = _resultCode; }
		public bool getIsJobChange() { return isJobChange; }
		public void setIsJobChange(bool _isJobChange) { isJobChange = _isJobChange; }
		public int GetBufSize() {
			int iSum = 0;

			iSum += 8;

			// The body is 8 + the member's own size + 4 + 1; for example, a member reporting 20
			// bytes gives 33, and the full package 35.
			iSum += member.GetBufSize();/*Struct*/

			iSum += 4;

			iSum += 1;

			return iSum;
		}
		public int GetFullPackBufSize() {
			int iSum = 2; //protocol

			iSum += 8;

			iSum += member.GetBufSize();/*Struct*/

			iSum += 4;

			iSum += 1;

			return iSum;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf) {
			uid = _buf.getLong();
			// Calls the read on the existing member object instead of replacing it, so the same
			// instance returned earlier by getMember is the one filled.
			member.ReadUnzipBuf(_buf);
			resultCode = _buf.getInt();
			// Any nonzero byte reads as true and only 0 gives false, while PutUnzipBuf always
			// writes 1 or 0.
			isJobChange = _buf.get() == 0 ? false : true;
		}
		public void PutUnzipBuf(ALProtocolBuf _buf) {
			_buf.putLong(uid);
			member.PutUnzipBuf(_buf);
			_buf.putInt(resultCode);
			_buf.put(isJobChange ? (byte)0x01 : (byte)0x00);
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
