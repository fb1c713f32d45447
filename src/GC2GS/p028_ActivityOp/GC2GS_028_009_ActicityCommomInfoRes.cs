namespace GC2GS.p028_ActivityOp
{
	/// <summary>
	/// Reply for group 28, sub-command 9. It holds four ints in a fixed order: refId, rewardId,
	/// score, rank.
	/// </summary>
	public class GC2GS_028_009_ActicityCommomInfoRes : ALBasicProtocolPack._IALProtocolStructure {
		/// <summary>
		/// 系统奖励表Id（odd_reward表）(抢红包界面 领取成功时返回)
		/// </summary>
		private int refId;
		/// <summary>
		/// 再抽奖需要得积分（抢红包界面）
		/// </summary>
		private int rewardId;
		/// <summary>
		/// 积分（主界面 抢红包）
		/// </summary>
		private int score;
		/// <summary>
		/// 排名（抢红包）
		/// </summary>
		private int rank;

		public GC2GS_028_009_ActicityCommomInfoRes() {
			refId = 0;
			rewardId = 0;
			score = 0;
			rank = 0;
		}
		// ---------------- override method --------
		public byte getMainOrder() {
			return 28;
		}
		public byte getSubOrder() {
			return 9;
		}

		/// <summary>
		/// 系统奖励表Id（odd_reward表）(抢红包界面 领取成功时返回)
		/// </summary>
		public int getRefId() {
			return refId;
		}
		/// <summary>
		/// 系统奖励表Id（odd_reward表）(抢红包界面 领取成功时返回)
		/// </summary>
		public void setRefId(int _refId) {
			refId = _refId;
		}

		/// <summary>
		/// 再抽奖需要得积分（抢红包界面）
		/// </summary>
		public int getRewardId() {
			return rewardId;
		}
		/// <summary>
		/// 再抽奖需要得积分（抢红包界面）
		/// </summary>
		public void setRewardId(int _rewardId) {
			rewardId = _rewardId;
		}

		/// <summary>
		/// 积分（主界面 抢红包）
		/// </summary>
		public int getScore() {
			return score;
		}
		/// <summary>
		/// 积分（主界面 抢红包）
		/// </summary>
		public void setScore(int _score) {
			score = _score;
		}

		/// <summary>
		/// 排名（抢红包）
		/// </summary>
		public int getRank() {
			return rank;
		}
		/// <summary>
		/// 排名（抢红包）
		/// </summary>
		public void setRank(int _rank) {
			rank = _rank;
		}

		/// <summary>
		/// 计算 BufferSize 
		/// （整个协议包大小，BasePack.buf保存了BufferSize及压缩前的BufferSize大小）
		/// </summary>
		/// <returns>BufferSize</returns>
		public int GetBufSize() {
			// Four ints of 4 bytes each make 16. Adding a field means changing this,
			// GetFullPackBufSize, and both read and write.
			int allSize = 16;
			return allSize;
		}
		/// <summary>
		/// 计算Unzip后 BufferSize
		/// </summary>
		/// <returns>Unzip BufferSize</returns>
		public int GetFullPackBufSize() {
			// 16 body bytes plus 2 command bytes.
			int allSize = 18;
			return allSize;
		}

		/// <summary>
		/// 从字节数组中取 协议包
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// get -系统奖励表Id（odd_reward表）(抢红包界面 领取成功时返回)-
			refId = _buf.getInt();
			// get -再抽奖需要得积分（抢红包界面）-
			rewardId = _buf.getInt();
			// get -积分（主界面 抢红包）-
			score = _buf.getInt();
			// get -排名（抢红包）-
			rank = _buf.getInt();
		}
		/// <summary>
		/// 存入 字节数组
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// put -系统奖励表Id（odd_reward表）(抢红包界面 领取成功时返回)-
			_buf.putInt(refId);
			// put -再抽奖需要得积分（抢红包界面）-
			_buf.putInt(rewardId);
			// put -积分（主界面 抢红包）-
			_buf.putInt(score);
			// put -排名（抢红包）-
			_buf.putInt(rank);
		}

		public byte[] makeFullPackage() {
			// 16 + 2 = 18 bytes in total.
			int send_allSize = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf send_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(send_allSize);
			send_buf.put(this.getMainOrder());
			send_buf.put(this.getSubOrder());
			this.PutUnzipBuf(send_buf);
			return send_buf.getBuf();
		}

		/// <summary>
		/// The caller's buffer needs 18 free bytes. A null buffer is skipped.
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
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

		public void readPackage(byte[] _buf) {
			ALBasicProtocolPack.ALProtocolBuf rec_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(rec_buf);
		}

		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf) {
			this.ReadUnzipBuf(_buf);
		}
	}
	
	
}
