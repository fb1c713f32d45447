/*
 * Reply for message 28/12: a result code followed by a list of reward items. The body is
 * resultCode as a 4-byte int, then a 16-bit count, then each item written by its own PutUnzipBuf.
 * ReadUnzipBuf reads in the same order. GetBufSize sizes this body for makePackage, and
 * makeFullPackage allocates two more bytes for the main and sub order it writes first.
 */
using System;

namespace GC2GS.p028_ActivityOp
{

	public class GC2GS_028_012_ActicityOnlineTotalRewardRes : ALBasicProtocolPack._IALProtocolStructure {
		/// <summary>
		/// 0全部成功领取 1失败
		/// </summary>
		private int resultCode;
		/// <summary>
		/// 具体的奖励
		/// </summary>
		private System.Collections.Generic.List<GC2GS_ItemInfo> reward;

		public GC2GS_028_012_ActicityOnlineTotalRewardRes() {
			resultCode = 0;
			// Starts empty, so a fresh instance writes a count of 0.
			reward = new System.Collections.Generic.List<GC2GS_ItemInfo>();
		}
		// ---------------- override method --------
		public byte getMainOrder() {
			return 28;
		}
		public byte getSubOrder() {
			return 12;
		}

		/// <summary>
		/// 0全部成功领取 1失败
		/// </summary>
		public int getResultCode() {
			return resultCode;
		}
		/// <summary>
		/// 0全部成功领取 1失败
		/// </summary>
		public void setResultCode(int _resultCode) {
			resultCode = _resultCode;
		}

		/// <summary>
		/// 具体的奖励
		/// </summary>
		public System.Collections.Generic.List<GC2GS_ItemInfo> getReward() {
			// Returns the live list, so edits made through it change the next write.
			return reward;
		}
		/// <summary>
		/// 具体的奖励
		/// </summary>
		public void addReward(GC2GS_ItemInfo _reward) {
			reward.Add(_reward);
		}

		/// <summary>
		/// 计算 BufferSize 
		/// （整个协议包大小，BasePack.buf保存了BufferSize及压缩前的BufferSize大小）
		/// </summary>
		/// <returns>BufferSize</returns>
		public int GetBufSize() {
			int allSize = 4;
			// Counts 8 bytes per reward entry instead of asking each entry for its size, so the
			// sum matches only while an entry writes 8 bytes. Two rewards give 4 + 2 + 16 = 22.
			allSize = allSize + 2 + reward.Count * 8;
			return allSize;
		}
		/// <summary>
		/// 计算Unzip后 BufferSize
		/// </summary>
		/// <returns>Unzip BufferSize</returns>
		public int GetFullPackBufSize() {
			int allSize = 6;
			// Same sum plus the 2 order bytes, so the two-reward example gives 24.
			allSize = allSize + 2 + reward.Count * 8;
			return allSize;
		}

		/// <summary>
		/// 从字节数组中取 协议包
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// get -0全部成功领取 1失败-
			resultCode = _buf.getInt();
			// ---------- List get value ----------
			short rewardSize = _buf.getShort();
			int rewardi;
			// Items are appended to the existing list. A count read as zero or less reads no
			// items.
			for (rewardi = 0; rewardi < rewardSize; rewardi++) {
				GC2GS_ItemInfo reward_tmpVal = new GC2GS_ItemInfo();
				reward_tmpVal.ReadUnzipBuf(_buf);
				reward.Add(reward_tmpVal);
			}
		}
		/// <summary>
		/// 存入 字节数组
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// put -0全部成功领取 1失败-
			_buf.putInt(resultCode);
			// ---------- List put value ----------
			_buf.putShort((short)reward.Count);
			int rewardi;
			// Items go out in list order, after the 16-bit count.
			for (rewardi = 0; rewardi < reward.Count; rewardi++) {
				reward[rewardi].PutUnzipBuf(_buf);
			}
		}

		
		public byte[] makeFullPackage() {
			// Allocates the body size plus 2 bytes for the order values 28 and 12.
			int send_allSize = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf send_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(send_allSize);
			send_buf.put(this.getMainOrder());
			send_buf.put(this.getSubOrder());
			this.PutUnzipBuf(send_buf);
			return send_buf.getBuf();
		}

		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
			// A null buffer is skipped silently.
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
		/// Reads resultCode from the first 4 bytes of the array, so order bytes must already be
		/// removed.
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
