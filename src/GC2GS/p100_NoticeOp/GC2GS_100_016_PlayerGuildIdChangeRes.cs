/*
 * Carries a player's guild change between objects and ALProtocolBuf bytes: guild id, short code,
 * name, a join wait time and a flag string. Setters fill the fields, GetBufSize sizes the body as
 * a fixed 12 plus each string's encoded size, and PutUnzipBuf writes the body in a fixed order
 * that ReadUnzipBuf reads back. makeFullPackage puts the two order bytes (100, 16) before the
 * body, while makePackage and readPackage deal in the body alone.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p100_NoticeOp
    { 
        /// <summary>
        /// 通知帮派id改变
        /// </summary>
		/// 消息说明:通知帮派id改变, 所属功能模块:帮派
        public class GC2GS_100_016_PlayerGuildIdChangeRes : _IALProtocolStructure
        {
        /// <summary>
        /// 帮派Id
        /// </summary>
        private long guildId;

        /// <summary>
        /// 帮派简称
        /// </summary>
        private string guildCode;

        /// <summary>
        /// 帮派名称
        /// </summary>
        private string guildName;

        /// <summary>
        /// 至少离开帮派时间长度
        /// </summary>
        private int nextGuildJoinTime;

        /// <summary>
        /// 帮派VIP标记
        /// </summary>
        private string guildFlag;


        /// <summary>
        /// Strings start empty rather than null, so a message built with only some setters still
        /// has a value for every field that GetBufSize and PutUnzipBuf touch.
        /// </summary>
        public GC2GS_100_016_PlayerGuildIdChangeRes ()
        {
			guildId = 0;
			guildCode = string.Empty;
			guildName = string.Empty;
			nextGuildJoinTime = 0;
			guildFlag = string.Empty;

        }

		/// <summary>
		/// 得到消息主序号
		/// </summary>
        public byte getMainOrder()
        {
            // Main order 100 is shared by the notice messages in this group; with sub order 16 it
            // forms the two header bytes that makeFullPackage writes ahead of the body.
            return 100;
        }

		/// <summary>
		/// 得到消息子序号
		/// </summary>
        public byte getSubOrder()
        {
            return 16;
        }

        /// <summary>
        /// 获得帮派Id
        /// </summary>
        public long getGuildId()
        {
            return guildId;
        }

        /// <summary>
        /// 设置帮派Id
        /// </summary>
        public void setGuildId(long _guildId)
        {
            guildId = _guildId;
        }

        /// <summary>
        /// 获得帮派简称
        /// </summary>
        public string getGuildCode()
        {
            return guildCode;
        }

        /// <summary>
        /// 设置帮派简称
        /// </summary>
        public void setGuildCode(string _guildCode)
        {
            guildCode = _guildCode;
        }

        /// <summary>
        /// 获得帮派名称
        /// </summary>
        public string getGuildName()
        {
            return guildName;
        }

        /// <summary>
        /// 设置帮派名称
        /// </summary>
        public void setGuildName(string _guildName)
        {
            guildName = _guildName;
        }

        /// <summary>
        /// 获得至少离开帮派时间长度
        /// </summary>
        public int getNextGuildJoinTime()
        {
            return nextGuildJoinTime;
        }

        /// <summary>
        /// 设置至少离开帮派时间长度
        /// </summary>
        public void setNextGuildJoinTime(int _nextGuildJoinTime)
        {
            nextGuildJoinTime = _nextGuildJoinTime;
        }

        /// <summary>
        /// 获得帮派VIP标记
        /// </summary>
        public string getGuildFlag()
        {
            return guildFlag;
        }

        /// <summary>
        /// 设置帮派VIP标记
        /// </summary>
        public void setGuildFlag(string _guildFlag)
        {
            guildFlag = _guildFlag;
        }


		/// <summary>
		/// 协议缓冲区大小
		/// </summary>
		public int GetBufSize()
		{
			// The fixed 12 covers guildId and nextGuildJoinTime; the three strings vary in length,
			// so their sizes are added on each call and change whenever a setter changes a string.
			int _retIntSize=12;
			_retIntSize += ALProtocolCommon.GetStringBufSize(guildCode);
			_retIntSize += ALProtocolCommon.GetStringBufSize(guildName);
			_retIntSize += ALProtocolCommon.GetStringBufSize(guildFlag);
			return _retIntSize;
		}

		/// <summary>
		/// 协议包全缓冲区大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// The body size plus the two header bytes; it must stay equal to GetBufSize() + 2, the
			// size makeFullPackage allocates.
			int _retIntSize=14;
			_retIntSize += ALProtocolCommon.GetStringBufSize(guildCode);
			_retIntSize += ALProtocolCommon.GetStringBufSize(guildName);
			_retIntSize += ALProtocolCommon.GetStringBufSize(guildFlag);
			return _retIntSize;
		}

		/// <summary>
		/// 解析协议
		/// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
			// Fields are read in exactly the order PutUnzipBuf writes them (long, string, string,
			// int, string). Nothing on the wire names a field, so reordering either method shifts
			// every later field.
			guildId = _buf.getLong();
			guildCode = _buf.getString();
			guildName = _buf.getString();
			nextGuildJoinTime = _buf.getInt();
			guildFlag = _buf.getString();
        }

        /// <summary>
        /// 写协议到缓冲区
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
			_buf.putLong(guildId);
			_buf.putString(guildCode);
			_buf.putString(guildName);
			_buf.putInt(nextGuildJoinTime);
			_buf.putString(guildFlag);
        }

		/// <summary>
		/// 构造全协议包
		/// </summary>
		/// <returns>The full package.</returns>
        public byte[] makeFullPackage()
        {
			// The two extra bytes hold the main and sub order written just below.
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
            // A null buffer is skipped silently: nothing is written and no error is raised.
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
            // Writes the body without header bytes; this is the form that readPackage(byte[])
            // expects.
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
			// The array must start at the body, because ReadUnzipBuf begins with guildId. Output
			// of makeFullPackage would need its two order bytes skipped first.
			ALProtocolBuf _readBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_readBuf);
		}

		/// <summary>
		/// 析构协议包
		/// </summary>
		/// <param name="_buf">Buff.</param>
		public void readPackage(ALProtocolBuf _buf)
		{
			// Reads on from the given buffer, so any header bytes must already have been consumed
			// by the caller.
			ReadUnzipBuf(_buf);
		}
        };
    }
}
