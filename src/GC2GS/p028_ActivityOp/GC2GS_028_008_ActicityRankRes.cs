/*
 * Carries the rank reply for message 28/8: the owner's rank followed by a list of player rank
 * records. The body is ownerRank as a 4-byte int, then a 16-bit entry count, then each record
 * written by its own PutUnzipBuf. ReadUnzipBuf reads the same fields in the same order, so the two
 * must change together. GetBufSize sizes the body, and makeFullPackage allocates that size plus
 * two bytes for the main and sub order, which it writes first. makePackage and readPackage handle
 * the body alone.
 */
using System;

namespace GC2GS.p028_ActivityOp
{

	public class GC2GS_028_008_ActicityRankRes : ALBasicProtocolPack._IALProtocolStructure {
		/// <summary>
		/// 排名
		/// </summary>
		private int ownerRank;
		/// <summary>
		/// Records go out in list order. getRecordList returns this same list object, so edits made
		/// through it change what the next write sends.
		/// </summary>
		private System.Collections.Generic.List<GC2GS_PlayerRankInfo> recordList;

		public GC2GS_028_008_ActicityRankRes() {
			ownerRank = 0;
			recordList = new System.Collections.Generic.List<GC2GS_PlayerRankInfo>();
		}
		// ---------------- override method --------
		public byte getMainOrder() {
			return 28;
		}
		public byte getSubOrder() {
			return 8;
		}

		/// <summary>
		/// 排名
		/// </summary>
		public int getOwnerRank() {
			return ownerRank;
		}
		/// <summary>
		/// 排名
		/// </summary>
		public void setOwnerRank(int _ownerRank) {
			ownerRank = _ownerRank;
		}

		public System.Collections.Generic.List<GC2GS_PlayerRankInfo> getRecordList() {
			return recordList;
		}
		public void addRecordList(GC2GS_PlayerRankInfo _recordList) {
			recordList.Add(_recordList);
		}

		/// <summary>
		/// 计算 BufferSize 
		/// （整个协议包大小，BasePack.buf保存了BufferSize及压缩前的BufferSize大小）
		/// </summary>
		/// <returns>BufferSize</returns>
		public int GetBufSize() {
			// Sizes the body as 4 bytes for ownerRank, plus 2 for the count, plus each record's
			// own size. For example, two records of 10 bytes each give 4 + 2 + 20 = 26.
			int allSize = 4;
			allSize = allSize + 2;
			int i;
			for (i = 0; i < recordList.Count; i++) {
				allSize = allSize + recordList[i].GetBufSize();
			}
			return allSize;
		}
		/// <summary>
		/// 计算Unzip后 BufferSize
		/// </summary>
		/// <returns>Unzip BufferSize</returns>
		public int GetFullPackBufSize() {
			// Same sum plus the 2 order bytes, so the two-record example gives 28.
			int allSize = 6;
			allSize = allSize + 2;
			int i;
			for (i = 0; i < recordList.Count; i++) {
				allSize = allSize + recordList[i].GetBufSize();
			}
			return allSize;
		}

		/// <summary>
		/// 从字节数组中取 协议包
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// get -排名-
			ownerRank = _buf.getInt();
			// ---------- List get value ----------
			short recordListSize = _buf.getShort();
			int recordListi;
			// Records are appended to whatever the list already holds. A count read as zero or
			// less reads no records.
			for (recordListi = 0; recordListi < recordListSize; recordListi++) {
				GC2GS_PlayerRankInfo recordList_tmpVal = new GC2GS_PlayerRankInfo();
				recordList_tmpVal.ReadUnzipBuf(_buf);
				recordList.Add(recordList_tmpVal);
			}
		}
		/// <summary>
		/// 存入 字节数组
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// put -排名-
			_buf.putInt(ownerRank);
			// ---------- List put value ----------
			_buf.putShort((short)recordList.Count);
			int recordListi;
			for (recordListi = 0; recordListi < recordList.Count; recordListi++) {
				recordList[recordListi].PutUnzipBuf(_buf);
			}
		}

		
		public byte[] makeFullPackage() {
			// The extra 2 bytes hold the main and sub order, which are written ahead of the body.
			int send_allSize = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf send_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(send_allSize);
			send_buf.put(this.getMainOrder());
			send_buf.put(this.getSubOrder());
			this.PutUnzipBuf(send_buf);
			return send_buf.getBuf();
		}

		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
			// A null buffer is skipped silently, and nothing is written.
			if (null == _recBuf) {
				return;
			}
			_recBuf.put(this.getMainOrder());
			_recBuf.put(this.getSubOrder());
			this.PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// Body only, with no order bytes, which is the layout readPackage expects.
		/// </summary>
		public byte[] makePackage() {
			int send_allSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf send_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(send_allSize);
			this.PutUnzipBuf(send_buf);
			return send_buf.getBuf();
		}

		/// <summary>
		/// Reads ownerRank from the array's first byte and consumes no order bytes, so the array
		/// must start at the body.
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
