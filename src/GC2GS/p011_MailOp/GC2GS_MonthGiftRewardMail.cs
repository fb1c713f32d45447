/*
 * Wraps a single reward count int for ALProtocolBuf. makePackage gives the 4-byte body, and
 * makeFullPackage puts two zero order bytes before it, 6 bytes in all, matching
 * GetFullPackBufSize.
 */
using ALBasicProtocolPack;
namespace GC2GS.p011_MailOp
{
	/// <summary>
	/// 协议code:	 8919
	/// 协议名称:   账号等级礼包领取结果通知
	/// 功能描述:
	/// 处理结果: 
	/// 	 1）无
	/// 备注:
	/// </summary>
	public class GC2GS_MonthGiftRewardMail:_IALProtocolStructure
	{
		public GC2GS_MonthGiftRewardMail()
		{
			rewardCount = (int)0;
		}
		public byte getMainOrder()
		{
			return 0;
		}
		public byte getSubOrder()
		{
			return 0;
		}
		private int rewardCount;
		public int getRewardCount()
		{
			return this.rewardCount;
		}
		public void setRewardCount(int _rewardCount)
		{
			this.rewardCount = _rewardCount;
		}
		public int GetBufSize()
		{
			int iBufSize = 0;
			// One int and nothing variable, so the body is always 4 bytes.
			iBufSize += 4;
			return iBufSize;
		}
		public int GetFullPackBufSize()
		{
			int iFullBufSize = 6;
			return iFullBufSize;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.rewardCount = _buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.rewardCount);
		}
		public byte[] makeFullPackage()
		{
			// 4 + 2 = 6: the two order bytes come first, then the count.
			int iBufLen = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf buf_write_obj = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufLen);
			buf_write_obj.put(getMainOrder());
			buf_write_obj.put(getSubOrder());
			PutUnzipBuf(buf_write_obj);
			return buf_write_obj.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if(_recBuf == null)
			{
				return;
			}
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int iBufLen = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf buf_write_obj = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufLen);
			PutUnzipBuf(buf_write_obj);
			return buf_write_obj.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			// Decodes just the 4-byte body, so a full package would first need its two order bytes
			// consumed.
			ALBasicProtocolPack.ALProtocolBuf buf_read_obj = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf_read_obj);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
