/*
 * Carries one string, the requested new name, under order bytes 3 and 4; its size depends entirely
 * on that string.
 */
namespace WCGGC2GS.p003_NormalOp {
	public class WCGGC2GS_003_004_ReqRename : ALBasicProtocolPack._IALProtocolStructure {
		private string newName;
		public WCGGC2GS_003_004_ReqRename() {
			this.newName = string.Empty;
		}
		public byte getMainOrder() {
			return 3;
		}
		public byte getSubOrder() {
			return 4;
		}
		public string getNewName() {
			return this.newName;
		}
		public void setNewName(string _newName) {
			this.newName = _newName;
		}
		public int GetBufSize() {
			// No fixed fields, so the body size is only what GetStringBufSize reports for newName.
			int num = 0;
			return num + ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.newName);
		}
		public int GetFullPackBufSize() {
			// Two header bytes plus the same string size.
			int num = 2;
			return num + ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.newName);
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// The name is read as written, with no length or content checks here.
			this.newName = _buf.getString();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			_buf.putString(this.newName);
		}
		public byte[] makeFullPackage() {
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			// Order bytes 3 and 4 match getMainOrder and getSubOrder, and must stay in step with
			// them.
			aLProtocolBuf.put(3);
			aLProtocolBuf.put(4);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
			// A null buffer returns without writing anything.
			if (_recBuf == null) {
				return;
			}
			_recBuf.put(3);
			_recBuf.put(4);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage() {
			int num = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf) {
			// Takes the body only, without the two order bytes.
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(aLProtocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf) {
			this.ReadUnzipBuf(_buf);
		}
	}
}
