/*
 * Request 4/11 carrying two ints, an actor item id and a job id, as a fixed 8-byte body.
 * PutUnzipBuf writes actorItemId first and jobId second, and ReadUnzipBuf reads them in the same
 * order. Swapping either pair of lines would swap the two values on the other side. makePackage
 * returns only the body; makeFullPackage puts the main and sub order bytes in front, giving the 10
 * bytes that GetFullPackBufSize reports.
 */
using ALBasicProtocolPack;

namespace GC2GS.p004_ActorOp {
	public class GC2GS_004_011_ActorCastleJobJoin : _IALProtocolStructure {
		int actorItemId;
		int jobId;

		public GC2GS_004_011_ActorCastleJobJoin () {
			actorItemId = 0;
			jobId = 0;
		}

		public byte getMainOrder () {
			return 4;
		}

		public byte getSubOrder () {
			return 11;
		}

		public int getActorItemId () {
			return actorItemId;
		}

		public void setActorItemId (int _actorItemId) {
			actorItemId = _actorItemId;
		}

		public int getJobId () {
			return jobId;
		}

		public void setJobId (int _jobId) {
			jobId = _jobId;
		}

		public int GetBufSize () {
			// Two 4-byte ints with no variable-length part, so the size never depends on the field
			// values.
			int __result = 8;
			return __result;
		}

		public int GetFullPackBufSize () {
			int __result = 8 + 2;
			return __result;
		}

		public void ReadUnzipBuf (ALProtocolBuf _buf) {
			actorItemId = _buf.getInt ();
			jobId = _buf.getInt ();
		}

		public void PutUnzipBuf (ALProtocolBuf _buf) {
			_buf.putInt (actorItemId);
			_buf.putInt (jobId);
		}

		public byte[] makeFullPackage () {
			int bufLength = GetBufSize () + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate (bufLength);
			_buf.put (getMainOrder ());
			_buf.put (getSubOrder ());
			PutUnzipBuf (_buf);
			return _buf.getBuf ();
		}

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
