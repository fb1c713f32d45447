/*
 * Encodes and decodes four mail records: a target position, a city id with level and grid index,
 * and two damage reports for a city, the second of which adds a list of strings. The fixed-size
 * classes write two or three four-byte ints in a set order. GC2GS_WorldCityDamagMail1 follows its
 * ints with a 16-bit count and that many strings, so its size depends on its contents. Every class
 * returns 0 for both order bytes; makeFullPackage puts them before the body, while makePackage and
 * readPackage use the body alone.
 */
using System.Collections.Generic;
using ALBasicProtocolPack;

// MailProto
namespace GC2GS.p011_MailOp
{
	// GC請求GS佔領粗礦   
    public class GC2GS_WCSeized_Content : _IALProtocolStructure
	{
		// 目標點座標-x
		int targetX;
		// 目標點座標-y
		int targetY;
	
		/// <summary>
		/// Coordinates start at 0, so a fresh instance encodes as two zero ints.
		/// </summary>
		public GC2GS_WCSeized_Content()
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
			// Two four-byte ints, fixed at 8.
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
			// x is read before y, in the same order PutUnzipBuf writes them.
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
			// 10 bytes: the two zero order bytes, then targetX and targetY.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			buf.put((byte)getMainOrder());
			buf.put((byte)getSubOrder());
			PutUnzipBuf( buf );
			return buf.getBuf();
		}
		
