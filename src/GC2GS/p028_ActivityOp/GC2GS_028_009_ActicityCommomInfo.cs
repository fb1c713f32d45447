/*
 * Request for message 28/9 that carries a single activity id. Its body is that id as one 4-byte
 * int, so GetBufSize is fixed at 4. GetFullPackBufSize is fixed at 6, and the extra two bytes are
 * the main and sub order that makeFullPackage writes before the body. readPackage and makePackage
 * handle the body alone, with no order bytes.
 */
namespace GC2GS.p028_ActivityOp
{
	public class GC2GS_028_009_ActicityCommomInfo : ALBasicProtocolPack._IALProtocolStructure {
		/// <summary>
		/// 活动id
		/// </summary>
		private int acticityId;

		public GC2GS_028_009_ActicityCommomInfo() {
			acticityId = 0;
		}
		// ---------------- override method --------
		public byte getMainOrder() {
			return 28;
		}
		public byte getSubOrder() {
			return 9;
		}

		/// <summary>
		/// 活动id
		/// </summary>
		public int getActicityId() {
			return acticityId;
		}
		/// <summary>
		/// 活动id
		/// </summary>
		public void setActicityId(int _acticityId) {
			acticityId = _acticityId;
		}

		/// <summary>
		/// 计算 BufferSize 
		/// （整个协议包大小，BasePack.buf保存了BufferSize及压缩前的BufferSize大小）
		/// </summary>
		/// <returns>BufferSize</returns>
		public int GetBufSize() {
			// Fixed size, because the body holds only the 4-byte activity id.
			int allSize = 4;
			return allSize;
		}
		/// <summary>
		/// 计算Unzip后 BufferSize
		/// </summary>
		/// <returns>Unzip BufferSize</returns>
		public int GetFullPackBufSize() {
			// The 4-byte body plus the 2 order bytes.
			int allSize = 6;
			return allSize;
		}

		/// <summary>
		/// 从字节数组中取 协议包
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// get -活动id-
			acticityId = _buf.getInt();
		}
		/// <summary>
		/// 存入 字节数组
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// put -活动id-
			_buf.putInt(acticityId);
		}

		public byte[] makeFullPackage() {
			// Allocates 4 + 2 = 6 bytes: the order bytes 28 and 9, then the id.
			int send_allSize = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf send_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(send_allSize);
			send_buf.put(this.getMainOrder());
			send_buf.put(this.getSubOrder());
			this.PutUnzipBuf(send_buf);
			return send_buf.getBuf();
		}

		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
			// A null buffer is ignored, and nothing reports that the write was skipped.
			if (null == _recBuf) {
				return;
			}
			_recBuf.put(this.getMainOrder());
			_recBuf.put(this.getSubOrder());
			this.PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// Produces only the 4 id bytes, without order bytes.
		/// </summary>
		public byte[] makePackage() {
			int send_allSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf send_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(send_allSize);
			this.PutUnzipBuf(send_buf);
			return send_buf.getBuf();
		}

		/// <summary>
		/// The first 4 bytes of the array are taken as the id, and no order bytes are skipped, so
		/// the array must begin at the body.
		/// </summary>
		public void readPackage(byte[] _buf) {
			ALBasicProtocolPack.ALProtocolBuf rec_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(rec_buf);
		}

		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf) {
			this.ReadUnzipBuf(_buf);
		}
	}
	
	
}
