/*
 * Holds a player shown on a territory and converts it to and from the protocol byte stream. It
 * covers identity, level, position, shield and guild details, castle level, status flags, icon and
 * three float values. Four strings make the body size vary, so GetBufSize adds the size
 * ALProtocolCommon.GetStringBufSize reports for each string to a fixed 51 bytes. PutUnzipBuf and
 * ReadUnzipBuf walk the fields in the same order, and the package builders allocate from
 * GetBufSize before writing.
 */
namespace GC2GS {
	using System;

	using ALBasicProtocolPack;

	// 领地上玩家信息
	public class GC2GS_WorldCityUserInfo : _IALProtocolStructure
	{
		private long uid;
		private string name;
		private int level;
		private int posX;
		private int posY;
		private bool openShield;
		private long guildId;
		private string guildCode;
		private string guildName;
		private string guildFlag;
		private int castleLevel;
		private bool beSpied;		// 被侦查状态 
		private bool beFire;		// 烧城状态 
		private int icon;
		private float ppMax;
		private float ppCur;
		private float ppSpeed;

		public GC2GS_WorldCityUserInfo()
		{
			uid = 0L;
			// Strings start empty rather than null, so a new instance has a value for each string
			// field before any setter runs.
			name = string.Empty;
			level = 0;
			posX = 0;
			posY = 0;
			openShield = false;
			guildId = 0L;
			guildCode = string.Empty;
			guildName = string.Empty;
			guildFlag = string.Empty;
			castleLevel = 0;
			beSpied = false;
			beFire = false;
			icon = 0;
			ppMax = 0f;
			ppCur = 0f;
			ppSpeed = 0f;
		}
		public byte getMainOrder() { return 0; }
		public byte getSubOrder() { return 0; }

		public long getUid(){ return uid; }

		public void setUid(long _uid){
			uid = _uid;
		}

		public string getName(){ return name; }

		public void setName(string _name){
			name = _name;
		}

		public int getLevel(){ return level; }

		public void setLevel(int _level){
			level = _level;
		}

		public int getPosX(){ return posX; }

		public void setPosX(int _posX){
			posX = _posX;
		}

		public int getPosY(){ return posY; }

		public void setPosY(int _posY){
			posY = _posY;
		}

		public bool getOpenShield(){ return openShield; }

		public void setOpenShield(bool _openShield){
			openShield = _openShield;
		}

		public long getGuildId(){ return guildId; }

		public void setGuildId(long _guildId){
			guildId = _guildId;
		}

		public string getGuildCode(){ return guildCode; }

		public void setGuildCode(string _guildCode){
			guildCode = _guildCode;
		}

		public string getGuildName(){ return guildName; }

		public void setGuildName(string _guildName){
			guildName = _guildName;
		}

		public string getGuildFlag(){ return guildFlag; }

		public void setGuildFlag(string _guildFlag){
			guildFlag = _guildFlag;
		}

		public int getCastleLevel(){ return castleLevel; }

		public void setCastleLevel(int _castleLevel){
			castleLevel = _castleLevel;
		}

		// 被侦查状态 
		public bool getBeSpied(){ return beSpied; }

		public void setBeSpied(bool _beSpied){
			beSpied = _beSpied;
		}

		// 烧城状态 
		public bool getBeFire(){ return beFire; }

		public void setBeFire(bool _beFire){
			beFire = _beFire;
		}

		public int getIcon(){ return icon; }

		public void setIcon(int _icon){
			icon = _icon;
		}

		public float getPpMax(){ return ppMax; }

		public void setPpMax(float _ppMax){
			ppMax = _ppMax;
		}

		public float getPpCur(){ return ppCur; }

		public void setPpCur(float _ppCur){
			ppCur = _ppCur;
		}

		public float getPpSpeed(){ return ppSpeed; }

		public void setPpSpeed(float _ppSpeed){
			ppSpeed = _ppSpeed;
		}


		/// <summary>
		/// Fixed widths: uid 8, three ints 12, openShield 1, guildId 8, castleLevel 4, two flag
		/// bytes 2, icon 4, three floats 12, for 51 bytes in total. Each string adds its own
		/// encoded size on top.
		/// </summary>
		public int GetBufSize() 
		{ 
			int nSize = 0;
			nSize += 8;	//uid
				nSize += ALProtocolCommon.GetStringBufSize(name);
			nSize += 4;	//level
			nSize += 4;	//posX
			nSize += 4;	//posY
			nSize += 1;	//openShield
			nSize += 8;	//guildId
				nSize += ALProtocolCommon.GetStringBufSize(guildCode);
				nSize += ALProtocolCommon.GetStringBufSize(guildName);
				nSize += ALProtocolCommon.GetStringBufSize(guildFlag);
			nSize += 4;	//castleLevel
			nSize += 1;	//beSpied
			nSize += 1;	//beFire
			nSize += 4;	//icon
			nSize += 4;	//ppMax
			nSize += 4;	//ppCur
			nSize += 4;	//ppSpeed

			return nSize; 
		}