		public void makeFullPackage( ALProtocolBuf _recBuf )
		{
			// A null buffer makes this a no-op.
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
			// Takes the bare body starting at targetX; no order bytes are skipped.
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	
	// GC請求GS佔領粗礦_行首   
    public class GC2GS_WCSeized_Title : _IALProtocolStructure
	{
		// 城市訂單檔ID
		int cityId;
		// 等級層
		int cityLvl;
		// 該城市第幾個格子
		int gridIdx;
	
		public GC2GS_WCSeized_Title()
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
			// 12 bytes for cityId, cityLvl and gridIdx, the same layout as the Title classes in
			// the attack-failure mail file.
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
			// Order must match PutUnzipBuf: cityId, cityLvl, gridIdx.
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
			// Header then body: 12 + 2 = 14 bytes.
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
			int bufSize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf( buf );
			return buf.getBuf();
		}
		
		public void readPackage(byte[] _buf)
		{
			// Expects makePackage output, beginning at cityId.
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	
	// 通知世界地圖城市的傷害信件(單位輸出)   
    public class GC2GS_WorldCityDamagMail : _IALProtocolStructure
	{
		// 目標城市id
		int cityId;
		// 造成的傷害值
		int damgage;
		// 造成傷害的排名
		int rank;
	
		public GC2GS_WorldCityDamagMail()
		{
			cityId = 0;
			damgage = 0;
			rank = 0;
		}
	
		public byte getMainOrder() {return 0;}
		public byte getSubOrder() {return 0;}
	
		public int getCityId() {return cityId;}
		public void setCityId(int _cityId) {cityId = _cityId;}
		
		public int getDamgage() {return damgage;}
		public void setDamgage(int _damgage) {damgage = _damgage;}
		
		public int getRank() {return rank;}
		public void setRank(int _rank) {rank = _rank;}
		
		public int GetBufSize()
		{
			// cityId, damgage and rank, three ints for 12 bytes.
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
			// damgage sits between cityId and rank, and PutUnzipBuf must write it in the same
			// slot.
			cityId = _buf.getInt();
			damgage = _buf.getInt();
			rank = _buf.getInt();
		}
		
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(cityId);
			_buf.putInt(damgage);
			_buf.putInt(rank);
		}
		
		public byte[] makeFullPackage()
		{
			// 14 bytes: two zero order bytes, then the three ints.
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
			int bufSize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf( buf );
			return buf.getBuf();
		}
		
		public void readPackage(byte[] _buf)
		{
			// Decodes the array from its first byte as cityId, with no header skipped.
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	
	// 通知世界地圖城市的傷害信件(單位輸出)-多工會版   
    public class GC2GS_WorldCityDamagMail1 : _IALProtocolStructure
	{
		// 目標城市id
		int cityId;
		// 造成的傷害值
		int damgage;
		// 造成傷害的排名
		int rank;
		// 簡報之工會格式 工會名稱;傷害*200
		List<string> rankInfoList;
	
		/// <summary>
		/// The list starts empty rather than null, so GetBufSize and PutUnzipBuf can read Count
		/// straight away.
		/// </summary>
		public GC2GS_WorldCityDamagMail1()
		{
			cityId = 0;
			damgage = 0;
			rank = 0;
			rankInfoList = new List<string>();
		}
	
		public byte getMainOrder() {return 0;}
		public byte getSubOrder() {return 0;}
	
		public int getCityId() {return cityId;}
		public void setCityId(int _cityId) {cityId = _cityId;}
		
		public int getDamgage() {return damgage;}
		public void setDamgage(int _damgage) {damgage = _damgage;}
		
		public int getRank() {return rank;}
		public void setRank(int _rank) {rank = _rank;}
		
		/// <summary>
		/// Returns the live list rather than a copy, so changes made through it alter what
		/// GetBufSize counts and PutUnzipBuf writes.
		/// </summary>
		public List<string> getRankInfoList(){return rankInfoList;}
		/// <summary>
		/// Appends one entry; entries are written in the order they were added.
		/// </summary>
		public void addRankInfoList(string _rankInfoList) {rankInfoList.Add(_rankInfoList);}
	
		public int GetBufSize()
		{
			// 12 covers the three ints; 2 more is added for the short count, then each string's
			// encoded size. With two entries of sizes s1 and s2, the total is 12 + 2 + s1 + s2.
			int bufSize = 12;
			
			bufSize += 2;
			for (int i = 0; i < rankInfoList.Count; ++i)
			{
				bufSize += ALProtocolCommon.GetStringBufSize(rankInfoList[i]);
			}
			
			return bufSize;	
		}
		
		public int GetFullPackBufSize()
		{
			// The same sum as GetBufSize but starting from 14, which includes the two order bytes.
			int bufSize = 14;
			
			bufSize += 2;
			for (int i = 0; i < rankInfoList.Count; ++i)
			{
				bufSize += ALProtocolCommon.GetStringBufSize(rankInfoList[i]);
			}
			
			return bufSize;	
		}
		
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			cityId = _buf.getInt();
			damgage = _buf.getInt();
			rank = _buf.getInt();
			// The count is a signed 16-bit value, so a zero or negative count leaves the loop
			// unrun and adds no entries.
			short rankInfoListSize = _buf.getShort();
			for (int i = 0; i < rankInfoListSize; ++i)
			{
				string rankInfoListTemp = string.Empty;
				rankInfoListTemp = _buf.getString();
				// Appends to rankInfoList without clearing it, so decoding into an instance that
				// already holds entries keeps them ahead of the new ones.
				rankInfoList.Add(rankInfoListTemp);
			}
			
		}
		
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(cityId);
			_buf.putInt(damgage);
			_buf.putInt(rank);
			// In an unchecked context the cast keeps only the low 16 bits of Count, so a list of
			// more than 32767 entries writes a count that differs from the number of strings that
			// follow.
			_buf.putShort((short)rankInfoList.Count);
			for (int i = 0; i < rankInfoList.Count; ++i)
			{
				// Strings follow the count in list order, and ReadUnzipBuf restores them in that
				// same order.
				_buf.putString(rankInfoList[i]);
			}
		}
		
		public byte[] makeFullPackage()
		{
			// GetBufSize() + 2 equals GetFullPackBufSize(): the list-dependent body plus the
			// header.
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
			// Header bytes go first, then the ints, the count and the strings.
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
			// Expects the body without order bytes, starting at cityId.
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
