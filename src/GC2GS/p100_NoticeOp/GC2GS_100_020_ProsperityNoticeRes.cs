using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p100_NoticeOp
    { 
        /// <summary>
        /// 繁荣度变更推送
        /// </summary>
		/// 消息说明:繁荣度变更推送, 所属功能模块:帐号角色
        public class GC2GS_100_020_ProsperityNoticeRes : _IALProtocolStructure
        {
        /// <summary>
        /// 结果码
        /// </summary>
        private int resultCode;

        /// <summary>
        /// 繁荣度数量
        /// </summary>
        private float prosperity;

        /// <summary>
        /// 本周剩余获取繁荣值
        /// </summary>
        private int maxProsperity;

        /// <summary>
        /// 剩余时间
        /// </summary>
        private int remainTm;


        public GC2GS_100_020_ProsperityNoticeRes ()
        {
			resultCode = 0;
			prosperity = 0;
			maxProsperity = 0;
			remainTm = 0;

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
            return 20;
        }

        /// <summary>
        /// 获得操作code
        /// </summary>
        public int getResultCode()
        {
            return resultCode;
        }

        /// <summary>
        /// 设置操作code
        /// </summary>
        public void setResultCode(int _resultCode)
        {
            resultCode = _resultCode;
        }

        /// <summary>
        /// 获得繁荣度数量
        /// </summary>
        public float getProsperity()
        {
            return prosperity;
        }

        /// <summary>
        /// 设置繁荣度数量
        /// </summary>
        public void setProsperity(float _prosperity)
        {
            prosperity = _prosperity;
        }

        /// <summary>
        /// 获得本周剩余获取繁荣值
        /// </summary>
        public int getMaxProsperity()
        {
            return maxProsperity;
        }

        /// <summary>
        /// 设置本周剩余获取繁荣值
        /// </summary>
        public void setMaxProsperity(int _maxProsperity)
        {
            maxProsperity = _maxProsperity;
        }

        /// <summary>
        /// 获得剩余时间
        /// </summary>
        public int getRemainTm()
        {
            return remainTm;
        }

        /// <summary>
        /// 设置剩余时间
        /// </summary>
        public void setRemainTm(int _remainTm)
        {
            remainTm = _remainTm;
        }


		/// <summary>
		/// 协议缓冲区大小
		/// </summary>
		public int GetBufSize()
		{
			// Sixteen bytes are resultCode, prosperity as a 4-byte float, maxProsperity and
			// remainTm, each 4 bytes.
			int _retIntSize=16;
			return _retIntSize;
		}

		/// <summary>
		/// 协议包全缓冲区大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// 16 + 2 header bytes = 18.
			int _retIntSize=18;
			return _retIntSize;
		}

		/// <summary>
		/// 解析协议
		/// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
			resultCode = _buf.getInt();
			// The second field is a float, not an int; reading it with getInt would give its raw
			// bits instead.
			prosperity = _buf.getFloat();
			maxProsperity = _buf.getInt();
			remainTm = _buf.getInt();
        }

        /// <summary>
        /// 写协议到缓冲区
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
			_buf.putInt(resultCode);
			// The float is written between the two ints, and PutUnzipBuf and ReadUnzipBuf must
			// keep the same order.
			_buf.putFloat(prosperity);
			_buf.putInt(maxProsperity);
			_buf.putInt(remainTm);
        }

		/// <summary>
		/// 构造全协议包
		/// </summary>
		/// <returns>The full package.</returns>
        public byte[] makeFullPackage()
        {
			// The extra 2 bytes carry the main order 100 and sub order 20.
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
