/*
 * Holds one world-city operation record (city, level, operation type, acting guild with its code,
 * flag and name, a text note and a seconds value) and converts it to and from an ALProtocolBuf
 * byte layout. PutUnzipBuf writes the fields in a fixed order and ReadUnzipBuf reads them back in
 * that same order, so the two must change together. The size methods let callers allocate exact
 * buffers. makeFullPackage puts the two order bytes from getMainOrder and getSubOrder in front of
 * the body, while makePackage and readPackage handle the body alone.
 */
namespace GC2GS.p005_WorldCityOp {
	public class WorldCityRecordInfo : ALBasicProtocolPack._IALProtocolStructure {
		private int cityId;
		private int cityLevel;
		private int opType;
		private long opGuildId;
		private string opGuildCode;
		private string opGuildFlag;
		private string opGuildName;
		private string opInfo;
		private long timeSecs;
		public WorldCityRecordInfo() {
			this.cityId = 0;
			this.cityLevel = 0;
			this.opType = 0;
			this.opGuildId = 0L;
			this.opGuildCode = string.Empty;
			this.opGuildFlag = string.Empty;
			this.opGuildName = string.Empty;
			this.opInfo = string.Empty;
			this.timeSecs = 0L;
		}
		/// <summary>
		/// Both order bytes are 0, matching the two 0 bytes makeFullPackage writes as its header.
		/// </summary>
		public byte getMainOrder() {
			return 0;
		}
		public byte getSubOrder() {
			return 0;
		}
		public int getCityId() {
			return this.cityId;
		}
		public void setCityId(int _cityId) {
			this.cityId = _cityId;
		}
		public int getCityLevel() {
			return this.cityLevel;
		}
		public void setCityLevel(int _cityLevel) {
			this.cityLevel = _cityLevel;
		}
		public int getOpType() {
			return this.opType;
		}
		public void setOpType(int _opType) {
			this.opType = _opType;
		}
		public long getOpGuildId() {
			return this.opGuildId;
		}
		public void setOpGuildId(long _opGuildId) {
			this.opGuildId = _opGuildId;
		}
		public string getOpGuildCode() {
			return this.opGuildCode;
		}
		public void setOpGuildCode(string _opGuildCode) {
			this.opGuildCode = _opGuildCode;
		}
		public string getOpGuildFlag() {
			return this.opGuildFlag;
		}
		public void setOpGuildFlag(string _opGuildFlag) {
			this.opGuildFlag = _opGuildFlag;
		}
		public string getOpGuildName() {
			return this.opGuildName;
		}
		public void setOpGuildName(string _opGuildName) {
			this.opGuildName = _opGuildName;
		}
		public string getOpInfo() {
			return this.opInfo;
		}
		public void setOpInfo(string _opInfo) {
			this.opInfo = _opInfo;
		}
		public long getTimeSecs() {
			return this.timeSecs;
		}
		public void setTimeSecs(long _timeSecs) {
			this.timeSecs = _timeSecs;
		}
		public int GetBufSize() {
			// 28 covers the fixed fields, three ints and two longs (3×4 + 2×8); each string then
			// adds whatever GetStringBufSize reports for its current value.
			int num = 28;
			num += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.opGuildCode);
			num += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.opGuildFlag);
			num += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.opGuildName);
			return num + ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.opInfo);
		}
		public int GetFullPackBufSize() {
			// Same sum plus the two header bytes, so it always equals GetBufSize() + 2.
			int num = 30;
			num += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.opGuildCode);
			num += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.opGuildFlag);
			num += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.opGuildName);
			return num + ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.opInfo);
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// Fields are read in exactly the order PutUnzipBuf writes them, and timeSecs comes
			// last, after the four strings; a change to one order without the other misreads every
			// field from that point on.
			this.cityId = _buf.getInt();
			this.cityLevel = _buf.getInt();
			this.opType = _buf.getInt();
			this.opGuildId = _buf.getLong();
			this.opGuildCode = _buf.getString();
			this.opGuildFlag = _buf.getString();
			this.opGuildName = _buf.getString();
			this.opInfo = _buf.getString();
			this.timeSecs = _buf.getLong();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			_buf.putInt(this.cityId);
			_buf.putInt(this.cityLevel);
			_buf.putInt(this.opType);
			_buf.putLong(this.opGuildId);
			_buf.putString(this.opGuildCode);
			_buf.putString(this.opGuildFlag);
			_buf.putString(this.opGuildName);
			_buf.putString(this.opInfo);
			_buf.putLong(this.timeSecs);
		}
		public byte[] makeFullPackage() {
			// Allocates exactly header plus body, so the buffer is full once PutUnzipBuf finishes.
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			aLProtocolBuf.put(0);
			aLProtocolBuf.put(0);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
			// A null buffer is ignored and nothing is written.
			if (_recBuf == null) {
				return;
			}
			_recBuf.put(0);
			_recBuf.put(0);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage() {
			int num = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf) {
			// Expects the body only: no order bytes are skipped, so a makeFullPackage result must
			// have its first two bytes removed before it is passed here.
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(aLProtocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf) {
			this.ReadUnzipBuf(_buf);
		}
	}
}
