/*
 * Reply for message 28/10: a refId followed by a list of int task values. The body is refId as a
 * 4-byte int, then a 16-bit count, then each value as a 4-byte int. PutUnzipBuf and ReadUnzipBuf
 * follow that same order. GetBufSize mirrors the layout so that makePackage and makeFullPackage
 * allocate matching sizes. makeFullPackage adds the main and sub order bytes in front of the body.
 */
using System;

namespace GC2GS.p028_ActivityOp
{

	public class GC2GS_028_010_ActicityTaskProgressInfoRes : ALBasicProtocolPack._IALProtocolStructure {
		private int refId;
		/// <summary>
		/// Values are written in list order. getTaskValue returns this same list object, so changes
		/// made through it alter the next write.
		/// </summary>
		private System.Collections.Generic.List<int> taskValue;

		public GC2GS_028_010_ActicityTaskProgressInfoRes() {
			refId = 0;
			taskValue = new System.Collections.Generic.List<int>();
		}
		// ---------------- override method --------
		public byte getMainOrder() {
			return 28;
		}
		public byte getSubOrder() {
			return 10;
		}

		public int getRefId() {
			return refId;
		}
		public void setRefId(int _refId) {
			refId = _refId;
		}

		public System.Collections.Generic.List<int> getTaskValue() {
			return taskValue;
		}
		public void addTaskValue(int _taskValue) {
			taskValue.Add(_taskValue);
		}

		/// <summary>
		/// 计算 BufferSize 
		/// （整个协议包大小，BasePack.buf保存了BufferSize及压缩前的BufferSize大小）
		/// </summary>
		/// <returns>BufferSize</returns>
		public int GetBufSize() {
			int allSize = 4;
			// Adds the 2-byte count and 4 bytes per value. With three values, the body is 4 + 2 +
			// 12 = 18.
			allSize = allSize + 2 + taskValue.Count * 4;
			return allSize;
		}
		/// <summary>
		/// 计算Unzip后 BufferSize
		/// </summary>
		/// <returns>Unzip BufferSize</returns>
		public int GetFullPackBufSize() {
			int allSize = 6;
			// Same sum plus the 2 order bytes, so the three-value example gives 20.
			allSize = allSize + 2 + taskValue.Count * 4;
			return allSize;
		}

		/// <summary>
		/// 从字节数组中取 协议包
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// refId comes first, then the count, then the values; this matches PutUnzipBuf.
			refId = _buf.getInt();
			// ---------- List get value ----------
			short taskValueSize = _buf.getShort();
			int taskValuei;
			// Values are appended to the existing list rather than replacing it. A count read as
			// zero or less adds no values.
			for (taskValuei = 0; taskValuei < taskValueSize; taskValuei++) {
				int taskValue_tmpVal = 0;
				taskValue_tmpVal = _buf.getInt();
				taskValue.Add(taskValue_tmpVal);
			}
		}
		/// <summary>
		/// 存入 字节数组
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			_buf.putInt(refId);
			// ---------- List put value ----------
			_buf.putShort((short)taskValue.Count);
			int taskValuei;
			for (taskValuei = 0; taskValuei < taskValue.Count; taskValuei++) {
				_buf.putInt(taskValue[taskValuei]);
			}
		}

		
		public byte[] makeFullPackage() {
			// The buffer size is the body from GetBufSize plus the main and sub order bytes.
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

		public byte[] makePackage() {
			int send_allSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf send_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(send_allSize);
			this.PutUnzipBuf(send_buf);
			return send_buf.getBuf();
		}

		/// <summary>
		/// Reads from the array's first byte without skipping order bytes, so the array must hold
		/// the body only.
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
