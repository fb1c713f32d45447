/*
 * Encodes and decodes two world-map records as binary messages: a gold mine with its position,
 * remaining value and occupying guild, and one player team collecting from a mine. Each class
 * keeps its fields private behind getters and setters, works out the size of its encoding, and
 * writes or reads the fields through an ALProtocolBuf in one fixed order. PutUnzipBuf and
 * ReadUnzipBuf must walk the fields in the same sequence, because the bytes carry no field names
 * or tags. makeFullPackage puts two order bytes, both 0, ahead of the body, while makePackage and
 * readPackage handle the body alone.
 */
using ALBasicProtocolPack;

// WorldBigMapProto
namespace GC2GS
{
	// 世界地圖中某礦的信息   
    public class GC2GS_WorldCityGoldMineInfo : _IALProtocolStructure
	{
		// 世界地圖中某礦的ID(客戶區分粗礦動畫畫面用)
		long rid;
		// 目前該礦的型態
		int rItemId;
		// x座標
		int posX;
		// y座標
		int posY;
		// 該礦現在還剩多少錢可挖
		int remainValue;
		// 該礦是否被斥候偵查過
		bool beSpied;
		// 佔領該礦的公會id
		long guildId;
		// 佔領該礦的公會代號
		string guildCode;
		// 佔領該礦的公會名稱
		string guildName;
		// 佔領該礦的公會旗幟
		string guildFlag;
		// 正在採該礦的線數
		int collectingUserTeamCount;
	
		/// <summary>
		/// Sets every number to zero, beSpied to false and each guild string to string.Empty, so a
		/// new instance encodes as a record of defaults.
		/// </summary>
		public GC2GS_WorldCityGoldMineInfo()
		{
			rid = 0L;
			rItemId = 0;
			posX = 0;
			posY = 0;
			remainValue = 0;
			beSpied = false;
			guildId = 0L;
			guildCode = string.Empty;
			guildName = string.Empty;
			guildFlag = string.Empty;
			collectingUserTeamCount = 0;
		}
	
		/// <summary>
		/// Both order bytes are 0, and makeFullPackage writes them as the two-byte header before
		/// the body.
		/// </summary>
		public byte getMainOrder() {return 0;}
		public byte getSubOrder() {return 0;}
	
		public long getRid() {return rid;}
		public void setRid(long _rid) {rid = _rid;}
		
		public int getRItemId() {return rItemId;}
		public void setRItemId(int _rItemId) {rItemId = _rItemId;}
		
		public int getPosX() {return posX;}
		public void setPosX(int _posX) {posX = _posX;}
		
		public int getPosY() {return posY;}
		public void setPosY(int _posY) {posY = _posY;}
		
		public int getRemainValue() {return remainValue;}
		public void setRemainValue(int _remainValue) {remainValue = _remainValue;}
		
		public bool getBeSpied() {return beSpied;}
		public void setBeSpied(bool _beSpied) {beSpied = _beSpied;}
		
		public long getGuildId() {return guildId;}
		public void setGuildId(long _guildId) {guildId = _guildId;}
		
		public string getGuildCode() {return guildCode;}
		public void setGuildCode(string _guildCode) {guildCode = _guildCode;}
		
		public string getGuildName() {return guildName;}
		public void setGuildName(string _guildName) {guildName = _guildName;}
		
		public string getGuildFlag() {return guildFlag;}
		public void setGuildFlag(string _guildFlag) {guildFlag = _guildFlag;}
		
		public int getCollectingUserTeamCount() {return collectingUserTeamCount;}
		public void setCollectingUserTeamCount(int _collectingUserTeamCount) {collectingUserTeamCount = _collectingUserTeamCount;}
		
		public int GetBufSize()
		{
			// 37 is the fixed-width part: 8 for rid, 4 each for rItemId, posX, posY and
			// remainValue, 1 for beSpied, 8 for guildId and 4 for collectingUserTeamCount. The
			// three strings are added separately because their length varies.
			int bufSize = 37;
			bufSize += ALProtocolCommon.GetStringBufSize(guildCode);
			bufSize += ALProtocolCommon.GetStringBufSize(guildName);
			bufSize += ALProtocolCommon.GetStringBufSize(guildFlag);
			return bufSize;	
		}
		
