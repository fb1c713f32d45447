/*
 * Request 5/1 carrying a position (posX, posY) and a radius as three ints, a fixed 12-byte body.
 * PutUnzipBuf writes posX, posY and radius in that order, and ReadUnzipBuf reads them back the
 * same way. Unlike the group 4 messages, it is framed with main order 5 and sub order 1, and
 * makeFullPackage returns 14 bytes.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp {
	public class GC2GS_005_001_LoadWorldCity : _IALProtocolStructure {
		int posX;
		int posY;
		int radius;

		public GC2GS_005_001_LoadWorldCity () {
			posX = 0;
			posY = 0;
			radius = 0;
		}

		// getters
		public byte getMainOrder () {
			return 5;
		}

		public byte getSubOrder () {
			return 1;
		}

		public int getPosX () {
			return posX;
		}

		public int getPosY () {
			return posY;
		}

		public int getRadius () {
			return radius;
		}

		// setters
		public void setPosX (int _posX) {
			posX = _posX;
		}

		public void setPosY (int _posY) {
			posY = _posY;
		}

		public void setRadius (int _radius) {
			radius = _radius;
		}

		// functions for stream

		public int GetBufSize () {
			// Three 4-byte ints: 3 * 4 = 12.
			int __result = 12;
			return __result;
		}

		public int GetFullPackBufSize () {
			int __result = 12 + 2;
			return __result;
		}

		public void ReadUnzipBuf (ALProtocolBuf _buf) {
			posX = _buf.getInt ();
			posY = _buf.getInt ();
			radius = _buf.getInt ();
		}

		public void PutUnzipBuf (ALProtocolBuf _buf) {
			_buf.putInt (posX);
			_buf.putInt (posY);
			_buf.putInt (radius);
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
		/// Writes order bytes 5 and 1 and then the 12-byte body into the caller's buffer; a null
		/// buffer makes the method return early with nothing written.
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

		/// <summary>
		/// The wrapped array is read as a bare body, so it should come from makePackage rather than
		/// makeFullPackage.
		/// </summary>
		public void readPackage (byte[] _buf) {
			ALProtocolBuf recBuf = new ALProtocolBuf (_buf);
			ReadUnzipBuf (recBuf);
		}

		public void readPackage (ALProtocolBuf _buf) {
			ReadUnzipBuf (_buf);
		}
	}
}
