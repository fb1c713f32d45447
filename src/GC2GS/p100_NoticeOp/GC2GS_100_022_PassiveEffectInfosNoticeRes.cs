/*
 * Moves a result code and a list of GC2GS_PassiveEffectInfo entries between objects and
 * ALProtocolBuf bytes. On the wire this is an int, a short entry count, then each entry's own
 * encoding, with sizing and writing handed to each element. ReadUnzipBuf builds a new element per
 * counted entry and appends it, and makeFullPackage puts order bytes 100 and 22 ahead of the body.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p100_NoticeOp
    { 
        /// <summary>
        /// 主动触发被动技能状态发送
        /// </summary>
		/// 消息说明:主动技能触发与取消被动技能状态发送, 所属功能模块:技能
        public class GC2GS_100_022_PassiveEffectInfosNoticeRes : _IALProtocolStructure
        {
        /// <summary>
        /// 结果码
        /// </summary>
        private int resultCode;

        /// <summary>
        /// 被动技能效果信息
        /// </summary>
        private List<GC2GS_PassiveEffectInfo> peInfos;


        public GC2GS_100_022_PassiveEffectInfosNoticeRes ()
        {
			resultCode = 0;
			// The list is created here and never replaced, so getPeInfos and addPeInfos always
			// work on this one list.
			peInfos = new List<GC2GS_PassiveEffectInfo>();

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
            return 22;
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
        /// 获得被动技能效果信息
        /// </summary>
        public List<GC2GS_PassiveEffectInfo> getPeInfos()
        {
            // Hands out the list itself; editing it changes the next serialized message.
            return peInfos;
        }

        /// <summary>
        /// 设置被动技能效果信息
        /// </summary>
        public void addPeInfos(GC2GS_PassiveEffectInfo _peInfos)
        {
            // Adds one effect to the end; entries are written in list order.
            peInfos.Add(_peInfos);
        }


		/// <summary>
		/// 协议缓冲区大小
		/// </summary>
		public int GetBufSize()
		{
			// The result code's 4 bytes and the 2-byte count come first, then each effect's
			// GetBufSize. With no effects the body is 6 bytes; with three effects of 9 bytes each
			// it is 6 + 27 = 33.
			int _retIntSize=4;
			_retIntSize += 2;
			for(int i=0;i<peInfos.Count;i++)
			{
				_retIntSize += peInfos[i].GetBufSize();
			}
			return _retIntSize;
		}

		/// <summary>
		/// 协议包全缓冲区大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// Body size plus two header bytes, e.g. 35 for the three-effect case; must equal
			// GetBufSize() + 2.
			int _retIntSize=6;
			_retIntSize += 2;
			for(int i=0;i<peInfos.Count;i++)
			{
				_retIntSize += peInfos[i].GetBufSize();
			}
			return _retIntSize;
		}

		/// <summary>
		/// 解析协议
		/// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
			resultCode = _buf.getInt();
			// A count of zero or below reads no entries. Read entries are appended without
			// clearing, so an instance holding earlier effects keeps them.
			short peInfosSize = _buf.getShort();
			for(int i=0;i<peInfosSize;i++)
			{
				GC2GS_PassiveEffectInfo _peInfos = new GC2GS_PassiveEffectInfo();
				_peInfos.ReadUnzipBuf(_buf);
				peInfos.Add(_peInfos);
			}
        }

        /// <summary>
        /// 写协议到缓冲区
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
			_buf.putInt(resultCode);
			// The count is cast to short before writing, the width that ReadUnzipBuf reads back
			// with getShort.
			_buf.putShort((short)peInfos.Count);
        	for (int i = 0; i < peInfos.Count; i++ )
			{
				peInfos[i].PutUnzipBuf(_buf);
			}
        }

		/// <summary>
		/// 构造全协议包
		/// </summary>
		/// <returns>The full package.</returns>
        public byte[] makeFullPackage()
        {
			// Two extra bytes for the main and sub order placed before the body.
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
            // Does nothing when given null.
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
			// The array must start with the result code, i.e. a makePackage body with no header
			// bytes.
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
