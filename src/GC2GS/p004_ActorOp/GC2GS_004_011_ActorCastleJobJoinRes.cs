/*
 * Reply to message 4/11 holding only a result code, written as one 4-byte int. makePackage returns
 * those 4 bytes; makeFullPackage writes main order 4 and sub order 11 first, 6 bytes in all, which
 * matches GetFullPackBufSize. readPackage takes either a raw byte array, which it wraps in a new
 * ALProtocolBuf, or an existing buffer, and reads the int from it.
 */
using ALBasicProtocolPack;

namespace GC2GS.p004_ActorOp {
	public class GC2GS_004_011_ActorCastleJobJoinRes : _IALProtocolStructure {
		int resultCode;

		public GC2GS_004_011_ActorCastleJobJoinRes () {
			resultCode = 0;
		}

		public byte getMainOrder () {
			return 4;
		}

		public byte getSubOrder () {
			return 11;
		}

		public int getResultCode () {
			return resultCode;
		}

		public void setResultCode (int _resultCode) {
			resultCode = _resultCode;
		}

		public int GetBufSize () {
			int __result = 4;
			return __result;
		}

		public int GetFullPackBufSize () {
			int __result = 4 + 2;
			return __result;
		}

		public void ReadUnzipBuf (ALProtocolBuf _buf) {
			resultCode = _buf.getInt ();
		}

		public void PutUnzipBuf (ALProtocolBuf _buf) {
			_buf.putInt (resultCode);
		}

		public byte[] makeFullPackage () {
			int bufLength = GetBufSize () + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate (bufLength);
			_buf.put (getMainOrder ());
			_buf.put (getSubOrder ());
			PutUnzipBuf (_buf);
			return _buf.getBuf ();
		}

		/// <summary>
		/// A null buffer is skipped silently, so the caller gets no sign that nothing was written.
		/// </summary>
		public void makeFullPackage (ALProtocolBuf _recBuf) {
			if (_recBuf == null) {
				return;
			}
			_recBuf.put (getMainOrder ());
			_recBuf.put (getSubOrder ());
			PutUnzipBuf (_recBuf);
		}

		public byte[] makePackage () {
			int bufLength = GetBufSize ();
			ALProtocolBuf _buf = ALProtocolBuf.allocate (bufLength);
			PutUnzipBuf (_buf);
			return _buf.getBuf ();
		}

		public void readPackage (byte[] _buf) {
			ALProtocolBuf recBuf = new ALProtocolBuf (_buf);
			ReadUnzipBuf (recBuf);
		}

		public void readPackage (ALProtocolBuf _buf) {
			ReadUnzipBuf (_buf);
		}
	}
}
