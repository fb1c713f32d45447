using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p100_NoticeOp
    { 
        /// <summary>
        /// 跨服战小组升级成功-通知
        /// </summary>
		/// 所属功能模块:跨服战
        public class GC2GS_100_019_GroupUpNoticeRes : _IALProtocolStructure
        {
        /// <summary>
        /// 结果码(0:成功,其它值为错误码,详见错误码定义:策划_通服GameServer统一错误码定义.xls)
        /// </summary>
        private int resultCode;

        /// <summary>
        /// 倒计时信息
        /// </summary>
        private GC2GS_TimerInfo timerInfo;


        public GC2GS_100_019_GroupUpNoticeRes ()
        {
			resultCode = 0;
			// timerInfo starts non-null because ReadUnzipBuf reads into this existing object
			// instead of creating one.
			timerInfo = new GC2GS_TimerInfo();

        }

		/// <summary>
		/// 得到消息主序号
		/// </summary>
        public byte getMainOrder()
        {
            return 100;
        }

		/// <summary>
		/// 得到消息子序号
		/// </summary>
        public byte getSubOrder()
        {
            return 19;
        }

        /// <summary>
        /// 获得结果码(0:成功,其它值为错误码,详见错误码定义:策划_通服GameServer统一错误码定义.xls)
        /// </summary>
        public int getResultCode()
        {
            return resultCode;
        }

        /// <summary>
        /// 设置结果码(0:成功,其它值为错误码,详见错误码定义:策划_通服GameServer统一错误码定义.xls)
        /// </summary>
        public void setResultCode(int _resultCode)
        {
            resultCode = _resultCode;
        }

        /// <summary>
        /// 获得倒计时信息
        /// </summary>
        public GC2GS_TimerInfo getTimerInfo()
        {
            return timerInfo;
        }

        /// <summary>
        /// 设置倒计时信息
        /// </summary>
        public void setTimerInfo(GC2GS_TimerInfo _timerInfo)
        {
            timerInfo = _timerInfo;
        }


		/// <summary>
		/// 协议缓冲区大小
		/// </summary>
		public int GetBufSize()
		{
			// A fixed 28 bytes is 4 for resultCode plus 24 counted for timerInfo; if
			// GC2GS_TimerInfo changes size, this constant must change with it.
			int _retIntSize=28;
			return _retIntSize;
		}

		/// <summary>
		/// 协议包全缓冲区大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// 28 + 2 header bytes = 30.
			int _retIntSize=30;
			return _retIntSize;
		}

		/// <summary>
		/// 解析协议
		/// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
			resultCode = _buf.getInt();
			// This fills the current timerInfo in place; a setTimerInfo(null) before reading would
			// make this call fail.
			timerInfo.ReadUnzipBuf(_buf);
        }

        /// <summary>
        /// 写协议到缓冲区
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
			_buf.putInt(resultCode);
			// The timer body follows resultCode directly, with no length prefix.
			timerInfo.PutUnzipBuf(_buf);
        }

		/// <summary>
		/// 构造全协议包
		/// </summary>
		/// <returns>The full package.</returns>
        public byte[] makeFullPackage()
        {
			// The extra 2 bytes carry the main order 100 and sub order 19.
			int size=this.GetBufSize()+2;
			ALProtocolBuf buf = ALProtocolBuf.allocate (size);
            
			buf.put( getMainOrder() );
            buf.put( getSubOrder() );
            this.PutUnzipBuf(buf);
			// return
            return buf.getBuf();
        }

        /// <summary>
		/// Makes the full package.
        /// </summary>
        /// <param name="_recBuf">Record buffer.</param>
		public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer makes this a no-op with no error.
            if (_recBuf == null)
                return;

			_recBuf.put( getMainOrder() );
            _recBuf.put( getSubOrder() );
            this.PutUnzipBuf(_recBuf);
        }

        /// <summary>
        /// 构造不带协议包头的协议包
        /// </summary>
        /// <returns>The package.</returns>
        public byte[] makePackage()
        {
            int _packLen = this.GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(_packLen);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
        }

		/// <summary>
		/// 析构协议包
		/// </summary>
		/// <param name="_buf">Buff.</param>
		public void readPackage(byte[] _buf)
		{
			// The bytes must begin at resultCode, not at the header.
			ALProtocolBuf _readBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_readBuf);
		}

		/// <summary>
		/// 析构协议包
		/// </summary>
		/// <param name="_buf">Buff.</param>
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
        };
    }
}
