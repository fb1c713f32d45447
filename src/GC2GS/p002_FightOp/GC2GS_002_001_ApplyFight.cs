/*
 * Defines the 0x02 order group: a request with no body to apply for a fight, a reply with a fight
 * server address string and port, and a battle-detail request keyed by a long id, answered with a
 * raw byte array. Each class writes its fields in PutUnzipBuf and reads them back in the same
 * order in ReadUnzipBuf. GetBufSize and GetFullPackBufSize predict the body size and the
 * body-plus-two-order-bytes size that the make methods allocate. The readPackage overloads expect
 * the order bytes to be already removed or never written.
 */
using ALBasicProtocolPack;

namespace GC2GS.p002_FightOp
{
	/// <summary>
	/// 跟 ServerR.GameServer 請佔領遊戲,若後端有名額則由 ServerR 蚗再請 FightControl 派遣Server來進行遊戲
	/// </summary>
	public class GC2GS_002_001_ApplyFight : _IALProtocolStructure
	{
		public  GC2GS_002_001_ApplyFight ()
		{
		}
		
		public byte getMainOrder ()
		{
			return 0x02;
		}
		public byte getSubOrder ()
		{
			return 0x01;
		}
		
		/// <summary>
		/// There are no fields, so the body is zero bytes; a full package is just the two order
		/// bytes.
		/// </summary>
		public int GetBufSize ()
		{
			int l_nBufSize = 0;
			return l_nBufSize;
		}
		
		public int GetFullPackBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 2;
			return l_nBufSize;
		}
		
		/// <summary>
		/// Reads nothing, so the buffer position does not move.
		/// </summary>
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{
		}
	
		/// <summary>
		/// Writes nothing; makeFullPackage therefore emits only 0x02 and 0x01.
		/// </summary>
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{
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
			// With a body size of 0, this allocates a zero-byte buffer and writes nothing into it.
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
	
	/// <summary>
	/// Shares the 0x02/0x01 pair with the request it answers.
	/// </summary>
	public class GC2GS_002_001_ApplyFightRes : _IALProtocolStructure
	{
		private string fightServerIP;
		private int fightServerPort;
		
		public  GC2GS_002_001_ApplyFightRes ()
		{
			fightServerIP = string.Empty;
			fightServerPort = 0;
		}
		
		public byte getMainOrder ()
		{
			return 0x02;
		}
		public byte getSubOrder ()
		{
			return 0x01;
		}
		
		public string getFightServerIP() {
			return fightServerIP;
		}
		
		public void setFightServerIP(string _fightServerIP) {
			fightServerIP = _fightServerIP;
		}
		
		public int getFightServerPort() {
			return fightServerPort;
		}
		
		public void setFightServerPort(int _fightServerPort) {
			fightServerPort = _fightServerPort;
		}
		
		/// <summary>
		/// 4 bytes for the port plus the encoded IP string; the full package adds 2 order bytes,
		/// which is the 6 below.
		/// </summary>
		public int GetBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 4;
			l_nBufSize += ALProtocolCommon.GetStringBufSize (fightServerIP);
			return l_nBufSize;
		}
		
		public int GetFullPackBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 6;
			l_nBufSize += ALProtocolCommon.GetStringBufSize (fightServerIP);
			return l_nBufSize;
		}
		
		/// <summary>
		/// The IP string comes first and the port second; ReadUnzipBuf and PutUnzipBuf must agree
		/// on this order.
		/// </summary>
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{
			fightServerIP = _buf.getString ();
			fightServerPort = _buf.getInt ();
		}
	
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{
			_buf.putString (fightServerIP);
			_buf.putInt (fightServerPort);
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
	
	/// <summary>
	/// 請取得對戰詳情 
	/// </summary>
	public class GC2GS_002_003_GetBattleDetail : _IALProtocolStructure
	{
		/// <summary>
		/// The id of the requested battle, sent as an 8-byte long.
		/// </summary>
		private long id;
		
		public  GC2GS_002_003_GetBattleDetail ()
		{
			id = 0L;
		}
		
		public byte getMainOrder ()
		{
			return 0x02;
		}
		public byte getSubOrder ()
		{
			return 0x03;
		}
		
		public long getId() {
			return id;
		}
		
		public void setId(long _id) {
			id = _id;
		}
		
		/// <summary>
		/// A single long gives 8 bytes; GetFullPackBufSize adds the 2 order bytes for 10.
		/// </summary>
		public int GetBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 8;
			return l_nBufSize;
		}
		
		public int GetFullPackBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 10;
			return l_nBufSize;
		}
		
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{
			// Consumes exactly the 8 bytes that PutUnzipBuf writes.
			id = _buf.getLong ();
		}
	
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{
			_buf.putLong (id);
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
	
	/// <summary>
	/// Shares the 0x02/0x03 pair with the request and carries one opaque byte array.
	/// </summary>
	public class GC2GS_002_003_GetBattleDetailRes : _IALProtocolStructure
	{
		/// <summary>
		/// Null until it is set or decoded; the size methods treat null as zero data bytes.
		/// </summary>
		private byte[] battleDetails;
		
		public  GC2GS_002_003_GetBattleDetailRes ()
		{
			battleDetails = null;
		}
		
		public byte getMainOrder ()
		{
			return 0x02;
		}
		public byte getSubOrder ()
		{
			return 0x03;
		}
		
		public byte[] getBattleDetails() {
			return battleDetails;
		}
		
		public void setBattleDetails(byte[] _battleDetails) {
			battleDetails = _battleDetails;
		}
		
		public int GetBufSize ()
		{
			int l_nBufSize = 0;
			// 4 bytes for the length prefix plus the data. For example, a 100-byte array gives 104
			// here and 106 from GetFullPackBufSize, while null gives 4.
			l_nBufSize += 4 + (battleDetails != null ? battleDetails.Length : 0);
			return l_nBufSize;
		}
		
		public int GetFullPackBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 2;
			l_nBufSize += 4 + (battleDetails != null ? battleDetails.Length : 0);
			return l_nBufSize;
		}
		
		/// <summary>
		/// Replaces the field with the array read from the buffer instead of filling the old one.
		/// </summary>
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{
			battleDetails = _buf.getByteBuffer ();
		}
	
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{
			// Writes whatever array the field holds, so GetBufSize must be computed from that same
			// array before allocation.
			_buf.putByteBuffer (battleDetails);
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
