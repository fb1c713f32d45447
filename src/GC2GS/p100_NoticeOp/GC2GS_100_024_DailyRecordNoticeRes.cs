using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p100_NoticeOp
    { 
        /// <summary>
        /// 日常活动记录推送
        /// </summary>
		/// 消息说明:日常活动记录推送, 所属功能模块:活动系统
        public class GC2GS_100_024_DailyRecordNoticeRes : _IALProtocolStructure
        {
        /// <summary>
        /// 记录
        /// </summary>
        private GC2GS_CounterInfo record;


        public GC2GS_100_024_DailyRecordNoticeRes ()
        {
			// record starts non-null because reading fills this object in place.
			record = new GC2GS_CounterInfo();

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
            return 24;
        }

        /// <summary>
        /// 获得记录
        /// </summary>
        public GC2GS_CounterInfo getRecord()
        {
            return record;
        }

        /// <summary>
        /// 设置记录
        /// </summary>
        public void setRecord(GC2GS_CounterInfo _record)
        {
            record = _record;
        }


		/// <summary>
		/// 协议缓冲区大小
		/// </summary>
		public int GetBufSize()
		{
			// The body is only the record, counted as a fixed 8 bytes with no resultCode; this
			// constant must follow GC2GS_CounterInfo's size.
			int _retIntSize=8;
			return _retIntSize;
		}

		/// <summary>
		/// 协议包全缓冲区大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// 8 + 2 header bytes = 10.
			int _retIntSize=10;
			return _retIntSize;
		}

		/// <summary>
		/// 解析协议
		/// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
			// This reads into the current record; replacing it with null through setRecord would
			// make this call fail.
			record.ReadUnzipBuf(_buf);
        }

        /// <summary>
        /// 写协议到缓冲区
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
			record.PutUnzipBuf(_buf);
        }

		/// <summary>
		/// 构造全协议包
		/// </summary>
		/// <returns>The full package.</returns>
        public byte[] makeFullPackage()
        {
			// The extra 2 bytes carry the main order 100 and sub order 24.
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
			// The bytes must begin at the record, not at the header.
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
