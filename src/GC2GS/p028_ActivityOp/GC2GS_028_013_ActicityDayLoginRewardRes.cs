/*
 * Reply for message 28/13: a result code, a list of reward items, and a dayIndex. On the wire,
 * resultCode comes first, then a 16-bit count and the items, and dayIndex comes last. dayIndex can
 * therefore only be read once the whole list has been consumed. PutUnzipBuf and ReadUnzipBuf keep
 * that order, and GetBufSize sizes the body for makePackage. makeFullPackage adds the main and sub
 * order bytes in front.
 */
using System;

namespace GC2GS.p028_ActivityOp
{

	public class GC2GS_028_013_ActicityDayLoginRewardRes : ALBasicProtocolPack._IALProtocolStructure {
		/// <summary>
		/// 0全部成功领取 1失败
		/// </summary>
		private int resultCode;
		/// <summary>
		/// 具体的奖励
		/// </summary>
		private System.Collections.Generic.List<GC2GS_ItemInfo> reward;
		/// <summary>
		/// 奖励集合下标
		/// </summary>
		private int dayIndex;

		public GC2GS_028_013_ActicityDayLoginRewardRes() {
			resultCode = 0;
			// Starts empty, so a fresh instance writes a count of 0 between the two ints.
			reward = new System.Collections.Generic.List<GC2GS_ItemInfo>();
			dayIndex = 0;
		}
		// ---------------- override method --------
		public byte getMainOrder() {
			return 28;
		}
		public byte getSubOrder() {
			return 13;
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
			// Returns the live list, so changes made through it affect the next write.
			return reward;
		}
		/// <summary>
		/// 具体的奖励
		/// </summary>
		public void addReward(GC2GS_ItemInfo _reward) {
			reward.Add(_reward);
		}

		/// <summary>
		/// 奖励集合下标
		/// </summary>
		public int getDayIndex() {
			return dayIndex;
		}
		/// <summary>
		/// 奖励集合下标
		/// </summary>
		public void setDayIndex(int _dayIndex) {
			dayIndex = _dayIndex;
		}

		/// <summary>
		/// 计算 BufferSize 
		/// （整个协议包大小，BasePack.buf保存了BufferSize及压缩前的BufferSize大小）
		/// </summary>
		/// <returns>BufferSize</returns>
		public int GetBufSize() {
			// 8 covers resultCode and dayIndex, even though dayIndex sits after the list on the
			// wire. Then come 2 bytes for the count and 8 per reward. One reward gives 8 + 2 + 8 =
			// 18.
			int allSize = 8;
			allSize = allSize + 2 + reward.Count * 8;
			return allSize;
		}
		/// <summary>
		/// 计算Unzip后 BufferSize
		/// </summary>
		/// <returns>Unzip BufferSize</returns>
		public int GetFullPackBufSize() {
			// Same sum plus the 2 order bytes, so the one-reward example gives 20.
			int allSize = 10;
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
			// Items are appended to the existing list, and a count of zero or less reads none. The
			// loop must finish before dayIndex is read.
			for (rewardi = 0; rewardi < rewardSize; rewardi++) {
				GC2GS_ItemInfo reward_tmpVal = new GC2GS_ItemInfo();
				reward_tmpVal.ReadUnzipBuf(_buf);
				reward.Add(reward_tmpVal);
			}
			// get -奖励集合下标-
			dayIndex = _buf.getInt();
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
			// Items are written after the count, and dayIndex follows the last item.
			for (rewardi = 0; rewardi < reward.Count; rewardi++) {
				reward[rewardi].PutUnzipBuf(_buf);
			}
			// put -奖励集合下标-
			_buf.putInt(dayIndex);
		}

		
		public byte[] makeFullPackage() {
			// Allocates the body size plus 2 bytes for the order values 28 and 13.
			int send_allSize = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf send_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(send_allSize);
			send_buf.put(this.getMainOrder());
			send_buf.put(this.getSubOrder());
			this.PutUnzipBuf(send_buf);
			return send_buf.getBuf();
		}

		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
			// A null buffer is ignored.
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
		/// Starts reading at the array's first byte, so the order bytes must not precede
		/// resultCode.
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
