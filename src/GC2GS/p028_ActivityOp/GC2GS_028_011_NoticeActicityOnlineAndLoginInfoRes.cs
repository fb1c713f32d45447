/*
 * Notice for message 28/11 that carries online and daily-login reward state: three int fields,
 * then a list of int states. The body is lastRewardIdx, curStageSeconds and dayLoginCycleCount as
 * 4-byte ints, then a 16-bit count, then each state as a 4-byte int. PutUnzipBuf and ReadUnzipBuf
 * walk this same order, and GetBufSize must mirror it so that makePackage and makeFullPackage
 * allocate the right size. makeFullPackage puts the main and sub order bytes ahead of the body.
 * readPackage starts reading at the body's first byte.
 */
using System;

namespace GC2GS.p028_ActivityOp
{

	public class GC2GS_028_011_NoticeActicityOnlineAndLoginInfoRes : ALBasicProtocolPack._IALProtocolStructure {
		/// <summary>
		/// 在线奖励领取的值(比如奖励id分别配置6、7、8，只保存8，不要保存6,7)
		/// </summary>
		private int lastRewardIdx;
		/// <summary>
		/// 当前这个周期已经过去的时间（秒数，上线00:00:00为第一秒）
		/// </summary>
		private int curStageSeconds;
		/// <summary>
		/// 领取登陆天数（登录奖励）
		/// </summary>
		private int dayLoginCycleCount;
		/// <summary>
		/// (登录奖励里面判断是否领取，0为未领取，1为已领取)
		/// </summary>
		private System.Collections.Generic.List<int> dayLoginState;

		public GC2GS_028_011_NoticeActicityOnlineAndLoginInfoRes() {
			lastRewardIdx = 0;
			curStageSeconds = 0;
			dayLoginCycleCount = 0;
			// Starts empty, so a fresh instance writes a count of 0 and no states.
			dayLoginState = new System.Collections.Generic.List<int>();
		}
		// ---------------- override method --------
		public byte getMainOrder() {
			return 28;
		}
		public byte getSubOrder() {
			return 11;
		}

		/// <summary>
		/// 在线奖励领取的值(比如奖励id分别配置6、7、8，只保存8，不要保存6,7)
		/// </summary>
		public int getLastRewardIdx() {
			return lastRewardIdx;
		}
		/// <summary>
		/// 在线奖励领取的值(比如奖励id分别配置6、7、8，只保存8，不要保存6,7)
		/// </summary>
		public void setLastRewardIdx(int _lastRewardIdx) {
			lastRewardIdx = _lastRewardIdx;
		}

		/// <summary>
		/// 当前这个周期已经过去的时间（秒数，上线00:00:00为第一秒）
		/// </summary>
		public int getCurStageSeconds() {
			return curStageSeconds;
		}
		/// <summary>
		/// 当前这个周期已经过去的时间（秒数，上线00:00:00为第一秒）
		/// </summary>
		public void setCurStageSeconds(int _curStageSeconds) {
			curStageSeconds = _curStageSeconds;
		}

		/// <summary>
		/// 领取登陆天数（登录奖励）
		/// </summary>
		public int getDayLoginCycleCount() {
			return dayLoginCycleCount;
		}
		/// <summary>
		/// 领取登陆天数（登录奖励）
		/// </summary>
		public void setDayLoginCycleCount(int _dayLoginCycleCount) {
			dayLoginCycleCount = _dayLoginCycleCount;
		}

		/// <summary>
		/// (登录奖励里面判断是否领取，0为未领取，1为已领取)
		/// </summary>
		public System.Collections.Generic.List<int> getDayLoginState() {
			// Returns the live list, so callers that change it also change what PutUnzipBuf
			// writes.
			return dayLoginState;
		}
		/// <summary>
		/// (登录奖励里面判断是否领取，0为未领取，1为已领取)
		/// </summary>
		public void addDayLoginState(int _dayLoginState) {
			dayLoginState.Add(_dayLoginState);
		}

		/// <summary>
		/// 计算 BufferSize 
		/// （整个协议包大小，BasePack.buf保存了BufferSize及压缩前的BufferSize大小）
		/// </summary>
		/// <returns>BufferSize</returns>
		public int GetBufSize() {
			// 12 bytes cover the three int fields, then 2 for the count and 4 per state entry.
			// With seven entries, 12 + 2 + 28 = 42.
			int allSize = 12;
			allSize = allSize + 2 + dayLoginState.Count * 4;
			return allSize;
		}
		/// <summary>
		/// 计算Unzip后 BufferSize
		/// </summary>
		/// <returns>Unzip BufferSize</returns>
		public int GetFullPackBufSize() {
			// Same sum plus the 2 order bytes, so the seven-entry example gives 44.
			int allSize = 14;
			allSize = allSize + 2 + dayLoginState.Count * 4;
			return allSize;
		}

		/// <summary>
		/// 从字节数组中取 协议包
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// get -在线奖励领取的值(比如奖励id分别配置6、7、8，只保存8，不要保存6,7)-
			lastRewardIdx = _buf.getInt();
			// get -当前这个周期已经过去的时间（秒数，上线00:00:00为第一秒）-
			curStageSeconds = _buf.getInt();
			// get -领取登陆天数（登录奖励）-
			dayLoginCycleCount = _buf.getInt();
			// ---------- List get value ----------
			short dayLoginStateSize = _buf.getShort();
			int dayLoginStatei;
			// The three ints are read before the count, as PutUnzipBuf writes them. States are
			// appended to the existing list, and a count of zero or less reads none.
			for (dayLoginStatei = 0; dayLoginStatei < dayLoginStateSize; dayLoginStatei++) {
				int dayLoginState_tmpVal = 0;
				dayLoginState_tmpVal = _buf.getInt();
				dayLoginState.Add(dayLoginState_tmpVal);
			}
		}
		/// <summary>
		/// 存入 字节数组
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// put -在线奖励领取的值(比如奖励id分别配置6、7、8，只保存8，不要保存6,7)-
			_buf.putInt(lastRewardIdx);
			// put -当前这个周期已经过去的时间（秒数，上线00:00:00为第一秒）-
			_buf.putInt(curStageSeconds);
			// put -领取登陆天数（登录奖励）-
			_buf.putInt(dayLoginCycleCount);
			// ---------- List put value ----------
			_buf.putShort((short)dayLoginState.Count);
			int dayLoginStatei;
			// States go out in list order after the 16-bit count, one 4-byte int each.
			for (dayLoginStatei = 0; dayLoginStatei < dayLoginState.Count; dayLoginStatei++) {
				_buf.putInt(dayLoginState[dayLoginStatei]);
			}
		}

		
		public byte[] makeFullPackage() {
			// The allocation is the body size plus the 2 bytes for the order values 28 and 11.
			int send_allSize = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf send_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(send_allSize);
			send_buf.put(this.getMainOrder());
			send_buf.put(this.getSubOrder());
			this.PutUnzipBuf(send_buf);
			return send_buf.getBuf();
		}

		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
			// A null buffer makes this a no-op.
			if (null == _recBuf) {
				return;
			}
			_recBuf.put(this.getMainOrder());
			_recBuf.put(this.getSubOrder());
			this.PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// Body only, with no order bytes, which matches what readPackage expects.
		/// </summary>
		public byte[] makePackage() {
			int send_allSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf send_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(send_allSize);
			this.PutUnzipBuf(send_buf);
			return send_buf.getBuf();
		}

		/// <summary>
		/// Reads lastRewardIdx from the first 4 bytes of the array, so order bytes must not lead
		/// the data.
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