		public int GetFullPackBufSize() 
		{ 
			int nSize = GetBufSize();

			nSize += 2;//多出的包头大小 this._subplen+this._mainplen

			return nSize; 
		}

		/// <summary>
		/// Each of the three flags takes one byte, and any non-zero byte reads as true. Strings are
		/// read between fixed fields, so a wrong string length shifts every field after it.
		/// </summary>
		public void ReadUnzipBuf( ALProtocolBuf _buf ) {
			try	{
				//读uid
				uid = _buf.getLong();

				//读name
				name = _buf.getString();

				//读level
				level = _buf.getInt();

				//读posX
				posX = _buf.getInt();

				//读posY
				posY = _buf.getInt();

				//读openShield
				openShield = _buf.get()==0?false:true;

				//读guildId
				guildId = _buf.getLong();

				//读guildCode
				guildCode = _buf.getString();

				//读guildName
				guildName = _buf.getString();

				//读guildFlag
				guildFlag = _buf.getString();

				//读castleLevel
				castleLevel = _buf.getInt();

				//读beSpied
				beSpied = _buf.get()==0?false:true;

				//读beFire
				beFire = _buf.get()==0?false:true;

				//读icon
				icon = _buf.getInt();

				//读ppMax
				ppMax = _buf.getFloat();

				//读ppCur
				ppCur = _buf.getFloat();

				//读ppSpeed
				ppSpeed = _buf.getFloat();
			}
			catch( Exception ) { throw; }
			finally {}
		}

		/// <summary>
		/// The order must match ReadUnzipBuf field by field. Float fields go through putFloat and
		/// getFloat at 4 bytes each, as GetBufSize counts them.
		/// </summary>
		public void PutUnzipBuf( ALProtocolBuf _buf ) {
			try	{
				//写uid
				_buf.putLong(uid);

				//写name
				_buf.putString(name);

				//写level
				_buf.putInt(level);

				//写posX
				_buf.putInt(posX);

				//写posY
				_buf.putInt(posY);

				//写openShield
				_buf.put((byte)(openShield?1:0));

				//写guildId
				_buf.putLong(guildId);

				//写guildCode
				_buf.putString(guildCode);

				//写guildName
				_buf.putString(guildName);

				//写guildFlag
				_buf.putString(guildFlag);

				//写castleLevel
				_buf.putInt(castleLevel);

				//写beSpied
				_buf.put((byte)(beSpied?1:0));

				//写beFire
				_buf.put((byte)(beFire?1:0));

				//写icon
				_buf.putInt(icon);

				//写ppMax
				_buf.putFloat(ppMax);

				//写ppCur
				_buf.putFloat(ppCur);

				//写ppSpeed
				_buf.putFloat(ppSpeed);

			}
			catch( Exception ) { throw; }
			finally {}
		}


		/// <summary>
		/// Allocates GetBufSize()+2, the same figure GetFullPackBufSize returns, then writes both
		/// zero header bytes before the body.
		/// </summary>
		public Byte[] makeFullPackage() {

			int _count = GetBufSize()+2;

			ALProtocolBuf _buf = ALProtocolBuf.allocate(_count);

			_buf.put((byte)this.getMainOrder());

			_buf.put((byte)this.getSubOrder());


			this.PutUnzipBuf(_buf);

			return _buf.getBuf();
		}


		/// <summary>
		/// Does nothing for a null buffer. Otherwise the header and body go at the caller's buffer
		/// position, and the caller must leave room for GetFullPackBufSize bytes.
		/// </summary>
		public void makeFullPackage( ALProtocolBuf _recBuf ) {

			if(_recBuf==null){ return; }

			_recBuf.put((byte)this.getMainOrder()); _recBuf.put((byte)this.getSubOrder());

			this.PutUnzipBuf(_recBuf);

			return;
		}

		public Byte[] makePackage() {
			int _count = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(_count);

			this.PutUnzipBuf(_buf);

			return _buf.getBuf();
		}

		/// <summary>
		/// Decodes body bytes only, as produced by makePackage.
		/// </summary>
		public void readPackage( Byte[] _buf){
			ALProtocolBuf _tmp = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(_tmp);
		}

		public void readPackage( ALProtocolBuf _buf ){
			this.ReadUnzipBuf(_buf);
		}

	}
}
