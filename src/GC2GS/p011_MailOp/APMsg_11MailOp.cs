/*
 * Encodes and decodes small fixed-size records that the class names tie to failed attacks, in
 * Content and Title forms. Each Content class carries a target x and y, and each Title class
 * carries a city id, a level and a grid index, all as four-byte ints. The LevelLimit,
 * QuantityLimit and SubCityLimit classes use identical layouts, and every one reports 0 for both
 * order bytes. Neither the body nor the header tells them apart, so the receiver has to choose
 * which class to decode into. In every class, PutUnzipBuf and ReadUnzipBuf must keep the same
 * field order.
 */
using ALBasicProtocolPack;

// MailProto
namespace GC2GS.p011_MailOp
{
	// 陣營戰攻擊失敗信，表示攻方未達到目標所需佔領層數   
    public class WCAtkFail_LevelLimit_Content : _IALProtocolStructure
	{
		// 目標點座標-x
		int targetX;
		// 目標點座標-y
		int targetY;
	
		/// <summary>
		/// Both coordinates start at 0, so an unset instance encodes as two zero ints.
		/// </summary>
		public WCAtkFail_LevelLimit_Content()
		{
			targetX = 0;
			targetY = 0;
		}
	
		/// <summary>
		/// The header pair is 0 and 0, the same values every class in this file returns.
		/// </summary>
		public byte getMainOrder() {return 0;}
		public byte getSubOrder() {return 0;}
	
		public int getTargetX() {return targetX;}
		public void setTargetX(int _targetX) {targetX = _targetX;}
		
		public int getTargetY() {return targetY;}
		public void setTargetY(int _targetY) {targetY = _targetY;}
		
		public int GetBufSize()
		{
			// Two ints at 4 bytes each give 8, and with no variable-length fields the size never
			// changes.
			int bufSize = 8;
			return bufSize;	
		}
		
