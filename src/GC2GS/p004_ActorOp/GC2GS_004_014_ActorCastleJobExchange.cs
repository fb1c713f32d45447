/*
 * Request 4/14 naming two actor item ids, sent as a fixed 8-byte body of two ints. The first id is
 * written and read before the second, so the position of each value tells which one it is.
 * makePackage gives the body alone; makeFullPackage puts main order 4 and sub order 14 in front,
 * and GetFullPackBufSize reports that 10-byte total.
 */
using ALBasicProtocolPack;

namespace GC2GS.p004_ActorOp {
	public class GC2GS_004_014_ActorCastleJobExchange : _IALProtocolStructure {
		int actorItemId_1;
		int actorItemId_2;

		public GC2GS_004_014_ActorCastleJobExchange () {
			actorItemId_1 = 0;
			actorItemId_2 = 0;
		}

		public byte getMainOrder () {
			return 4;
		}

		public byte getSubOrder () {
			return 14;
		}

		public int getActorItemId_1 () {
			return actorItemId_1;
		}

		public void setActorItemId_1 (int _actorItemId_1) {
			actorItemId_1 = _actorItemId_1;
		}

		public int getActorItemId_2 () {
			return actorItemId_2;
		}

		public void setActorItemId_2 (int _actorItemId_2) {
			actorItemId_2 = _actorItemId_2;
		}

		public int GetBufSize () {
			int __result = 8;
			return __result;
		}

		public int GetFullPackBufSize () {
			int __result = 8 + 2;
			return __result;
		}

		public void ReadUnzipBuf (ALProtocolBuf _buf) {
			actorItemId_1 = _buf.getInt ();
			actorItemId_2 = _buf.getInt ();
		}

		/// <summary>
		/// The order must match ReadUnzipBuf: id 1 first, then id 2.
		/// </summary>
		public void PutUnzipBuf (ALProtocolBuf _buf) {
			_buf.putInt (actorItemId_1);
			_buf.putInt (actorItemId_2);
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
		/// Writes the framing and the body into a buffer the caller owns and returns nothing; a
		/// null buffer is ignored.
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
