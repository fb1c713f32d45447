/*
 * Holds a DateTime string, seven ints and one long, and serializes them to and from an
 * ALProtocolBuf. PutUnzipBuf writes the string first, then LevelId, Victory and TotalFrameCount,
 * then the long RandomSeed, then the remaining four ints; ReadUnzipBuf follows the same order. The
 * package methods put two order bytes, both 0, ahead of this body, or read and write the body
 * alone.
 */
using ALBasicProtocolPack;

namespace US2FS {
	public class US2FS_RecordHead : _IALProtocolStructure {

		/// <summary>
		/// Kept as a plain string. The class does no parsing or formatting of it.
		/// </summary>
		private string DateTime;
		private int LevelId;
		private int Victory;
		private int TotalFrameCount;
		private long RandomSeed;
		private int RefDataVersion;
		private int MaxBattleCount;
		private int BattleType;
		private int AdditionInfo;

		public US2FS_RecordHead() {
			DateTime = string.Empty;
			LevelId = 0;
			Victory = 0;
			TotalFrameCount = 0;
			RandomSeed = 0;
			RefDataVersion = 0;
			MaxBattleCount = 0;
			BattleType = 0;
			AdditionInfo = 0;
		}

		public byte getMainOrder() {
			return 0;
		}

		public byte getSubOrder() {
			return 0;
		}
		public System.String getDateTime() {
			return DateTime;
		}
		public void setDateTime(System.String _DateTime) {
			DateTime = _DateTime;
		}
		public System.Int32 getLevelId() {
			return LevelId;
		}
		public void setLevelId(System.Int32 _LevelId) {
			LevelId = _LevelId;
		}
		public System.Int32 getVictory() {
			return Victory;
		}
		public void setVictory(System.Int32 _Victory) {
			Victory = _Victory;
		}
		public System.Int32 getTotalFrameCount() {
			return TotalFrameCount;
		}
		public void setTotalFrameCount(System.Int32 _TotalFrameCount) {
			TotalFrameCount = _TotalFrameCount;
		}
		public System.Int64 getRandomSeed() {
			return RandomSeed;
		}
		public void setRandomSeed(System.Int64 _RandomSeed) {
			RandomSeed = _RandomSeed;
		}
		public System.Int32 getRefDataVersion() {
			return RefDataVersion;
		}
		public void setRefDataVersion(System.Int32 _RefDataVersion) {
			RefDataVersion = _RefDataVersion;
		}
		public System.Int32 getMaxBattleCount() {
			return MaxBattleCount;
		}
		public void setMaxBattleCount(System.Int32 _MaxBattleCount) {
			MaxBattleCount = _MaxBattleCount;
		}
		public System.Int32 getBattleType() {
			return BattleType;
		}
		public void setBattleType(System.Int32 _BattleType) {
			BattleType = _BattleType;
		}
		public System.Int32 getAdditionInfo() {
			return AdditionInfo;
		}
		public void setAdditionInfo(System.Int32 _AdditionInfo) {
			AdditionInfo = _AdditionInfo;
		}
		public int GetBufSize() {
			// Seven 4-byte ints and one 8-byte long: 7 × 4 + 8 = 36, plus the string's size from
			// ALProtocolCommon.
			int len = 36;
			len += ALProtocolCommon.GetStringBufSize(DateTime);
			return len ;
		}

		public int GetFullPackBufSize() {
			// 36 plus the two order bytes, plus the string's size.
			int len = 38;
			len += ALProtocolCommon.GetStringBufSize(DateTime);
			return len ;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf){
			DateTime = _buf.getString();
			LevelId = _buf.getInt();
			Victory = _buf.getInt();
			TotalFrameCount = _buf.getInt();
			// The long sits between TotalFrameCount and RefDataVersion on both the read and the
			// write side. Reading it with a different width or at another position would shift
			// every later field.
			RandomSeed = _buf.getLong();
			RefDataVersion = _buf.getInt();
			MaxBattleCount = _buf.getInt();
			BattleType = _buf.getInt();
			AdditionInfo = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf){
			_buf.putString(DateTime);
			_buf.putInt(LevelId);
			_buf.putInt(Victory);
			_buf.putInt(TotalFrameCount);
			_buf.putLong(RandomSeed);
			_buf.putInt(RefDataVersion);
			_buf.putInt(MaxBattleCount);
			_buf.putInt(BattleType);
			_buf.putInt(AdditionInfo);
		}
		public byte[] makeFullPackage() {
			// The buffer is sized from GetBufSize at call time, so a longer DateTime string gives
			// a larger buffer.
			int len = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(len);
			buf.put(getMainOrder());
			buf.put(getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf) {
			// A null buffer is ignored.
			if(_recBuf == null) return;
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage() {
			int len = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(len);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf) {
			// Parses the bytes as a body only; nothing here reads or skips order bytes.
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		public void readPackage(ALProtocolBuf _buf) {
			ReadUnzipBuf(_buf);
		}
	}
}
