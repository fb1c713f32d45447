using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p100_NoticeOp
    { 
        /// <summary>
        /// 能量推送
        /// </summary>
		/// 消息说明:能量活动，玩家能量推送, 所属功能模块:活动系统
        public class GC2GS_100_014_EnergyNotice : _IALProtocolStructure
        {
        /// <summary>
        /// 结果码
        /// </summary>
        private int resultCode;

        /// <summary>
        /// 能量数量
        /// </summary>
        private int quanity;


        public GC2GS_100_014_EnergyNotice ()
        {
			resultCode = 0;
			quanity = 0;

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
            return 14;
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
        /// 获得能量数量
        /// </summary>
        public int getQuanity()
        {
            return quanity;
        }

        /// <summary>
        /// 设置能量数量
        /// </summary>
        public void setQuanity(int _quanity)
        {
            quanity = _quanity;
        }


		/// <summary>
		/// 协议缓冲区大小
		/// </summary>
		public int GetBufSize()
		{
			// Eight bytes are two 4-byte ints, resultCode and quanity.
			int _retIntSize=8;
			return _retIntSize;
		}

		/// <summary>
		/// 协议包全缓冲区大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// GetBufSize plus the 2 header bytes: 8 + 2 = 10.
			int _retIntSize=10;
			return _retIntSize;
		}

		/// <summary>
		/// 解析协议
		/// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
			// The read order must mirror PutUnzipBuf: resultCode first, then quanity.
			resultCode = _buf.getInt();
			quanity = _buf.getInt();
        }

        /// <summary>
        /// 写协议到缓冲区
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
			_buf.putInt(resultCode);
			_buf.putInt(quanity);
        }

		/// <summary>
		/// 构造全协议包
		/// </summary>
		/// <returns>The full package.</returns>
        public byte[] makeFullPackage()
        {
			// The extra 2 bytes carry the main order 100 and sub order 14 written below.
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
            // Body only, with no order bytes, 8 bytes long.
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
