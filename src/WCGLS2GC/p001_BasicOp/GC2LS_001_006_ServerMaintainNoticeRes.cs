/*
 * Carries one int count of seconds, with order bytes 0x01/0x06, as a 4-byte body or a 6-byte full
 * package. PutUnzipBuf and ReadUnzipBuf write and read that single int, and the make and read
 * methods follow the same body-or-header split as the other message classes.
 */
using ALBasicProtocolPack;

namespace WCGLS2GC.p001_BasicOp
{
	public class GC2LS_001_006_ServerMaintainNoticeRes : _IALProtocolStructure
	{
		private int remainSec;
		
		public  GC2LS_001_006_ServerMaintainNoticeRes ()
		{
			remainSec = 0;
		}
		
		public byte getMainOrder ()
		{
			return 0x01;
		}
		public byte getSubOrder ()
		{
			return 0x06;
		}
		
		/**
		 * 現在時間到開始維護的剩餘秒數
		 * 若為-1,表示開始維護
		 */
		public int getRemainSec() {
			return remainSec;
		}
		
		public void setRemainSec(int _remainSec) {
			remainSec = _remainSec;
		}
		
		/// <summary>
		/// The single int field gives 4 body bytes; GetFullPackBufSize adds the 2 order bytes for
		/// 6.
		/// </summary>
		public int GetBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 4;
			return l_nBufSize;
		}
		
		public int GetFullPackBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 6;
			return l_nBufSize;
		}
		
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{
			// Consumes exactly 4 bytes, so a caller reading further messages from the same buffer
			// continues right after it.
			remainSec = _buf.getInt ();
		}
	
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{
			_buf.putInt (remainSec);
		}
		
		public byte[] makeFullPackage ()
		{
			int l_nBufSize = GetBufSize() + 2;
			ALProtocolBuf l_buf = ALProtocolBuf.allocate (l_nBufSize);
			
			l_buf.put (getMainOrder ());
			l_buf.put (getSubOrder ());
			
			PutUnzipBuf (l_buf);
			return l_buf.getBuf();
		}
		
		public void makeFullPackage (ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			
			_recBuf.put (getMainOrder ());
			_recBuf.put (getSubOrder ());
			
			PutUnzipBuf (_recBuf);
		}
		
		public byte[] makePackage ()
		{
			int l_nBufSize = GetBufSize();
			ALProtocolBuf l_buf = ALProtocolBuf.allocate (l_nBufSize);
			
			PutUnzipBuf (l_buf);
			return  l_buf.getBuf();
		}
	
		public void readPackage (byte[] _buf)
		{
			ALProtocolBuf l_recBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf (l_recBuf);
		}
		
		public void readPackage (ALProtocolBuf _buf)
		{
			ReadUnzipBuf (_buf);
		}
	}
}
