/*
 * Carries a result code and a variable-length list of GC2GS_MailInfo entries to and from
 * ALProtocolBuf bytes. The body is the int result code, a short count, then each mail's own
 * encoding, and both sizing and writing defer to each GC2GS_MailInfo. Reading rebuilds entries one
 * by one and appends them to the list. makeFullPackage adds the order bytes 100 and 17 in front.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p100_NoticeOp
    { 
        /// <summary>
        /// 邮件推送
        /// </summary>
		/// 消息说明:邮件推送, 所属功能模块:邮件
        public class GC2GS_100_017_MailNoticeRes : _IALProtocolStructure
        {
        /// <summary>
        /// 结果码
        /// </summary>
        private int resultCode;

        /// <summary>
        /// 邮件列表
        /// </summary>
        private List<GC2GS_MailInfo> mailList;


        public GC2GS_100_017_MailNoticeRes ()
        {
			resultCode = 0;
			// The list starts empty, so a fresh message sizes to 6 body bytes and writes a zero
			// count.
			mailList = new List<GC2GS_MailInfo>();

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
            return 17;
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
        /// 获得邮件列表
        /// </summary>
        public List<GC2GS_MailInfo> getMailList()
        {
            // Returns the field itself, so changes made through it are what the next PutUnzipBuf
            // writes.
            return mailList;
        }

        /// <summary>
        /// 设置邮件列表
        /// </summary>
        public void addMailList(GC2GS_MailInfo _mailList)
        {
            // Appends one entry per call; no null or duplicate check is made here.
            mailList.Add(_mailList);
        }


		/// <summary>
		/// 协议缓冲区大小
		/// </summary>
		public int GetBufSize()
		{
			// 4 bytes of result code plus 2 for the count, then each mail's own size. For example,
			// two mails of 10 and 12 bytes give 4 + 2 + 22 = 28.
			int _retIntSize=4;
			_retIntSize += 2;
			for(int i=0;i<mailList.Count;i++)
			{
				_retIntSize += mailList[i].GetBufSize();
			}
			return _retIntSize;
		}

		/// <summary>
		/// 协议包全缓冲区大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// The same sum with the two header bytes, so the example above gives 30; both loops
			// must stay in step.
			int _retIntSize=6;
			_retIntSize += 2;
			for(int i=0;i<mailList.Count;i++)
			{
				_retIntSize += mailList[i].GetBufSize();
			}
			return _retIntSize;
		}

		/// <summary>
		/// 解析协议
		/// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
			resultCode = _buf.getInt();
			// The count prefix decides how many mails are read. Entries are added to whatever the
			// list already holds, so reading into a used instance keeps its old mails.
			short mailListSize = _buf.getShort();
			for(int i=0;i<mailListSize;i++)
			{
				GC2GS_MailInfo _mailInfo = new GC2GS_MailInfo();
				_mailInfo.ReadUnzipBuf(_buf);
				mailList.Add(_mailInfo);
			}
        }

        /// <summary>
        /// 写协议到缓冲区
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
			_buf.putInt(resultCode);
			// The count goes out as a short ahead of the entries, matching the getShort in
			// ReadUnzipBuf.
			_buf.putShort((short)mailList.Count);
        	for (int i = 0; i < mailList.Count; i++ )
			{
				mailList[i].PutUnzipBuf(_buf);
			}
        }

		/// <summary>
		/// 构造全协议包
		/// </summary>
		/// <returns>The full package.</returns>
        public byte[] makeFullPackage()
        {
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
			// Expects the body only, as makePackage produces it; bytes from makeFullPackage begin
			// with the two order bytes instead of the result code.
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
