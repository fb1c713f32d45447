/*
 * Packs a rank id and a count as two 4-byte ints through ALProtocolBuf. makePackage gives the
 * 8-byte body, and makeFullPackage puts two zero order bytes in front, 10 bytes in all.
 */
using ALBasicProtocolPack;
namespace GC2GS
{
	/// <summary>
	/// 协议code:	 23503
	/// 协议名称:   军衔信息
	/// 功能描述:
	/// 处理结果: 
	/// 	 1）无
	/// 备注:
	/// </summary>
	public class GC2GS_MilitaryRankInfo:_IALProtocolStructure
	{
		public GC2GS_MilitaryRankInfo()
		{
			militaryRankId = (int)0;
			count = (int)0;
		}
		public byte getMainOrder()
		{
			return 0;
		}
		public byte getSubOrder()
		{
			return 0;
		}
		private int militaryRankId;
		public int getMilitaryRankId()
		{
			return this.militaryRankId;
		}
		public void setMilitaryRankId(int _militaryRankId)
		{
			this.militaryRankId = _militaryRankId;
		}
		private int count;
		public int getCount()
		{
			return this.count;
		}
		public void setCount(int _count)
		{
			this.count = _count;
		}
		public int GetBufSize()
		{
			int iBufSize = 0;
			// Two ints at 4 bytes each and nothing variable, so this size never changes.
			iBufSize += 8;
			return iBufSize;
		}
		public int GetFullPackBufSize()
		{
			int iFullBufSize = 10;
			return iFullBufSize;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// militaryRankId is read first and count second, the same order PutUnzipBuf writes
			// them.
			this.militaryRankId = _buf.getInt();
			this.count = _buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.militaryRankId);
			_buf.putInt(this.count);
		}
		public byte[] makeFullPackage()
		{
			// 8 + 2 = 10 bytes: bytes 0 and 1 are the order bytes, bytes 2 to 5 the rank id and
			// bytes 6 to 9 the count.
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
			ALBasicProtocolPack.ALProtocolBuf buf_read_obj = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf_read_obj);
		}
		/// <summary>
		/// The caller's buffer must already sit at the rank id, past any order bytes.
		/// </summary>
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
