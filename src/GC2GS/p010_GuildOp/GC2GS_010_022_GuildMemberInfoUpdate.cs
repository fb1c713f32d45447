/*
 * Packs and unpacks a fixed-width message for main order 10, sub order 22: a 64-bit uid, then job
 * and resuleCode as 32-bit ints. Because every field has a fixed width, the body is always 16
 * bytes and the full package always 18, whatever the values. Fields are written and read in the
 * same uid, job, resuleCode sequence.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
	public class GC2GS_010_022_GuildMemberInfoUpdate : _IALProtocolStructure {

		private long uid;
		private int job;
		private int resuleCode;
		// int64, int, int
		public GC2GS_010_022_GuildMemberInfoUpdate() {
			uid = 0;
			job = 0;
			resuleCode = 0;
		}

		public byte getMainOrder() { return (byte)10; }
		public byte getSubOrder() { return (byte)22; }


		public long getUid() { return uid; }
		public void setUid(long _uid) { uid = _uid; }
		public int getJob() { return job; }
		public void setJob(int _job) { job = _job; }
		public int getResuleCode() { return resuleCode; }
		public void setResuleCode(int _resuleCode) { resuleCode = _resuleCode; }
		/// <summary>
		/// 8 bytes for the long and 4 for each int: 8 + 4 + 4 = 16.
		/// </summary>
		public int GetBufSize() {
			int iSum = 0;

			iSum += 8;

			iSum += 4;

			iSum += 4;

			return iSum;
		}
		/// <summary>
		/// The same 16 body bytes plus 2 order bytes, giving 18.
		/// </summary>
		public int GetFullPackBufSize() {
			int iSum = 2; //protocol

			iSum += 8;

			iSum += 4;

			iSum += 4;

			return iSum;
		}
		/// <summary>
		/// Reads uid, job and resuleCode in exactly the sequence PutUnzipBuf writes them; a body
		/// shorter than 16 bytes cannot supply all three.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf) {
			uid = _buf.getLong();
			job = _buf.getInt();
			resuleCode = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf) {
			_buf.putLong(uid);
			_buf.putInt(job);
			_buf.putInt(resuleCode);
		}
		public byte[] makeFullPackage() {

			// 16 + 2 = 18 bytes allocated for the order bytes plus the body.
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
