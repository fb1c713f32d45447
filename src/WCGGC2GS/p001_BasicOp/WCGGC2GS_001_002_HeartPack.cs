/*
 * Carries two long time tags, a client one and a calculated server one, under order bytes 1 and 2,
 * serialized as a fixed 16-byte body.
 */
namespace WCGGC2GS.p001_BasicOp {
	public class WCGGC2GS_001_002_HeartPack : ALBasicProtocolPack._IALProtocolStructure {
		private long clientTimeTag;
		private long calServerTimeTag;
		public WCGGC2GS_001_002_HeartPack() {
			this.clientTimeTag = 0L;
			this.calServerTimeTag = 0L;
		}
		public byte getMainOrder() {
			return 1;
		}
		public byte getSubOrder() {
			return 2;
		}
		public long getClientTimeTag() {
			return this.clientTimeTag;
		}
		public void setClientTimeTag(long _clientTimeTag) {
			this.clientTimeTag = _clientTimeTag;
		}
		public long getCalServerTimeTag() {
			return this.calServerTimeTag;
		}
		public void setCalServerTimeTag(long _calServerTimeTag) {
			this.calServerTimeTag = _calServerTimeTag;
		}
		/// <summary>
		/// Two longs of 8 bytes each give 16 for the body, and 18 with the two order bytes.
		/// </summary>
		public int GetBufSize() {
			int result = 16;
			return result;
		}
		public int GetFullPackBufSize() {
			int result = 18;
			return result;
		}
		/// <summary>
		/// clientTimeTag is read first and calServerTimeTag second, the order PutUnzipBuf writes
		/// them in; swapping either side silently exchanges the two values.
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			this.clientTimeTag = _buf.getLong();
			this.calServerTimeTag = _buf.getLong();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			_buf.putLong(this.clientTimeTag);
			_buf.putLong(this.calServerTimeTag);
		}
		public byte[] makeFullPackage() {
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			// Header bytes 1 and 2 mirror getMainOrder and getSubOrder.
			aLProtocolBuf.put(1);
			aLProtocolBuf.put(2);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
			// A null buffer leaves the call with nothing written.
			if (_recBuf == null) {
				return;
			}
			_recBuf.put(1);
			_recBuf.put(2);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage() {
			int num = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf) {
			// The array must start at the body: reading a full package here would take the two
			// order bytes as the start of clientTimeTag.
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(aLProtocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf) {
			this.ReadUnzipBuf(_buf);
		}
	}
}
