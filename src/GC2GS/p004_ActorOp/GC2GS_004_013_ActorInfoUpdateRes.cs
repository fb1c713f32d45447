/*
 * Update message 4/13 describing one actor: its id, star level, level, exp and grade as five ints,
 * then a list of rune records. PutUnzipBuf writes the five ints in that order, then a 2-byte rune
 * count and each rune's own encoding. ReadUnzipBuf mirrors that order field for field. GetBufSize
 * must stay in step with both, so a new field needs a matching write, read and size change.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p004_ActorOp {
	public class GC2GS_004_013_ActorInfoUpdateRes : _IALProtocolStructure {
		int actorId;
		int starLevel;
		int level;
		int exp;
		int grade;
		/// <summary>
		/// getRuneInfoList returns this same list, so runes added there or through addRuneInfoList
		/// are all written at the next serialization.
		/// </summary>
		List<GC2GS_RuneInfo> runeInfoList;

		public GC2GS_004_013_ActorInfoUpdateRes () {
			actorId = 0;
			starLevel = 0;
			level = 0;
			exp = 0;
			grade = 0;
			runeInfoList = new List<GC2GS_RuneInfo> ();
		}

		public byte getMainOrder () {
			return 4;
		}

		public byte getSubOrder () {
			return 13;
		}

		public int getActorId () {
			return actorId;
		}

		public void setActorId (int _actorId) {
			actorId = _actorId;
		}

		public int getStarLevel () {
			return starLevel;
		}

		public void setStarLevel (int _starLevel) {
			starLevel = _starLevel;
		}

		public int getLevel () {
			return level;
		}

		public void setLevel (int _level) {
			level = _level;
		}

		public int getExp () {
			return exp;
		}

		public void setExp (int _exp) {
			exp = _exp;
		}

		public int getGrade () {
			return grade;
		}

		public void setGrade (int _grade) {
			grade = _grade;
		}

		public List<GC2GS_RuneInfo> getRuneInfoList () {
			return runeInfoList;
		}

		public void addRuneInfoList (GC2GS_RuneInfo _runeInfoList) {
			runeInfoList.Add (_runeInfoList);
		}

		public int GetBufSize () {
			// 20 covers the five 4-byte ints; after a 2-byte count, each rune is counted as 8
			// bytes, so 2 runes give 20 + 2 + 16 = 38 bytes.
			int __result = 20;
			__result += 2 + runeInfoList.Count * 8;
			return __result;
		}

		public int GetFullPackBufSize () {
			int __result = 20 + 2;
			__result += 2 + runeInfoList.Count * 8;
			return __result;
		}

		public void ReadUnzipBuf (ALProtocolBuf _buf) {
			actorId = _buf.getInt ();
			starLevel = _buf.getInt ();
			level = _buf.getInt ();
			exp = _buf.getInt ();
			grade = _buf.getInt ();
			// Runes are appended to the current list, not put in place of it; a count of zero or
			// less leaves the list unchanged.
			short tempLength184 = _buf.getShort ();
			for (int tempLength184_index = 0; tempLength184_index < tempLength184; tempLength184_index++) {
				GC2GS_RuneInfo tempVar184 = new GC2GS_RuneInfo ();
				tempVar184.ReadUnzipBuf (_buf);
				runeInfoList.Add (tempVar184);
			}
		}

		public void PutUnzipBuf (ALProtocolBuf _buf) {
			_buf.putInt (actorId);
			_buf.putInt (starLevel);
			_buf.putInt (level);
			_buf.putInt (exp);
			_buf.putInt (grade);
			// The count comes before the runes so the reader knows how many records follow.
			_buf.putShort ((short)runeInfoList.Count);
			for (int i = 0; i < runeInfoList.Count; i++) {
				runeInfoList [i].PutUnzipBuf (_buf);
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
