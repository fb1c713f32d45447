using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p100_NoticeOp
    { 
        /// <summary>
        /// VIP等级改变推送
        /// </summary>
		/// 消息说明:VIP等级改变推送. 所属功能模块:VIP系统
        public class GC2GS_100_013_UserVipNotice : _IALProtocolStructure
        {
        /// <summary>
        /// 结果码
        /// </summary>
        private int resultCode;

        /// <summary>
        /// VIP经验
        /// </summary>
        private int exp;

        /// <summary>
        /// VIP等级
        /// </summary>
        private int level;


        public GC2GS_100_013_UserVipNotice ()
        {
			resultCode = 0;
			exp = 0;
			level = 0;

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
            return 13;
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
        /// 获得VIP经验
        /// </summary>
        public int getExp()
        {
            return exp;
        }

        /// <summary>
        /// 设置VIP经验
        /// </summary>
        public void setExp(int _exp)
        {
            exp = _exp;
        }

        /// <summary>
        /// 获得VIP等级
        /// </summary>
        public int getLevel()
        {
            return level;
        }

        /// <summary>
        /// 设置VIP等级
        /// </summary>
        public void setLevel(int _level)
        {
            level = _level;
        }


		/// <summary>
		/// 协议缓冲区大小
		/// </summary>
		public int GetBufSize()
		{
			// Twelve bytes are three 4-byte ints (resultCode, exp, level) and must match what
			// PutUnzipBuf writes.
			int _retIntSize=12;
			return _retIntSize;
		}

		/// <summary>
		/// 协议包全缓冲区大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// Two more than GetBufSize, for the main and sub order bytes that head a full package.
			int _retIntSize=14;
			return _retIntSize;
		}

		/// <summary>
		/// 解析协议
		/// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
			// Fields are read in the exact order PutUnzipBuf writes them; reordering either side
			// shifts every later field.
			resultCode = _buf.getInt();
			exp = _buf.getInt();
			level = _buf.getInt();
        }

        /// <summary>
        /// 写协议到缓冲区
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
			_buf.putInt(resultCode);
			_buf.putInt(exp);
			_buf.putInt(level);
        }

		/// <summary>
		/// 构造全协议包
		/// </summary>
		/// <returns>The full package.</returns>
        public byte[] makeFullPackage()
        {
			// The 2 extra bytes hold the main order and sub order written just below, ahead of the
			// body.
			int size=this.GetBufSize()+2;
			ALProtocolBuf buf = ALProtocolBuf.allocate (size);
            
			// Header order is main order then sub order; the receiver uses this pair (100, 13) to
			// pick the message type.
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
            // A null target buffer is skipped silently, so the caller gets no error and nothing is
            // written.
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
            // No header is added here, so the result holds only the three ints, 12 bytes.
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
			// This expects bytes that start at the body; a full package with its 2 header bytes
			// would misalign every field.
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
