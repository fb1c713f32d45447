/*
 * Defines two request and reply pairs in the 0x03 order group. One places a new building by item
 * id, area and a pair of int coordinates, and its reply returns a result code and a long uid. The
 * other sends a long id with an int type, and its reply returns result code, level, type and id.
 * All fields have fixed sizes, so each GetBufSize is a constant that must match the ints and longs
 * written by PutUnzipBuf. ReadUnzipBuf reads them back in the same order, and makeFullPackage puts
 * the two order bytes before the body.
 */
using ALBasicProtocolPack;

namespace GC2GS.p003_BldgOp
{
	public class GC2GS_003_001_AddNewBldg : _IALProtocolStructure
	{
		private int bldgItemId;
		private int areaId;
		private int posX;
		/// <summary>
		/// poxY is written fourth, right after posX.
		/// </summary>
		private int poxY;
		
		public  GC2GS_003_001_AddNewBldg ()
		{
			bldgItemId = 0;
			areaId = 0;
			posX = 0;
			poxY = 0;
		}
		
		public byte getMainOrder ()
		{
			return 0x03;
		}
		public byte getSubOrder ()
		{
			return 0x01;
		}
		
		public int getBldgItemId() {
			return bldgItemId;
		}
		
		public void setBldgItemId(int _bldgItemId) {
			bldgItemId = _bldgItemId;
		}
		
		public int getAreaId() {
			return areaId;
		}
		
		public void setAreaId(int _areaId) {
			areaId = _areaId;
		}
		
		public int getPosX() {
			return posX;
		}
		
		public void setPosX(int _posX) {
			posX = _posX;
		}
		
		public int getPoxY() {
			return poxY;
		}
		
		public void setPoxY(int _poxY) {
			poxY = _poxY;
		}
		
		/// <summary>
		/// Four 4-byte ints make 16 bytes; the full package adds 2 order bytes for 18.
		/// </summary>
		public int GetBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 16;
			return l_nBufSize;
		}
		
		public int GetFullPackBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 18;
			return l_nBufSize;
		}
		
		/// <summary>
		/// The field order bldgItemId, areaId, posX, poxY must match PutUnzipBuf exactly, because
		/// every field is a bare int with no tag.
		/// </summary>
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{
			bldgItemId = _buf.getInt ();
			areaId = _buf.getInt ();
			posX = _buf.getInt ();
			poxY = _buf.getInt ();
		}
	
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{
			_buf.putInt (bldgItemId);
			_buf.putInt (areaId);
			_buf.putInt (posX);
			_buf.putInt (poxY);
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
	/// Shares the 0x03/0x01 pair with the request; the uid is a long sent after the result code.
	/// </summary>
	public class GC2GS_003_001_AddNewBldgRes : _IALProtocolStructure
	{
		private int resultCode;
		private long uid;
		
		public  GC2GS_003_001_AddNewBldgRes ()
		{
			resultCode = 0;
			uid = 0L;
		}
		
		public byte getMainOrder ()
		{
			return 0x03;
		}
		public byte getSubOrder ()
		{
			return 0x01;
		}
		
		/**
		 * 0: 成功
		 * -1: 金錢不足
		 * -2: 等級不足,需先升級城堡
		 * -3: 鑽石不足
		 * -4: 建築物數量已達最大值
		 * -5: 已無空間可新建,請先智愛地皮空間
		 * -8: 該建築物位置重疊
		 * -9: 金幣不足
		 */
		public int getResultCode() {
			return resultCode;
		}
		
		public void setResultCode(int _resultCode) {
			resultCode = _resultCode;
		}
		
		public long getUid() {
			return uid;
		}
		
		public void setUid(long _uid) {
			uid = _uid;
		}
		
		/// <summary>
		/// A 4-byte int result plus an 8-byte long uid make 12; the full size is 14.
		/// </summary>
		public int GetBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 12;
			return l_nBufSize;
		}
		
		public int GetFullPackBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 14;
			return l_nBufSize;
		}
		
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{
			// The int comes before the long; swapping them would shift the 8-byte read onto the
			// wrong offset.
			resultCode = _buf.getInt ();
			uid = _buf.getLong ();
		}
	
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{
			_buf.putInt (resultCode);
			_buf.putLong (uid);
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
	/// 更新中的建築物完成時間發生領改變時,使用此協定跟Server說一聲
	/// </summary>
	public class GC2GS_003_002_UpgradeBldg : _IALProtocolStructure
	{
		/// <summary>
		/// Sent first, as 8 bytes, ahead of the int type.
		/// </summary>
		private long id;
		private int type;
		
		public  GC2GS_003_002_UpgradeBldg ()
		{
			id = 0L;
			type = 0;
		}
		
		public byte getMainOrder ()
		{
			return 0x03;
		}
		public byte getSubOrder ()
		{
			return 0x02;
		}
		
		public long getId() {
			return id;
		}
		
		public void setId(long _id) {
			id = _id;
		}
		
		public int getType() {
			return type;
		}
		
		public void setType(int _type) {
			type = _type;
		}
		
		/// <summary>
		/// 8 for the long id plus 4 for the int type make 12; the full size is 14.
		/// </summary>
		public int GetBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 12;
			return l_nBufSize;
		}
		
		public int GetFullPackBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 14;
			return l_nBufSize;
		}
		
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{
			id = _buf.getLong ();
			type = _buf.getInt ();
		}
	
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{
			_buf.putLong (id);
			_buf.putInt (type);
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
	/// Shares the 0x03/0x02 pair with the request, but puts type before id, the reverse of the
	/// request's order.
	/// </summary>
	public class GC2GS_003_002_UpgradeBldgRes : _IALProtocolStructure
	{
		private int resultCode;
		private int level;
		private int type;
		private long id;
		
		public  GC2GS_003_002_UpgradeBldgRes ()
		{
			resultCode = 0;
			level = 0;
			type = 0;
			id = 0L;
		}
		
		public byte getMainOrder ()
		{
			return 0x03;
		}
		public byte getSubOrder ()
		{
			return 0x02;
		}
		
		public int getResultCode() {
			return resultCode;
		}
		
		public void setResultCode(int _resultCode) {
			resultCode = _resultCode;
		}
		
		public int getLevel() {
			return level;
		}
		
		public void setLevel(int _level) {
			level = _level;
		}
		
		public int getType() {
			return type;
		}
		
		public void setType(int _type) {
			type = _type;
		}
		
		public long getId() {
			return id;
		}
		
		public void setId(long _id) {
			id = _id;
		}
		
		/// <summary>
		/// Three 4-byte ints (12) plus one 8-byte long make 20; the full size is 22.
		/// </summary>
		public int GetBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 20;
			return l_nBufSize;
		}
		
		public int GetFullPackBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 22;
			return l_nBufSize;
		}
		
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{
			// The order is resultCode, level, type, then id, mirroring PutUnzipBuf; the long is
			// last, at offset 12 of the body.
			resultCode = _buf.getInt ();
			level = _buf.getInt ();
			type = _buf.getInt ();
			id = _buf.getLong ();
		}
	
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{
			_buf.putInt (resultCode);
			_buf.putInt (level);
			_buf.putInt (type);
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
}
