/*
 * Reply to message 4/10: a result code plus a list of item records, written to and read from an
 * ALProtocolBuf. The body is the 4-byte result code, then a 2-byte item count, then each item in
 * list order. ReadUnzipBuf reads the fields in exactly that order, so the two methods must be
 * changed together. makeFullPackage puts the main and sub order bytes before the body, and
 * GetFullPackBufSize adds 2 bytes for them.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p004_ActorOp {
	public class GC2GS_004_010_ActorResolveRes : _IALProtocolStructure {
		int resultCode;
		List<GC2GS_ItemInfo> items;

		public GC2GS_004_010_ActorResolveRes () {
			resultCode = 0;
			items = new List<GC2GS_ItemInfo> ();
		}

		public byte getMainOrder () {
			return 4;
		}

		public byte getSubOrder () {
			return 10;
		}

		public int getResultCode () {
			return resultCode;
		}

		public void setResultCode (int _resultCode) {
			resultCode = _resultCode;
		}

		public List<GC2GS_ItemInfo> getItems () {
			return items;
		}

		public void addItems (GC2GS_ItemInfo _items) {
			items.Add (_items);
		}

		public int GetBufSize () {
			int __result = 4;
			// For a result code plus 3 items this gives 4 + 2 + 3 * 8 = 30 bytes, and 32 once the
			// two order bytes are added.
			__result += 2 + items.Count * 8;
			return __result;
		}

		public int GetFullPackBufSize () {
			int __result = 4 + 2;
			__result += 2 + items.Count * 8;
			return __result;
		}

		public void ReadUnzipBuf (ALProtocolBuf _buf) {
			resultCode = _buf.getInt ();
			// Items are appended to the existing list, so a reused instance keeps its earlier
			// entries; a count of zero or less leaves the list as it was.
			short tempLength183 = _buf.getShort ();
			for (int tempLength183_index = 0; tempLength183_index < tempLength183; tempLength183_index++) {
				GC2GS_ItemInfo tempVar183 = new GC2GS_ItemInfo ();
				tempVar183.ReadUnzipBuf (_buf);
				items.Add (tempVar183);
			}
		}

		public void PutUnzipBuf (ALProtocolBuf _buf) {
			_buf.putInt (resultCode);
			_buf.putShort ((short)items.Count);
			for (int i = 0; i < items.Count; i++) {
				items [i].PutUnzipBuf (_buf);
			}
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
		/// Writes the two order bytes and then the body into a buffer the caller owns; a null
		/// buffer is skipped with no error.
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
