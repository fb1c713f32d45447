/*
 * Declares an empty request message with order bytes 1 and 1: its body has no fields, so its whole
 * package is just the two order bytes.
 */
namespace WCGGC2GS.p001_BasicOp {
	public class WCGGC2GS_001_001_ReqBasicInfo : ALBasicProtocolPack._IALProtocolStructure {
		public WCGGC2GS_001_001_ReqBasicInfo() {
		}
		public byte getMainOrder() {
			return 1;
		}
		public byte getSubOrder() {
			return 1;
		}
		/// <summary>
		/// No fields, so the body is 0 bytes and the full package is 2 (0 + the two order bytes).
		/// </summary>
		public int GetBufSize() {
			int result = 0;
			return result;
		}
		public int GetFullPackBufSize() {
			int result = 2;
			return result;
		}
		/// <summary>
		/// Read and write do nothing, so makePackage writes nothing into its zero-size buffer.
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
		}
		public byte[] makeFullPackage() {
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			// These header bytes must stay equal to getMainOrder and getSubOrder.
			aLProtocolBuf.put(1);
			aLProtocolBuf.put(1);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
			// A null buffer returns without writing the header.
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
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(aLProtocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf) {
			this.ReadUnzipBuf(_buf);
		}
	}
}
