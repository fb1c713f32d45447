/*
 * Carries two long time tags, client and server, under order bytes 1 and 2, as a fixed 16-byte
 * body; the layout matches WCGGC2GS_001_002_HeartPack except that the second long is
 * serverTimeTag.
 */
namespace WCGGS2GC.p001_BasicOp {
	public class WCGGS2GC_001_002_HeartPack : ALBasicProtocolPack._IALProtocolStructure {
		private long clientTimeTag;
		private long serverTimeTag;
		public WCGGS2GC_001_002_HeartPack() {
			this.clientTimeTag = 0L;
			this.serverTimeTag = 0L;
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
		public long getServerTimeTag() {
			return this.serverTimeTag;
		}
		public void setServerTimeTag(long _serverTimeTag) {
			this.serverTimeTag = _serverTimeTag;
		}
		/// <summary>
		/// 16 is two 8-byte longs; the full size 18 adds the two order bytes.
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
		/// clientTimeTag first, serverTimeTag second, as PutUnzipBuf writes them.
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			this.clientTimeTag = _buf.getLong();
			this.serverTimeTag = _buf.getLong();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			_buf.putLong(this.clientTimeTag);
			_buf.putLong(this.serverTimeTag);
		}
		public byte[] makeFullPackage() {
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			// Header bytes 1 and 2, equal to getMainOrder and getSubOrder.
			aLProtocolBuf.put(1);
			aLProtocolBuf.put(2);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
			// A null buffer returns without writing anything.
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
			// The array must begin at the body: no order bytes are skipped before the first
			// getLong.
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(aLProtocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf) {
			this.ReadUnzipBuf(_buf);
		}
	}
}
