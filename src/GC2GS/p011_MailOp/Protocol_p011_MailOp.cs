/*
 * Mail payload records for scouting results, each of which writes its fields to an ALProtocolBuf
 * and reads them back in a fixed order. Every class follows the same path. Setters and add methods
 * fill private fields, and GetBufSize adds up fixed byte widths plus string and list sizes.
 * PutUnzipBuf writes the fields in declaration order, and ReadUnzipBuf reads them back in the same
 * order. makePackage allocates exactly GetBufSize bytes for the body alone, while makeFullPackage
 * puts two order bytes (0 in every class here) in front of it, which is why each
 * GetFullPackBufSize is GetBufSize plus 2. Lists carry a two-byte count, and the territory success
 * content nests variable-size team records whose own sizes feed the total.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp{

	/** 
	 * ver1 버젼의 정보 전달을 위한 기본 컨텐츠 구조
	 */
	public class GC2GS_ScoutResourcepoint_Success_Content_ver1 : _IALProtocolStructure{

		/** 정찰대상자 영지 X좌표 */
		 private int targetX;
		/** 정찰대상자 영지 Y좌표 */
		 private int targetY;
		/** 목표 영지 VIP레벨 */
		 private int targetVipLevel;
		/** 보유량 */
		 private int quantity;
		/** 전투력 */
		 private long power;
		/** 운영하고 있는 부대 종류 */
		 private int ordnanceType;
		/** 운영하고 있는 부대 레벨 */
		 private int ordnanceLvl;
		/** 부대에 돌아가는 스킬타입01 */
		 private int skillType01;
		/** 부대에 돌아가는 스킬타입01 레벨 */
		 private int skillTypeLvl01;
		/** 부대에 돌아가는 스킬타입02 */
		 private int skillType02;
		/** 부대에 돌아가는 스킬타입02 레벨 */
		 private int skillTypeLvl02;
		/** 운영하고 있는 후광 정예도 리스트 */
		 private List<int> halo;

		/** 부대에 파견된 액터 정보 */
		 private List<GC2GS_ActorInfo_Mail_Content_ver1> garrisonActors;

		/// <summary>
		/// Numbers start at zero and lists start empty, so a fresh instance serializes as 48 zero
		/// bytes followed by two zero counts, and ReadUnzipBuf can append to the lists without
		/// creating them.
		/// </summary>
		public GC2GS_ScoutResourcepoint_Success_Content_ver1(){
			targetX 					= 0;
			targetY 					= 0;
			targetVipLevel 				= 0;
			quantity 					= 0;
			power 						= 0L;
			ordnanceType 				= 0;
			ordnanceLvl 				= 0;
			skillType01 				= 0;
			skillTypeLvl01 				= 0;
			skillType02 				= 0;
			skillTypeLvl02 				= 0;
			halo 						= new List<int>();
			garrisonActors 				= new List<GC2GS_ActorInfo_Mail_Content_ver1>();

		}

		/// <summary>
		/// Main and sub order bytes that makeFullPackage writes in front of the body; both are 0,
		/// and ReadUnzipBuf never consumes them.
		/// </summary>
		public byte getMainOrder(){ return 0;}
		public byte getSubOrder(){ return 0;}

		public int getTargetX(){
			return targetX;
		}
		public void setTargetX(int _targetX){
			targetX = _targetX;
		}
		public int getTargetY(){
			return targetY;
		}
		public void setTargetY(int _targetY){
			targetY = _targetY;
		}
		public int getTargetVipLevel(){
			return targetVipLevel;
		}
		public void setTargetVipLevel(int _targetVipLevel){
			targetVipLevel = _targetVipLevel;
		}
		public int getQuantity(){
			return quantity;
		}
		public void setQuantity(int _quantity){
			quantity = _quantity;
		}
		public long getPower(){
			return power;
		}
		public void setPower(long _power){
			power = _power;
		}
		public int getOrdnanceType(){
			return ordnanceType;
		}
		public void setOrdnanceType(int _ordnanceType){
			ordnanceType = _ordnanceType;
		}
		public int getOrdnanceLvl(){
			return ordnanceLvl;
		}
		public void setOrdnanceLvl(int _ordnanceLvl){
			ordnanceLvl = _ordnanceLvl;
		}
		public int getSkillType01(){
			return skillType01;
		}
		public void setSkillType01(int _skillType01){
			skillType01 = _skillType01;
		}
		public int getSkillTypeLvl01(){
			return skillTypeLvl01;
		}
		public void setSkillTypeLvl01(int _skillTypeLvl01){
			skillTypeLvl01 = _skillTypeLvl01;
		}
		public int getSkillType02(){
			return skillType02;
		}
		public void setSkillType02(int _skillType02){
			skillType02 = _skillType02;
		}
		public int getSkillTypeLvl02(){
			return skillTypeLvl02;
		}
		public void setSkillTypeLvl02(int _skillTypeLvl02){
			skillTypeLvl02 = _skillTypeLvl02;
		}
		/// <summary>
		/// Returns the list held by this instance rather than a copy, so entries a caller adds
		/// through it are serialized by PutUnzipBuf and counted by GetBufSize.
		/// </summary>
		public List<int> getHalo() {
			return halo;
		}
		/// <summary>
		/// Appends in call order; PutUnzipBuf writes the halo values in this same order.
		/// </summary>
		public void addHalo(int _halo) {
			halo.Add(_halo);
		}

		/// <summary>
		/// Returns the live list; each entry is counted at a fixed 28 bytes by GetBufSize whatever
		/// it holds.
		/// </summary>
		public List<GC2GS_ActorInfo_Mail_Content_ver1> getGarrisonActors() {
			return garrisonActors;
		}
		public void addGarrisonActors(GC2GS_ActorInfo_Mail_Content_ver1 _garrisonActors) {
			garrisonActors.Add(_garrisonActors);
		}


		/// <summary>
		/// Body size without the order bytes. 48 covers the ten ints and one long (10*4 + 8). Each
		/// list adds a two-byte count, each halo value adds 4 bytes and each garrison actor adds a
		/// fixed 28. Example: 3 halo values and 2 actors give 48 + 2 + 12 + 2 + 56 = 120.
		/// </summary>
		public int GetBufSize (){
			int _bufSize = 48;
			_bufSize += 2 + halo.Count * 4;
			_bufSize += 2 + garrisonActors.Count * 28;
			return _bufSize;
		}

		/// <summary>
		/// The same sum plus the 2 order bytes, so the example above gives 122; makeFullPackage
		/// allocates the same figure as GetBufSize() + 2.
		/// </summary>
		public int GetFullPackBufSize (){
			int _bufSize = 50;
			_bufSize += 2 + halo.Count * 4;
			_bufSize += 2 + garrisonActors.Count * 28;
			return _bufSize;
		}

		/// <summary>
		/// Reads in exactly the order PutUnzipBuf writes, so changing either method alone shifts
		/// every field after the change. The lists are appended to and not cleared, so reading into
		/// an instance that already holds entries keeps the old ones in front of the new.
		/// </summary>
		public void ReadUnzipBuf (ALProtocolBuf _buf){
			targetX 			= _buf.getInt();
			targetY 			= _buf.getInt();
			targetVipLevel 	= _buf.getInt();
			quantity 		= _buf.getInt();
			power 			= _buf.getLong();
			ordnanceType 	= _buf.getInt();
			ordnanceLvl 	= _buf.getInt();
			skillType01  	= _buf.getInt();
			skillTypeLvl01 	= _buf.getInt();
			skillType02 	= _buf.getInt();
			skillTypeLvl02 	= _buf.getInt();
			// The halo count is a two-byte value; a count of zero or below leaves the loop unrun
			// and the list unchanged.
			short _size = _buf.getShort ();
			for (int _inx = 0; _inx < _size; _inx++) {
				int _temp = 0;
				_temp = _buf.getInt();
				halo.Add (_temp);
			}

			// Each actor reads its own fields from the same buffer in sequence, so the next actor
			// starts where the previous one stopped.
			short _size2 = _buf.getShort();
			for(int _inx = 0;_inx < _size2;_inx++){
				GC2GS_ActorInfo_Mail_Content_ver1 _temp = new GC2GS_ActorInfo_Mail_Content_ver1();
				_temp.ReadUnzipBuf(_buf);
				garrisonActors.Add(_temp);
			}
		}
		/// <summary>
		/// Writes the body with no order bytes: the eleven scalars in declaration order, then each
		/// list as a two-byte count followed by its entries.
		/// </summary>
		public void PutUnzipBuf (ALProtocolBuf _buf){	
			_buf.putInt(targetX);
			_buf.putInt(targetY);
			_buf.putInt(targetVipLevel);
			_buf.putInt(quantity);
			_buf.putLong(power);
			_buf.putInt(ordnanceType);
			_buf.putInt(ordnanceLvl);
			_buf.putInt(skillType01);
			_buf.putInt(skillTypeLvl01);
			_buf.putInt(skillType02);
			_buf.putInt(skillTypeLvl02);
			// The count is cast to short, so the reader gets the matching count only while the
			// list holds at most 32767 entries.
			_buf.putShort ((short)halo.Count);
			for (int _inx = 0; _inx < halo.Count; _inx++) {
				_buf.putInt (halo[_inx]);
			}
			_buf.putShort ((short)garrisonActors.Count);
			for (int _inx = 0; _inx < garrisonActors.Count; _inx++) {
				garrisonActors[_inx].PutUnzipBuf (_buf);
			}

		}

		/// <summary>
		/// Allocates GetBufSize() + 2 bytes, writes the main and sub order bytes, then the body,
		/// and returns the buffer's bytes.
		/// </summary>
		public byte[] makeFullPackage(){
			int size = GetBufSize() + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate(size);
			_buf.put(getMainOrder());
			_buf.put(getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		
		/// <summary>
		/// Writes the order bytes and the body into a buffer the caller supplies, so the caller
		/// must size it, for example with GetFullPackBufSize. A null buffer returns at once and
		/// nothing is written.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf){
			if( _recBuf == null ) return;		{
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());			
			PutUnzipBuf(_recBuf);	
			}
		}

		/// <summary>
		/// Body only, sized exactly by GetBufSize. This is the form ReadUnzipBuf expects, because
		/// it starts at targetX and reads no order bytes.
		/// </summary>
		public byte[] makePackage(){
			int size = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(size);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		
		/// <summary>
		/// Wraps the array in a new ALProtocolBuf and parses it as a body, so the array must begin
		/// at targetX and not with the two order bytes makeFullPackage writes.
		/// </summary>
		public void readPackage(byte[] _buf){
			ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_recBuf);
		}
		
		/// <summary>
		/// Parses the body from a buffer the caller already holds, for instance one already read
		/// past the two order bytes.
		/// </summary>
		public void readPackage(ALProtocolBuf _buf){
			ReadUnzipBuf(_buf);
			}

	};


	/** 
	 * ver1 버젼 정보 전달을 위한 제목 구조
	 */
	public class GC2GS_ScoutResourcepoint_Success_Title : _IALProtocolStructure{

		//자원 인덱스
		/** 자원인덱스 */
		private long resourceId;
		/** 자원타입 */
		private int resourceType;
		/** 정찰대상자 이름 */
		private string targetName;
		/** 정찰대상자 영지 Lv */
		private int targetLvl;
		/** 정찰대상자 소속 길드코드 */
		private string targetGuildCode;
		/** 정찰대상자 소속 길드 이름 */
		private string targetGuildName;

		/// <summary>
		/// The strings start empty rather than null, so a title whose string setters were never
		/// called still has non-null values to size and write.
		/// </summary>
		public GC2GS_ScoutResourcepoint_Success_Title(){
			resourceId 					= 0L;
			resourceType 				= 0;
			targetName 					= string.Empty;
			targetLvl 					= 0;
			targetGuildCode 			= string.Empty;
			targetGuildName 			= string.Empty;

		}

		/// <summary>
		/// Both order bytes are 0 and are written only by makeFullPackage.
		/// </summary>
		public byte getMainOrder(){ return 0;}
		public byte getSubOrder(){ return 0;}

		public long getResourceId(){
			return resourceId;
		}
		public void setResourceId(long _resourceId){
			resourceId = _resourceId;
		}
		public int getResourceType(){
			return resourceType;
		}
		public void setResourceType(int _resourceType){
			resourceType = _resourceType;
		}
		public string getTargetName(){
			return targetName;
		}
		public void setTargetName(string _targetName){
			targetName = _targetName;
		}
		public int getTargetLvl(){
			return targetLvl;
		}
		public void setTargetLvl(int _targetLvl){
			targetLvl = _targetLvl;
		}
		public string getTargetGuildCode(){
			return targetGuildCode;
		}
		public void setTargetGuildCode(string _targetGuildCode){
			targetGuildCode = _targetGuildCode;
		}
		public string getTargetGuildName(){
			return targetGuildName;
		}
		public void setTargetGuildName(string _targetGuildName){
			targetGuildName = _targetGuildName;
		}


		/// <summary>
		/// 16 covers the fixed fields (resourceId 8, resourceType 4, targetLvl 4). Each string adds
		/// whatever ALProtocolCommon.GetStringBufSize reports, which must match what putString
		/// writes, because makePackage allocates exactly this many bytes.
		/// </summary>
		public int GetBufSize (){
			
			int _bufSize = 16;
			_bufSize += ALProtocolCommon.GetStringBufSize(targetName);/*String*/
			_bufSize += ALProtocolCommon.GetStringBufSize(targetGuildCode);/*String*/
			_bufSize += ALProtocolCommon.GetStringBufSize(targetGuildName);/*String*/
			
			return _bufSize;

		}

		/// <summary>
		/// GetBufSize plus the 2 order bytes.
		/// </summary>
		public int GetFullPackBufSize (){
			
			int _bufSize = 18;
			_bufSize += ALProtocolCommon.GetStringBufSize(targetName);/*String*/
			_bufSize += ALProtocolCommon.GetStringBufSize(targetGuildCode);/*String*/
			_bufSize += ALProtocolCommon.GetStringBufSize(targetGuildName);/*String*/
			
			return _bufSize;
			
		}

		/// <summary>
		/// The order is long, int, string, int, string, string, mirroring PutUnzipBuf. targetLvl
		/// sits between strings, so where it is found depends on how long targetName's encoding is.
		/// </summary>
		public void ReadUnzipBuf (ALProtocolBuf _buf){
			resourceId 		= _buf.getLong();
			resourceType 	= _buf.getInt();
			targetName 	= _buf.getString();
			targetLvl 	= _buf.getInt();
			targetGuildCode 	= _buf.getString();
			targetGuildName 	= _buf.getString();
		}
		/// <summary>
		/// Must keep the field order of ReadUnzipBuf; the strings are written with putString, the
		/// same call the size calculation assumes.
		/// </summary>
		public void PutUnzipBuf (ALProtocolBuf _buf){	
			_buf.putLong(resourceId);
			_buf.putInt(resourceType);
			_buf.putString(targetName);
			_buf.putInt(targetLvl);
			_buf.putString(targetGuildCode);
			_buf.putString(targetGuildName);

		}

		/// <summary>
		/// Header plus body, allocated as GetBufSize() + 2, which equals GetFullPackBufSize.
		/// </summary>
		public byte[] makeFullPackage(){
			int size = GetBufSize() + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate(size);
			_buf.put(getMainOrder());
			_buf.put(getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		
		/// <summary>
		/// A null buffer returns at once and nothing is written; otherwise the order bytes and the
		/// body go into the caller's buffer, which must have room for GetFullPackBufSize bytes.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf){
			if( _recBuf == null ) return;		{
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());			
			PutUnzipBuf(_recBuf);	
			}
		}

		/// <summary>
		/// Body only, the form both readPackage overloads parse.
		/// </summary>
		public byte[] makePackage(){
			int size = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(size);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		
		/// <summary>
		/// The array must start with resourceId, because ReadUnzipBuf reads no order bytes.
		/// </summary>
		public void readPackage(byte[] _buf){
			ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_recBuf);
		}
		
		public void readPackage(ALProtocolBuf _buf){
			ReadUnzipBuf(_buf);
			}

	};


	/** 
	 * 정찰당하는 자원지점정보
	 */
	public class GC2GS_ScoutResourcepointBeSpied_Title : _IALProtocolStructure{

		/** 자원인덱스 */
		private long resourceId;
		/** 자원타입 */
		private int resourceType;
		/** 정찰대상자 영지 X좌표 */
		private int targetX;
		/** 정찰대상자 영지 Y좌표 */
		private int targetY;
		/** 정찰당한 시간 */
		private int beSpiedTime;
		/** 정찰대상자 UID */
		private long uid;

		/** 정찰대상자 유저이름 */
		private string name;
		/** 정찰대상자 아이콘 인덱스 */
		private int icon;
		/** 정찰대상자 길드코드 */
		private string guildCode;

		/// <summary>
		/// Numbers start at zero and strings start empty, so an unfilled record still has values to
		/// size and serialize.
		/// </summary>
		public GC2GS_ScoutResourcepointBeSpied_Title(){
			resourceId 				= 0L;
			resourceType 			= 0;
			targetX 				= 0;
			targetY 				= 0;
			beSpiedTime 			= 0;
			uid 					= 0L;
			name 					= string.Empty;
			icon 					= 0;
			guildCode 				= string.Empty;
			
		}

		/// <summary>
		/// Order bytes, both 0, written only in front of a full package.
		/// </summary>
		public byte getMainOrder(){ return 0;}
		public byte getSubOrder(){ return 0;}

		public long getResourceId(){
			return resourceId;
		}
		public void setResourceId(long _resourceId){
			resourceId = _resourceId;
		}
		public int getResourceType(){
			return resourceType;
		}
		public void setResourceType(int _resourceType){
			resourceType = _resourceType;
		}
		public int getTargetX(){
			return targetX;
		}
		public void setTargetX(int _targetX){
			targetX = _targetX;
		}
		public int getTargetY(){
			return targetY;
		}
		public void setTargetY(int _targetY){
			targetY = _targetY;
		}
		public int getBeSpiedTime(){
			return beSpiedTime;
		}
		public void setBeSpiedTime(int _beSpiedTime){
			beSpiedTime = _beSpiedTime;
		}
		public long getUid(){
			return uid;
		}
		public void setUid(long _uid){
			uid = _uid;
		}

		public string getName(){
			return name;
		}
		public void setName(string _name){
			name = _name;
		}
		public int getIcon(){
			return icon;
		}
		public void setIcon(int _icon){
			icon = _icon;
		}
		public string getGuildCode(){
			return guildCode;
		}
		public void setGuildCode(string _guildCode){
			guildCode = _guildCode;
		}


		/// <summary>
		/// 36 = resourceId 8 + resourceType 4 + targetX 4 + targetY 4 + beSpiedTime 4 + uid 8 +
		/// icon 4; name and guildCode add their string sizes on top.
		/// </summary>
		public int GetBufSize (){
			
			int _bufSize = 36;
			_bufSize += ALProtocolCommon.GetStringBufSize(name);/*String*/
			_bufSize += ALProtocolCommon.GetStringBufSize(guildCode);/*String*/
			
			return _bufSize;

		}

		/// <summary>
		/// 38 is the 36 fixed bytes plus the 2 order bytes; the string sizes are added the same way
		/// as in GetBufSize.
		/// </summary>
		public int GetFullPackBufSize (){
			
			int _bufSize = 38;
			_bufSize += ALProtocolCommon.GetStringBufSize(name);/*String*/
			_bufSize += ALProtocolCommon.GetStringBufSize(guildCode);/*String*/
			
			return _bufSize;
			
		}

		/// <summary>
		/// icon sits between the two strings, so its position depends on the encoded length of
		/// name. Keep this order identical to PutUnzipBuf.
		/// </summary>
		public void ReadUnzipBuf (ALProtocolBuf _buf){
			resourceId 		= _buf.getLong();
			resourceType 	= _buf.getInt();
			targetX 		= _buf.getInt();
			targetY 		= _buf.getInt();
			beSpiedTime 	= _buf.getInt();
			uid 			= _buf.getLong();
			name 		= _buf.getString();
			icon 		= _buf.getInt();
			guildCode 		= _buf.getString();
		}
		/// <summary>
		/// Writes the seven fixed fields and two strings in the order ReadUnzipBuf expects, with no
		/// count or length of its own.
		/// </summary>
		public void PutUnzipBuf (ALProtocolBuf _buf){	
			_buf.putLong(resourceId);
			_buf.putInt(resourceType);
			_buf.putInt(targetX);
			_buf.putInt(targetY);
			_buf.putInt(beSpiedTime);
			_buf.putLong(uid);
			_buf.putString(name);
			_buf.putInt(icon);
			_buf.putString(guildCode);

		}

		/// <summary>
		/// Allocates GetBufSize() + 2 bytes, then writes the order bytes and the body.
		/// </summary>
		public byte[] makeFullPackage(){
			int size = GetBufSize() + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate(size);
			_buf.put(getMainOrder());
			_buf.put(getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		
		/// <summary>
		/// Does nothing for a null buffer; the caller owns the buffer and its capacity.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf){
			if( _recBuf == null ) return;		{
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());			
			PutUnzipBuf(_recBuf);	
			}
		}

		/// <summary>
		/// Body without order bytes, matching what readPackage parses.
		/// </summary>
		public byte[] makePackage(){
			int size = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(size);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		
		public void readPackage(byte[] _buf){
			ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_recBuf);
		}
		
		public void readPackage(ALProtocolBuf _buf){
			ReadUnzipBuf(_buf);
			}

	}

	/** 
	 * 정찰 실패 Content
	 */
	public class GC2GS_ScoutTerritory_Shield_Fail_Content : _IALProtocolStructure{

		/** 정찰대상자 영지 X좌표 */
		private int targetX;
		/** 정찰대상자 영지 Y좌표 */
		private int targetY;

		/// <summary>
		/// Both coordinates start at 0, so an unset instance serializes as eight zero bytes.
		/// </summary>
		public GC2GS_ScoutTerritory_Shield_Fail_Content(){
			targetX 				= 0;
			targetY 				= 0;
			
		}

		public byte getMainOrder(){ return 0;}
		public byte getSubOrder(){ return 0;}

		public int getTargetX(){
			return targetX;
		}
		public void setTargetX(int _targetX){
			targetX = _targetX;
		}
		public int getTargetY(){
			return targetY;
		}
		public void setTargetY(int _targetY){
			targetY = _targetY;
		}


		/// <summary>
		/// Two ints with no variable part, so the body is 8 bytes and a full package is 10 for
		/// every instance.
		/// </summary>
		public int GetBufSize (){
			
			int _bufSize = 8;
			
			return _bufSize;

		}

		public int GetFullPackBufSize (){
			
			int _bufSize = 10;
			
			return _bufSize;
			
		}

		/// <summary>
		/// Reads targetX and then targetY, the same order PutUnzipBuf writes them.
		/// </summary>
		public void ReadUnzipBuf (ALProtocolBuf _buf){
			targetX 		= _buf.getInt();
			targetY 		= _buf.getInt();
		}
		public void PutUnzipBuf (ALProtocolBuf _buf){	
			_buf.putInt(targetX);
			_buf.putInt(targetY);

		}

		/// <summary>
		/// Produces exactly 10 bytes: two order bytes and the two coordinates.
		/// </summary>
		public byte[] makeFullPackage(){
			int size = GetBufSize() + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate(size);
			_buf.put(getMainOrder());
			_buf.put(getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		
		/// <summary>
		/// A null buffer returns at once without writing.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf){
			if( _recBuf == null ) return;		{
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());			
			PutUnzipBuf(_recBuf);	
			}
		}

		/// <summary>
		/// Returns the 8-byte body alone.
		/// </summary>
		public byte[] makePackage(){
			int size = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(size);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		
		/// <summary>
		/// Expects the 8-byte body without order bytes.
		/// </summary>
		public void readPackage(byte[] _buf){
			ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_recBuf);
		}
		
		public void readPackage(ALProtocolBuf _buf){
			ReadUnzipBuf(_buf);
			}

	}


	/** 
	 * 정찰 실패 Title
	 */
	public class GC2GS_ScoutTerritory_Shield_Fail_Title : _IALProtocolStructure{

		/** 정찰대상자 이름 */
		private string targetName;
		/** 정찰대상자 영지 Lv */
		private int targetLvl;
		/** 정찰대상자 소속 길드코드 */
		private string targetGuildCode;
		/** 정찰대상자 소속 길드 이름 */
		private string targetGuildName;

		/// <summary>
		/// The strings start empty rather than null, so sizing and writing an unfilled title still
		/// has non-null values to work with.
		/// </summary>
		public GC2GS_ScoutTerritory_Shield_Fail_Title(){
			targetName 					= string.Empty;
			targetLvl 					= 0;
			targetGuildCode 			= string.Empty;
			targetGuildName 			= string.Empty;
			
		}

		public byte getMainOrder(){ return 0;}
		public byte getSubOrder(){ return 0;}

		public string getTargetName(){
			return targetName;
		}
		public void setTargetName(string _targetName){
			targetName = _targetName;
		}
		public int getTargetLvl(){
			return targetLvl;
		}
		public void setTargetLvl(int _targetLvl){
			targetLvl = _targetLvl;
		}
		public string getTargetGuildCode(){
			return targetGuildCode;
		}
		public void setTargetGuildCode(string _targetGuildCode){
			targetGuildCode = _targetGuildCode;
		}
		public string getTargetGuildName(){
			return targetGuildName;
		}
		public void setTargetGuildName(string _targetGuildName){
			targetGuildName = _targetGuildName;
		}


		/// <summary>
		/// 4 is targetLvl alone; the three strings supply the rest through GetStringBufSize.
		/// </summary>
		public int GetBufSize (){
			
			int _bufSize = 4;
			_bufSize += ALProtocolCommon.GetStringBufSize(targetName);/*String*/
			_bufSize += ALProtocolCommon.GetStringBufSize(targetGuildCode);/*String*/
			_bufSize += ALProtocolCommon.GetStringBufSize(targetGuildName);/*String*/
			
			return _bufSize;

		}

		/// <summary>
		/// GetBufSize plus the 2 order bytes.
		/// </summary>
		public int GetFullPackBufSize (){
			
			int _bufSize = 6;
			_bufSize += ALProtocolCommon.GetStringBufSize(targetName);/*String*/
			_bufSize += ALProtocolCommon.GetStringBufSize(targetGuildCode);/*String*/
			_bufSize += ALProtocolCommon.GetStringBufSize(targetGuildName);/*String*/
			
			return _bufSize;
			
		}

		/// <summary>
		/// targetLvl is read between the name and the two guild strings, so all four reads must
		/// keep PutUnzipBuf's order.
		/// </summary>
		public void ReadUnzipBuf (ALProtocolBuf _buf){
			targetName 	= _buf.getString();
			targetLvl 	= _buf.getInt();
			targetGuildCode 	= _buf.getString();
			targetGuildName 	= _buf.getString();
		}
		public void PutUnzipBuf (ALProtocolBuf _buf){	
			_buf.putString(targetName);
			_buf.putInt(targetLvl);
			_buf.putString(targetGuildCode);
			_buf.putString(targetGuildName);

		}

		/// <summary>
		/// Allocates GetBufSize() + 2 bytes, then writes the two order bytes and the body.
		/// </summary>
		public byte[] makeFullPackage(){
			int size = GetBufSize() + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate(size);
			_buf.put(getMainOrder());
			_buf.put(getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		
		/// <summary>
		/// A null buffer returns at once without writing.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf){
			if( _recBuf == null ) return;		{
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());			
			PutUnzipBuf(_recBuf);	
			}
		}

		/// <summary>
		/// Body only, sized exactly by GetBufSize.
		/// </summary>
		public byte[] makePackage(){
			int size = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(size);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		
		/// <summary>
		/// The array must start with targetName's encoding, not with order bytes.
		/// </summary>
		public void readPackage(byte[] _buf){
			ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_recBuf);
		}
		
		public void readPackage(ALProtocolBuf _buf){
			ReadUnzipBuf(_buf);
			}

	}

	/** 
	 * ver1 버젼의 정보 전달을 위한 기본 컨텐츠 구조
	 */
	public class GC2GS_ScoutTerritory_Success_Content : _IALProtocolStructure{

		/** 정찰대상자 영지 X좌표 */
		private int targetX;
		/** 정찰대상자 영지 Y좌표 */
		private int targetY;
		/** 목표 영지 VIP 레벨 */
		private int targetVipLevel;
		
		/** 곡물보유량 */
		private int grainQuantity;
		/** 목재보유량 */
		private int woodQuantity;
		/** 석재보유량 */
		private int stoneQuantity;
		/** 철보유량 */
		private int ironQuantity;

		/** 전투력 */
		private long power;
		/** 운영하고 있는 부대 종류 */
		private int ordnanceType;
		/** 운영하고 있는 부대 레벨 */
		private int ordnanceLvl;
		/** 부대에 돌아가는 스킬타입01 */
		private int skillType01;
		/** 부대에 돌아가는 스킬타입01 레벨 */
		private int skillTypeLvl01;
		/** 부대에 돌아가는 스킬타입02 */
		private int skillType02;
		/** 부대에 돌아가는 스킬타입02 레벨 */
		private int skillTypeLvl02;


		/// <summary>
		/// Integers written after the skill fields as a two-byte count followed by 4 bytes per
		/// value.
		/// </summary>
		private List<int> halo;

		/** 부대에 파견된 액터 정보 */
		private List<GC2GS_ActorInfo_Mail_Content> garrisonActors;
		

		/// <summary>
		/// Nested team records whose sizes can vary, so GetBufSize asks each one for its own size
		/// instead of using a fixed width.
		/// </summary>
		private List<GC2GS_HelpGarrisonTeam_Content> helpGarrisonTeam;

		/// <summary>
		/// All numbers start at zero and all three lists start empty, so a fresh instance has a
		/// 66-byte body: 60 fixed bytes plus three zero counts.
		/// </summary>
		public GC2GS_ScoutTerritory_Success_Content(){
			targetX 					= 0;
			targetY 					= 0;
			targetVipLevel 				= 0;
			
			grainQuantity 				= 0;
			woodQuantity 				= 0;
			stoneQuantity 				= 0;
			ironQuantity 				= 0;

			power 						= 0L;
			ordnanceType 				= 0;
			ordnanceLvl 				= 0;
			skillType01 				= 0;
			skillTypeLvl01 				= 0;
			skillType02 				= 0;
			skillTypeLvl02 				= 0;
			halo 						= new List<int>();
			garrisonActors 				= new List<GC2GS_ActorInfo_Mail_Content>();

			helpGarrisonTeam 			= new List<GC2GS_HelpGarrisonTeam_Content>();
		}

		/// <summary>
		/// Order bytes, both 0, written only by makeFullPackage.
		/// </summary>
		public byte getMainOrder(){ return 0;}
		public byte getSubOrder(){ return 0;}

		public int getTargetX(){
			return targetX;
		}
		public void setTargetX(int _targetX){
			targetX = _targetX;
		}
		public int getTargetY(){
			return targetY;
		}
		public void setTargetY(int _targetY){
			targetY = _targetY;
		}
		public int getTargetVipLevel(){
			return targetVipLevel;
		}
		public void setTargetVipLevel(int _targetVipLevel){
			targetVipLevel = _targetVipLevel;
		}

		public int getGrainQuantity(){
			return grainQuantity;
		}
		public void setGrainQuantity(int _grainQuantity){
			grainQuantity = _grainQuantity;
		}
		public int getWoodQuantity(){
			return woodQuantity;
		}
		public void setWoodQuantity(int _woodQuantity){
			woodQuantity = _woodQuantity;
		}
		public int getStoneQuantity(){
			return stoneQuantity;
		}
		public void setStoneQuantity(int _stoneQuantity){
			stoneQuantity = _stoneQuantity;
		}
		public int getIronQuantity(){
			return ironQuantity;
		}
		public void setIronQuantity(int _ironQuantity){
			ironQuantity = _ironQuantity;
		}

		public long getPower(){
			return power;
		}
		public void setPower(long _power){
			power = _power;
		}
		public int getOrdnanceType(){
			return ordnanceType;
		}
		public void setOrdnanceType(int _ordnanceType){
			ordnanceType = _ordnanceType;
		}
		public int getOrdnanceLvl(){
			return ordnanceLvl;
		}
		public void setOrdnanceLvl(int _ordnanceLvl){
			ordnanceLvl = _ordnanceLvl;
		}
		public int getSkillType01(){
			return skillType01;
		}
		public void setSkillType01(int _skillType01){
			skillType01 = _skillType01;
		}
		public int getSkillTypeLvl01(){
			return skillTypeLvl01;
		}
		public void setSkillTypeLvl01(int _skillTypeLvl01){
			skillTypeLvl01 = _skillTypeLvl01;
		}
		public int getSkillType02(){
			return skillType02;
		}
		public void setSkillType02(int _skillType02){
			skillType02 = _skillType02;
		}
		public int getSkillTypeLvl02(){
			return skillTypeLvl02;
		}
		public void setSkillTypeLvl02(int _skillTypeLvl02){
			skillTypeLvl02 = _skillTypeLvl02;
		}

		public List<int> getHalo() {
			return halo;
		}
		public void addHalo(int _halo) {
			halo.Add(_halo);
		}

		/// <summary>
		/// Returns the live list. This actor type is counted at 24 bytes per entry, unlike the 28
		/// used by the ver1 content above.
		/// </summary>
		public List<GC2GS_ActorInfo_Mail_Content> getGarrisonActors() {
			return garrisonActors;
		}
		public void addGarrisonActors(GC2GS_ActorInfo_Mail_Content _garrisonActors) {
			garrisonActors.Add(_garrisonActors);
		}

		/// <summary>
		/// Returns the live list; entries added here are sized by calling their own GetBufSize.
		/// </summary>
		public List<GC2GS_HelpGarrisonTeam_Content> getHelpGarrisonTeam() {
			return helpGarrisonTeam;
		}
		public void addHelpGarrisonTeam(GC2GS_HelpGarrisonTeam_Content _helpGarrisonTeam) {
			helpGarrisonTeam.Add(_helpGarrisonTeam);
		}


		/// <summary>
		/// 60 covers thirteen ints and one long (13*4 + 8). halo adds 2 + 4 per value, the actors
		/// add 2 + 24 each, and the team list adds its 2-byte count plus each team's GetBufSize.
		/// Example: 2 halo values, 1 actor and teams of 10 and 14 bytes give 60 + 10 + 26 + 2 + 24
		/// = 122.
		/// </summary>
		public int GetBufSize (){
			int _bufSize = 60;
			_bufSize += 2 + halo.Count * 4;
			_bufSize += 2 + garrisonActors.Count * 24;
			_bufSize += 2;//for arrayI2;
			for(int _inx=0;_inx < helpGarrisonTeam.Count;_inx++){
						_bufSize += helpGarrisonTeam[_inx].GetBufSize();
			}
			return _bufSize;
		}

		/// <summary>
		/// The same total plus the 2 order bytes (124 in the example above); each team is still
		/// measured with its body-only GetBufSize.
		/// </summary>
		public int GetFullPackBufSize (){
			int _bufSize = 62;
			_bufSize += 2 + halo.Count * 4;
			_bufSize += 2 + garrisonActors.Count * 24;
			_bufSize += 2;//for arrayI2;
			for(int _inx=0;_inx < helpGarrisonTeam.Count;_inx++){
						_bufSize += helpGarrisonTeam[_inx].GetBufSize();
			}
			return _bufSize;
		}

		/// <summary>
		/// After the fixed fields come three counted lists in the order halo, garrison actors, help
		/// teams. Each list is appended to and not cleared, so reuse keeps earlier entries.
		/// </summary>
		public void ReadUnzipBuf (ALProtocolBuf _buf){
			targetX 			= _buf.getInt();
			targetY 			= _buf.getInt();
			targetVipLevel 	= _buf.getInt();
			
			grainQuantity 	= _buf.getInt();
			woodQuantity 	= _buf.getInt();
			stoneQuantity 	= _buf.getInt();
			ironQuantity 	= _buf.getInt();

			power 			= _buf.getLong();
			ordnanceType 	= _buf.getInt();
			ordnanceLvl 	= _buf.getInt();
			skillType01  	= _buf.getInt();
			skillTypeLvl01 	= _buf.getInt();
			skillType02 	= _buf.getInt();
			skillTypeLvl02 	= _buf.getInt();
			short _size = _buf.getShort ();
			for (int _inx = 0; _inx < _size; _inx++) {
				int _temp = 0;
				_temp = _buf.getInt();
				halo.Add (_temp);
			}



			// Each actor reads its own fields in sequence from the shared buffer.
			short _size2 = _buf.getShort();
			for(int _inx = 0;_inx < _size2;_inx++){
				GC2GS_ActorInfo_Mail_Content _temp = new GC2GS_ActorInfo_Mail_Content();
				_temp.ReadUnzipBuf(_buf);
				garrisonActors.Add(_temp);
			}

			// Each team reads its own, possibly variable-length, fields before the next one
			// starts, so a mismatch inside one team shifts all the teams after it.
			short _size3 = _buf.getShort();
			for(int _inx = 0;_inx < _size3;_inx++){
				GC2GS_HelpGarrisonTeam_Content _temp = new GC2GS_HelpGarrisonTeam_Content();
				_temp.ReadUnzipBuf(_buf);
				helpGarrisonTeam.Add(_temp);
			}
		}
		/// <summary>
		/// Mirrors ReadUnzipBuf field by field: the thirteen ints and the long, then each list as a
		/// short count and its entries.
		/// </summary>
		public void PutUnzipBuf (ALProtocolBuf _buf){	
			_buf.putInt(targetX);
			_buf.putInt(targetY);
			_buf.putInt(targetVipLevel);

			_buf.putInt(grainQuantity);
			_buf.putInt(woodQuantity);
			_buf.putInt(stoneQuantity);
			_buf.putInt(ironQuantity);

			_buf.putLong(power);
			_buf.putInt(ordnanceType);
			_buf.putInt(ordnanceLvl);
			_buf.putInt(skillType01);
			_buf.putInt(skillTypeLvl01);
			_buf.putInt(skillType02);
			_buf.putInt(skillTypeLvl02);
			_buf.putShort ((short)halo.Count);
			for (int _inx = 0; _inx < halo.Count; _inx++) {
				_buf.putInt (halo[_inx]);
			}
			_buf.putShort ((short)garrisonActors.Count);
			for (int _inx = 0; _inx < garrisonActors.Count; _inx++) {
				garrisonActors[_inx].PutUnzipBuf (_buf);
			}
			// As with the other lists, the count is cast to short, so the reader gets the matching
			// count only while the list holds at most 32767 teams.
			_buf.putShort((short)helpGarrisonTeam.Count);
			for(int _inx=0;_inx < helpGarrisonTeam.Count;_inx++){
						helpGarrisonTeam[_inx].PutUnzipBuf(_buf);
			}
		}

		/// <summary>
		/// Allocates GetBufSize() + 2 bytes, writes the order bytes, then the body including every
		/// nested team.
		/// </summary>
		public byte[] makeFullPackage(){
			int size = GetBufSize() + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate(size);
			_buf.put(getMainOrder());
			_buf.put(getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		
		/// <summary>
		/// A null buffer returns at once; otherwise the caller's buffer must have room for
		/// GetFullPackBufSize bytes.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf){
			if( _recBuf == null ) return;		{
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());			
			PutUnzipBuf(_recBuf);	
			}
		}

		/// <summary>
		/// Body only, sized by GetBufSize, the form readPackage parses.
		/// </summary>
		public byte[] makePackage(){
			int size = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(size);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		
		/// <summary>
		/// Parses the array as a body starting at targetX, with no order bytes in front.
		/// </summary>
		public void readPackage(byte[] _buf){
			ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_recBuf);
		}
		
		/// <summary>
		/// Parses the body from a buffer the caller already holds, for instance one already read
		/// past the order bytes.
		/// </summary>
		public void readPackage(ALProtocolBuf _buf){
			ReadUnzipBuf(_buf);
			}

	};



}
