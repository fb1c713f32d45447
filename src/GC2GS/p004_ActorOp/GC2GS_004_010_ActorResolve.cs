/*
 * Holds a list of item records for message group 4, sub order 10, and turns it into ALProtocolBuf
 * bytes or reads it back from them. Callers fill the list through addItems. makePackage then
 * returns the bare body, and makeFullPackage returns the body with the two order bytes in front of
 * it. The receiving side calls readPackage, which passes the buffer to ReadUnzipBuf. GetBufSize
 * and PutUnzipBuf must describe the same layout: a 2-byte count, then each item's own encoding.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p004_ActorOp {
	public class GC2GS_004_010_ActorResolve : _IALProtocolStructure {
		/// <summary>
		/// getItems returns this same list rather than a copy, so PutUnzipBuf writes whatever it
		/// holds at that moment, including changes made through getItems.
		/// </summary>
		List<GC2GS_ItemInfo> items;

		public GC2GS_004_010_ActorResolve () {
			items = new List<GC2GS_ItemInfo> ();
		}

		public byte getMainOrder () {
			return 4;
		}

		public byte getSubOrder () {
			return 10;
		}

		public List<GC2GS_ItemInfo> getItems () {
			return items;
		}

		public void addItems (GC2GS_ItemInfo _items) {
			items.Add (_items);
		}

		public int GetBufSize () {
			int __result = 0;
			// The code counts 8 bytes for each item after the 2-byte count, so 3 items give 2 + 24
			// = 26 bytes.
			__result += 2 + items.Count * 8;
			return __result;
		}

		public int GetFullPackBufSize () {
			int __result = 0 + 2;
			__result += 2 + items.Count * 8;
			return __result;
		}

		public void ReadUnzipBuf (ALProtocolBuf _buf) {
			short tempLength182 = _buf.getShort ();
			// Items are appended to the list, not put in place of it, so reading into a reused
			// instance keeps its earlier entries; a count of zero or less adds nothing.
			for (int tempLength182_index = 0; tempLength182_index < tempLength182; tempLength182_index++) {
				GC2GS_ItemInfo tempVar182 = new GC2GS_ItemInfo ();
				tempVar182.ReadUnzipBuf (_buf);
				items.Add (tempVar182);
			}
		}

		public void PutUnzipBuf (ALProtocolBuf _buf) {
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