		public int GetFullPackBufSize()
		{
			// 39 is the 37 of GetBufSize plus 2 for the order bytes, which is the same total
			// makeFullPackage allocates as GetBufSize() + 2.
			int bufSize = 39;
			bufSize += ALProtocolCommon.GetStringBufSize(guildCode);
			bufSize += ALProtocolCommon.GetStringBufSize(guildName);
			bufSize += ALProtocolCommon.GetStringBufSize(guildFlag);
			return bufSize;	
		}
		
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Reads in exactly the order PutUnzipBuf writes, so reordering one method without the
			// other shifts every later field.
			rid = _buf.getLong();
			rItemId = _buf.getInt();
			posX = _buf.getInt();
			posY = _buf.getInt();
			remainValue = _buf.getInt();
			// Any non-zero byte counts as true, while PutUnzipBuf writes only 1 or 0.
			beSpied = !(_buf.get() == 0);
			guildId = _buf.getLong();
			guildCode = _buf.getString();
			guildName = _buf.getString();
			guildFlag = _buf.getString();
			collectingUserTeamCount = _buf.getInt();
		}
		
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(rid);
			_buf.putInt(rItemId);
			_buf.putInt(posX);
			_buf.putInt(posY);
			_buf.putInt(remainValue);
			// The bool travels as a single byte, which is the 1 counted for it in GetBufSize.
			_buf.put(beSpied? (byte)1:(byte)0);
			_buf.putLong(guildId);
			_buf.putString(guildCode);
			_buf.putString(guildName);
			_buf.putString(guildFlag);
			// collectingUserTeamCount comes after the three strings, so where it sits in the
			// buffer depends on their encoded lengths.
			_buf.putInt(collectingUserTeamCount);
		}
		
		public byte[] makeFullPackage()
		{
			// Allocates the body size plus 2, then writes main order, sub order and body in that
			// sequence.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			buf.put((byte)getMainOrder());
			buf.put((byte)getSubOrder());
			PutUnzipBuf( buf );
			return buf.getBuf();
		}
		
		public void makeFullPackage( ALProtocolBuf _recBuf )
		{
			// A null buffer returns without writing anything or raising an error.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put((byte)getMainOrder());
			_recBuf.put((byte)getSubOrder());
			PutUnzipBuf( _recBuf );
		}
		
		/// <summary>
		/// Writes the body only, without order bytes, which is the layout readPackage decodes.
		/// </summary>
		public byte[] makePackage()
		{
			int bufSize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf( buf );
			return buf.getBuf();
		}
		
		/// <summary>
		/// Decodes the wrapped array without skipping any order bytes, so the array must begin at
		/// rid, as makePackage output does.
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		
		/// <summary>
		/// Reads from the caller's buffer as it stands, so any order bytes in front of the body
		/// must already have been consumed.
		/// </summary>
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	
}

// WorldCityProto
namespace GC2GS.p005_WorldCityOp
{
	// 此採集隊伍的資訊   
    public class GC2GS_WorldGoldMineInfoCollectingTeamInfo : _IALProtocolStructure
	{
		// player ID
		long uid;
		// player nickname
		string name;
		// player icon
		int icon;
		// player 隊伍編號
		int teamId;
		// 此隊伍從礦中扣走的採集資料量(此值結算時即扣回礦種)
		int collectValue;
		// 此隊從礦中扣走的採集速度
		int collectSpeed;
		// 此隊伍採集的重量
		int collectCapacity;
	
		public GC2GS_WorldGoldMineInfoCollectingTeamInfo()
		{
			uid = 0L;
			name = string.Empty;
			icon = 0;
			teamId = 0;
			collectValue = 0;
			collectSpeed = 0;
			collectCapacity = 0;
		}
	
		public byte getMainOrder() {return 0;}
		public byte getSubOrder() {return 0;}
	
		public long getUid() {return uid;}
		public void setUid(long _uid) {uid = _uid;}
		
		public string getName() {return name;}
		public void setName(string _name) {name = _name;}
		
		public int getIcon() {return icon;}
		public void setIcon(int _icon) {icon = _icon;}
		
		public int getTeamId() {return teamId;}
		public void setTeamId(int _teamId) {teamId = _teamId;}
		
		public int getCollectValue() {return collectValue;}
		public void setCollectValue(int _collectValue) {collectValue = _collectValue;}
		
		public int getCollectSpeed() {return collectSpeed;}
		public void setCollectSpeed(int _collectSpeed) {collectSpeed = _collectSpeed;}
		
		public int getCollectCapacity() {return collectCapacity;}
		public void setCollectCapacity(int _collectCapacity) {collectCapacity = _collectCapacity;}
		
		public int GetBufSize()
		{
			// 28 is 8 for uid plus 4 each for icon, teamId, collectValue, collectSpeed and
			// collectCapacity; name is added at its encoded size.
			int bufSize = 28;
			bufSize += ALProtocolCommon.GetStringBufSize(name);
			return bufSize;	
		}
		
		public int GetFullPackBufSize()
		{
			// Two more than GetBufSize, for the order header.
			int bufSize = 30;
			bufSize += ALProtocolCommon.GetStringBufSize(name);
			return bufSize;	
		}
		
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			uid = _buf.getLong();
			// name is read second, between uid and icon, so all five ints after it sit at offsets
			// set by name's encoded length.
			name = _buf.getString();
			icon = _buf.getInt();
			teamId = _buf.getInt();
			collectValue = _buf.getInt();
			collectSpeed = _buf.getInt();
			collectCapacity = _buf.getInt();
		}
		
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(uid);
			_buf.putString(name);
			_buf.putInt(icon);
			_buf.putInt(teamId);
			_buf.putInt(collectValue);
			_buf.putInt(collectSpeed);
			_buf.putInt(collectCapacity);
		}
		
		public byte[] makeFullPackage()
		{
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
			// Expects the bare body starting at uid, with no order bytes in front.
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