		public int GetFullPackBufSize()
		{
			// 8 for the body plus 2 for the order bytes.
			int bufSize = 10;
			return bufSize;	
		}
		
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// targetX is read before targetY, matching PutUnzipBuf; swapping the order on one side
			// silently swaps the coordinates.
			targetX = _buf.getInt();
			targetY = _buf.getInt();
		}
		
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(targetX);
			_buf.putInt(targetY);
		}
		
		public byte[] makeFullPackage()
		{
			// Header first, then body, into a buffer sized for both: 8 + 2 = 10 bytes.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			buf.put((byte)getMainOrder());
			buf.put((byte)getSubOrder());
			PutUnzipBuf( buf );
			return buf.getBuf();
		}
		
		public void makeFullPackage( ALProtocolBuf _recBuf )
		{
			// With no buffer the call does nothing, and the caller gets no sign that nothing was
			// written.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put((byte)getMainOrder());
			_recBuf.put((byte)getSubOrder());
			PutUnzipBuf( _recBuf );
		}
		
		public byte[] makePackage()
		{
			// 8 bytes of body with no header, which is the form readPackage takes back.
			int bufSize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf( buf );
			return buf.getBuf();
		}
		
		public void readPackage(byte[] _buf)
		{
			// Starts decoding at targetX with no header skipped, so the array must hold
			// makePackage output.
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		
		public void readPackage(ALProtocolBuf _buf)
		{
			// Decodes at the caller's buffer position, so a preceding header must already have
			// been read.
			ReadUnzipBuf(_buf);
		}
	}
	
	// 陣營戰攻擊失敗信之行首，表示攻方未達到目標所需佔領層數   
    public class WCAtkFail_LevelLimit_Title : _IALProtocolStructure
	{
		// 城市訂單檔ID
		int cityId;
		// 等級層
		int cityLvl;
		// 該城市第幾個格子
		int gridIdx;
	
		public WCAtkFail_LevelLimit_Title()
		{
			cityId = 0;
			cityLvl = 0;
			gridIdx = 0;
		}
	
		public byte getMainOrder() {return 0;}
		public byte getSubOrder() {return 0;}
	
		public int getCityId() {return cityId;}
		public void setCityId(int _cityId) {cityId = _cityId;}
		
		public int getCityLvl() {return cityLvl;}
		public void setCityLvl(int _cityLvl) {cityLvl = _cityLvl;}
		
		public int getGridIdx() {return gridIdx;}
		public void setGridIdx(int _gridIdx) {gridIdx = _gridIdx;}
		
		public int GetBufSize()
		{
			// 12 is three four-byte ints: cityId, cityLvl and gridIdx.
			int bufSize = 12;
			return bufSize;	
		}
		
		public int GetFullPackBufSize()
		{
			// The 12-byte body plus the 2 order bytes.
			int bufSize = 14;
			return bufSize;	
		}
		
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Reads cityId, cityLvl and gridIdx in the order PutUnzipBuf writes them; the bytes
			// carry no tags that would reveal a mismatch.
			cityId = _buf.getInt();
			cityLvl = _buf.getInt();
			gridIdx = _buf.getInt();
		}
		
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(cityId);
			_buf.putInt(cityLvl);
			_buf.putInt(gridIdx);
		}
		
		public byte[] makeFullPackage()
		{
			// Allocates 14 bytes: the 12-byte body and two order bytes, both 0.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			buf.put((byte)getMainOrder());
			buf.put((byte)getSubOrder());
			PutUnzipBuf( buf );
			return buf.getBuf();
		}
		
		public void makeFullPackage( ALProtocolBuf _recBuf )
		{
			// Null buffer: returns with nothing written.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put((byte)getMainOrder());
			_recBuf.put((byte)getSubOrder());
			PutUnzipBuf( _recBuf );
		}
		
		public byte[] makePackage()
		{
			int bufSize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf( buf );
			return buf.getBuf();
		}
		
		public void readPackage(byte[] _buf)
		{
			// Expects the bare 12-byte body from makePackage, starting at cityId.
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	
	// 陣營戰攻擊失敗信，表示攻方雖有分段距點，但格數已無空位不足造成佔領失敗   
    public class WCAtkFail_QuantityLimit_Content : _IALProtocolStructure
	{
		// 目標點座標-x
		int targetX;
		// 目標點座標-y
		int targetY;
	
		public WCAtkFail_QuantityLimit_Content()
		{
			targetX = 0;
			targetY = 0;
		}
	
		public byte getMainOrder() {return 0;}
		public byte getSubOrder() {return 0;}
	
		public int getTargetX() {return targetX;}
		public void setTargetX(int _targetX) {targetX = _targetX;}
		
		public int getTargetY() {return targetY;}
		public void setTargetY(int _targetY) {targetY = _targetY;}
		
		public int GetBufSize()
		{
			// Same 8-byte layout as WCAtkFail_LevelLimit_Content, so identical bytes decode into
			// either class.
			int bufSize = 8;
			return bufSize;	
		}
		
		public int GetFullPackBufSize()
		{
			int bufSize = 10;
			return bufSize;	
		}
		
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Coordinates are read x then y, as PutUnzipBuf writes them.
			targetX = _buf.getInt();
			targetY = _buf.getInt();
		}
		
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(targetX);
			_buf.putInt(targetY);
		}
		
		public byte[] makeFullPackage()
		{
			// Produces 10 bytes: order bytes 0 and 0, then targetX and targetY.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			buf.put((byte)getMainOrder());
			buf.put((byte)getSubOrder());
			PutUnzipBuf( buf );
			return buf.getBuf();
		}
		
		public void makeFullPackage( ALProtocolBuf _recBuf )
		{
			// A null buffer is ignored silently.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put((byte)getMainOrder());
			_recBuf.put((byte)getSubOrder());
			PutUnzipBuf( _recBuf );
		}
		
		public byte[] makePackage()
		{
			int bufSize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf( buf );
			return buf.getBuf();
		}
		
		public void readPackage(byte[] _buf)
		{
			// Decodes from the first byte as targetX, so it takes the bare body only.
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	
	// 陣營戰攻擊失敗信之行首，表示攻方雖有分段距點，但格數已無空位不足造成佔領失敗   
    public class WCAtkFail_QuantityLimit_Title : _IALProtocolStructure
	{
		// 城市訂單檔ID
		int cityId;
		// 等級層
		int cityLvl;
		// 該城市第幾個格子
		int gridIdx;
	
		public WCAtkFail_QuantityLimit_Title()
		{
			cityId = 0;
			cityLvl = 0;
			gridIdx = 0;
		}
	
		public byte getMainOrder() {return 0;}
		public byte getSubOrder() {return 0;}
	
		public int getCityId() {return cityId;}
		public void setCityId(int _cityId) {cityId = _cityId;}
		
		public int getCityLvl() {return cityLvl;}
		public void setCityLvl(int _cityLvl) {cityLvl = _cityLvl;}
		
		public int getGridIdx() {return gridIdx;}
		public void setGridIdx(int _gridIdx) {gridIdx = _gridIdx;}
		
		public int GetBufSize()
		{
			// Byte for byte the same layout as WCAtkFail_LevelLimit_Title; only the class the
			// receiver picks separates the two.
			int bufSize = 12;
			return bufSize;	
		}
		
		public int GetFullPackBufSize()
		{
			int bufSize = 14;
			return bufSize;	
		}
		
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// The field order must stay cityId, cityLvl, gridIdx to match PutUnzipBuf.
			cityId = _buf.getInt();
			cityLvl = _buf.getInt();
			gridIdx = _buf.getInt();
		}
		
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(cityId);
			_buf.putInt(cityLvl);
			_buf.putInt(gridIdx);
		}
		
		public byte[] makeFullPackage()
		{
			// 12 + 2 = 14 bytes: header, then the three ints.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			buf.put((byte)getMainOrder());
			buf.put((byte)getSubOrder());
			PutUnzipBuf( buf );
			return buf.getBuf();
		}
		
		public void makeFullPackage( ALProtocolBuf _recBuf )
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put((byte)getMainOrder());
			_recBuf.put((byte)getSubOrder());
			PutUnzipBuf( _recBuf );
		}
		
		public byte[] makePackage()
		{
			// Body only, 12 bytes, which is what readPackage expects.
			int bufSize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf( buf );
			return buf.getBuf();
		}
		
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	
	// 陣營戰攻擊失敗信，表示攻方該據點是分城，但攻方非陣營聯盟成員造成佔領失敗   
    public class WCAtkFail_SubCityLimit_Content : _IALProtocolStructure
	{
		// 目標點座標-x
		int targetX;
		// 目標點座標-y
		int targetY;
	
		public WCAtkFail_SubCityLimit_Content()
		{
			targetX = 0;
			targetY = 0;
		}
	
		public byte getMainOrder() {return 0;}
		public byte getSubOrder() {return 0;}
	
		public int getTargetX() {return targetX;}
		public void setTargetX(int _targetX) {targetX = _targetX;}
		
		public int getTargetY() {return targetY;}
		public void setTargetY(int _targetY) {targetY = _targetY;}
		
		public int GetBufSize()
		{
			// The same 8-byte coordinate body as the other Content classes in this file.
			int bufSize = 8;
			return bufSize;	
		}
		
		public int GetFullPackBufSize()
		{
			int bufSize = 10;
			return bufSize;	
		}
		
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Reads x then y, mirroring PutUnzipBuf.
			targetX = _buf.getInt();
			targetY = _buf.getInt();
		}
		
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(targetX);
			_buf.putInt(targetY);
		}
		
		public byte[] makeFullPackage()
		{
			// Header of two zero bytes, then the coordinates, for 10 bytes in all.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			buf.put((byte)getMainOrder());
			buf.put((byte)getSubOrder());
			PutUnzipBuf( buf );
			return buf.getBuf();
		}
		
		public void makeFullPackage( ALProtocolBuf _recBuf )
		{
			// Nothing is written when the buffer is null.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put((byte)getMainOrder());
			_recBuf.put((byte)getSubOrder());
			PutUnzipBuf( _recBuf );
		}
		
		public byte[] makePackage()
		{
			// No header here, so the output can go straight to readPackage.
			int bufSize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf( buf );
			return buf.getBuf();
		}
		
		public void readPackage(byte[] _buf)
		{
			// The wrapped array is read from targetX onward, with no order bytes skipped.
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		
		public void readPackage(ALProtocolBuf _buf)
		{
			// Reads the body at the buffer's current position; the caller handles any header.
			ReadUnzipBuf(_buf);
		}
	}
}
