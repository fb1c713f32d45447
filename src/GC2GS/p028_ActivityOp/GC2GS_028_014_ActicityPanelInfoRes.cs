/*
 * Reply for message 28/14 that carries one result code as a 4-byte int. The body is always 4
 * bytes, and 6 with the main and sub order bytes that makeFullPackage writes before it.
 * makePackage returns the bare body. readPackage reads the code from the first 4 bytes, whether it
 * is given a byte array or an existing buffer.
 */
namespace GC2GS.p028_ActivityOp
{
	public class GC2GS_028_014_ActicityPanelInfoRes : ALBasicProtocolPack._IALProtocolStructure {
		/// <summary>
		/// -1没有这个活动 0成功
		/// </summary>
		private int resultCode;

		public GC2GS_028_014_ActicityPanelInfoRes() {
			resultCode = 0;
		}
		// ---------------- override method --------
		public byte getMainOrder() {
			return 28;
		}
		public byte getSubOrder() {
			return 14;
		}

		/// <summary>
		/// -1没有这个活动 0成功
		/// </summary>
		public int getResultCode() {
			return resultCode;
		}
		/// <summary>
		/// -1没有这个活动 0成功
		/// </summary>
		public void setResultCode(int _resultCode) {
			resultCode = _resultCode;
		}

		/// <summary>
		/// 计算 BufferSize 
		/// （整个协议包大小，BasePack.buf保存了BufferSize及压缩前的BufferSize大小）
		/// </summary>
		/// <returns>BufferSize</returns>
		public int GetBufSize() {
			// Fixed size, because the body is only the 4-byte result code.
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
			// get --1没有这个活动 0成功-
			resultCode = _buf.getInt();
		}
		/// <summary>
		/// 存入 字节数组
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// put --1没有这个活动 0成功-
			_buf.putInt(resultCode);
		}

		public byte[] makeFullPackage() {
			// Allocates 4 + 2 = 6 bytes: the order bytes 28 and 14, then the code.
			int send_allSize = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf send_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(send_allSize);
			send_buf.put(this.getMainOrder());
			send_buf.put(this.getSubOrder());
			this.PutUnzipBuf(send_buf);
			return send_buf.getBuf();
		}

		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
			// A null buffer is skipped, and nothing is written.
			if (null == _recBuf) {
				return;
			}
			_recBuf.put(this.getMainOrder());
			_recBuf.put(this.getSubOrder());
			this.PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// Produces only the 4 code bytes.
		/// </summary>
		public byte[] makePackage() {
			int send_allSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf send_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(send_allSize);
			this.PutUnzipBuf(send_buf);
			return send_buf.getBuf();
		}

		/// <summary>
		/// Reads the code from the array's first 4 bytes, so order bytes must already be stripped.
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
