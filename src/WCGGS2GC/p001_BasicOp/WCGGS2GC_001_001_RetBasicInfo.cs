/*
 * Carries a reply with two strings and an int timezone under order bytes 1 and 1, the same pair
 * WCGGC2GS_001_001_ReqBasicInfo uses. The strings come before the int on the wire.
 */
namespace WCGGS2GC.p001_BasicOp {
	public class WCGGS2GC_001_001_RetBasicInfo : ALBasicProtocolPack._IALProtocolStructure {
		private string cname;
		private string version;
		private int timezone;
		public WCGGS2GC_001_001_RetBasicInfo() {
			this.cname = string.Empty;
			this.version = string.Empty;
			this.timezone = 0;
		}
		public byte getMainOrder() {
			return 1;
		}
		public byte getSubOrder() {
			return 1;
		}
		public string getCname() {
			return this.cname;
		}
		public void setCname(string _cname) {
			this.cname = _cname;
		}
		public string getVersion() {
			return this.version;
		}
		public void setVersion(string _version) {
			this.version = _version;
		}
		public int getTimezone() {
			return this.timezone;
		}
		public void setTimezone(int _timezone) {
			this.timezone = _timezone;
		}
		public int GetBufSize() {
			// 4 is the fixed int timezone; each string adds its GetStringBufSize value on top.
			int num = 4;
			num += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.cname);
			return num + ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.version);
		}
		public int GetFullPackBufSize() {
			// Always GetBufSize() + 2 for the order bytes.
			int num = 6;
			num += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.cname);
			return num + ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.version);
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// cname, then version, then timezone: the int follows the variable-length strings, so
			// its position shifts with their lengths, and read and write order must stay
			// identical.
			this.cname = _buf.getString();
			this.version = _buf.getString();
			this.timezone = _buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			_buf.putString(this.cname);
			_buf.putString(this.version);
			_buf.putInt(this.timezone);
		}
		public byte[] makeFullPackage() {
			// Allocates header plus body exactly, so PutUnzipBuf fills it to the end.
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			aLProtocolBuf.put(1);
			aLProtocolBuf.put(1);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
			// A null buffer means nothing is written.
			if (_recBuf == null) {
				return;
			}
			_recBuf.put(1);
			_recBuf.put(1);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage() {
			int num = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf) {
			// Expects a body without the two order bytes.
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(aLProtocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf) {
			this.ReadUnzipBuf(_buf);
		}
	}
}
