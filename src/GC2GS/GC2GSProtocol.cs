/*
 * Defines game-message structures that each turn a fixed sequence of fields into bytes in an
 * ALProtocolBuf and read the same sequence back. Every type follows one pattern. GetBufSize adds
 * up the body bytes, PutUnzipBuf writes the fields in a fixed order, and ReadUnzipBuf reads them
 * back in that same order. The makePackage and makeFullPackage helpers allocate a buffer of the
 * computed size and fill it, and the full form puts the two order bytes from getMainOrder and
 * getSubOrder in front of the body. Lists go out as a short count followed by their elements, and
 * GC2GS_TeamDetailedInfo hands each nested GC2GS_TeamActorInfo to that type's own read and write
 * methods.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;
using UnityEngine;

namespace GC2GS {
	
		/// <summary>
		/// Team snapshot that holds a nested actor list and an int halo list next to its scalar
		/// settings. Its wire body is 29 fixed bytes plus two counted lists.
		/// </summary>
		public class GC2GS_TeamDetailedInfo : _IALProtocolStructure {
			private int type ;
			private int eventId ;
			/// <summary>
			/// ReadUnzipBuf and addActorList fill this list. getActorList returns the live list, so
			/// a caller that changes it also changes what PutUnzipBuf writes later.
			/// </summary>
			private List<GC2GS_TeamActorInfo> actorList;
			private int ordnanceType ;
			private bool auto ;
			private int skillOne ;
			private int skillTwo ;
			private List<int> halos;
			private long power ;
		
			/// <summary>
			/// Both lists start empty instead of null, so GetBufSize and PutUnzipBuf can read Count
			/// on a fresh instance.
			/// </summary>
			public GC2GS_TeamDetailedInfo() {
				type = 0;
				eventId = 0;
				actorList = new List<GC2GS_TeamActorInfo>();
				ordnanceType = 0;
				auto = false;
				skillOne = 0;
				skillTwo = 0;
				halos = new List<int>();
				power = 0;
			}
		
			/// <summary>
			/// Both order bytes are zero for this type. makeFullPackage writes them as the two-byte
			/// header in front of the body.
			/// </summary>
			public byte getMainOrder() {
				return (byte)0;
			}
		
			public byte getSubOrder() {
				return (byte)0;
			}
		
			public int getType() {
				return type;
			}
		
			public void setType(int _type) {
				type = _type;
			}
		
			public int getEventId() {
				return eventId;
			}
		
			public void setEventId(int _eventId) {
				eventId = _eventId;
			}
		
			public List<GC2GS_TeamActorInfo> getActorList() {
				return actorList;
			}
		
			/// <summary>
			/// Adds one entry to the list. No setter replaces the whole list, so it is filled only
			/// through this method, through ReadUnzipBuf, or by changing the list returned from
			/// getActorList.
			/// </summary>
			public void addActorList(GC2GS_TeamActorInfo _actorList) {
		actorList.Add(_actorList);
			}
		
			public int getOrdnanceType() {
				return ordnanceType;
			}
		
			public void setOrdnanceType(int _ordnanceType) {
				ordnanceType = _ordnanceType;
			}
		
			public bool getAuto() {
				return auto;
			}
		
			public void setAuto(bool _auto) {
				auto = _auto;
			}
		
			public int getSkillOne() {
				return skillOne;
			}
		
			public void setSkillOne(int _skillOne) {
				skillOne = _skillOne;
			}
		
			public int getSkillTwo() {
				return skillTwo;
			}
		
			public void setSkillTwo(int _skillTwo) {
				skillTwo = _skillTwo;
			}
		
			public List<int> getHalos() {
				return halos;
			}
		
			public void addHalos(int _halos) {
		halos.Add(_halos);
			}
		
			public long getPower() {
				return power;
			}
		
			public void setPower(long _power) {
				power = _power;
			}
		
			public int GetBufSize(){
				// The 29 fixed bytes are five ints (type, eventId, ordnanceType, skillOne,
				// skillTwo) at 4 bytes each, one byte for auto and 8 bytes for power: 20 + 1 + 8.
				int _retBufSize = 29;
				// Each list adds a 2-byte count. Each actor entry is counted as 20 bytes, which
				// must match what GC2GS_TeamActorInfo.PutUnzipBuf writes. For example, 3 actors
				// and 2 halos give 29 + 2 + 60 + 2 + 8 = 101.
				_retBufSize += 2 + actorList.Count * 20;
				_retBufSize += 2 + halos.Count * 4;
				return _retBufSize;
			}

			public int GetFullPackBufSize(){
				// Gives the same total as GetBufSize plus the 2 order bytes, so the 101-byte
				// example becomes 103.
				int _retBufSize = 31;
				_retBufSize += 2 + actorList.Count * 20;
				_retBufSize += 2 + halos.Count * 4;
				return _retBufSize;
			}

			public void ReadUnzipBuf(ALProtocolBuf _buf)
			{
				// The read order must match PutUnzipBuf exactly. If one field shifts, every read
				// after it lands at the wrong offset.
				type = _buf.getInt();
				eventId = _buf.getInt();
				// The count is a signed short, and a negative value makes the loop run zero times.
				// Items are added to the end of the list, so reading into an instance that already
				// holds data keeps its earlier entries.
				short actorList_ArraySize = _buf.getShort();
				for (int actorList_ArrayIndex = 0; actorList_ArrayIndex < actorList_ArraySize; actorList_ArrayIndex++) {
					GC2GS_TeamActorInfo actorList_item;
					// Each actor reads its own bytes from the shared buffer and leaves it ready at
					// the field that follows.
					actorList_item = new GC2GS_TeamActorInfo();
					actorList_item.ReadUnzipBuf(_buf);
					actorList.Add(actorList_item);
				}
				ordnanceType = _buf.getInt();
				// Any non-zero byte reads as true. PutUnzipBuf only writes 1 or 0.
				auto = (_buf.get() != 0);
				skillOne = _buf.getInt();
				skillTwo = _buf.getInt();
				// The halo count comes after the four scalars that follow the actor list, so its
				// offset depends on how many actors were read.
				short halos_ArraySize = _buf.getShort();
				for (int halos_ArrayIndex = 0; halos_ArrayIndex < halos_ArraySize; halos_ArrayIndex++) {
					int halos_item = 0;
					halos_item = _buf.getInt();
					halos.Add(halos_item);
				}
				power = _buf.getLong();
			}
		
			public void PutUnzipBuf(ALProtocolBuf _buf) {
				_buf.putInt(type);
				_buf.putInt(eventId);
				// The count is cast to short, so it has to fit in a short for the reader to get it
				// back. It goes out before the elements because the reader runs its loop from that
				// number.
				_buf.putShort((short)actorList.Count);
				for (int actorList_ArrayIndex = 0; actorList_ArrayIndex < actorList.Count; actorList_ArrayIndex++) {
					actorList[actorList_ArrayIndex].PutUnzipBuf(_buf);
				}
				_buf.putInt(ordnanceType);
				// A bool takes one byte on the wire, which matches the single byte counted in
				// GetBufSize.
				_buf.put(auto ? (byte)1 : (byte)0);
				_buf.putInt(skillOne);
				_buf.putInt(skillTwo);
				_buf.putShort((short)halos.Count);
				for (int halos_ArrayIndex = 0; halos_ArrayIndex < halos.Count; halos_ArrayIndex++) {
					_buf.putInt(halos[halos_ArrayIndex]);
				}
				// power is written last, after the halo elements, as the reader expects.
				_buf.putLong(power);
			}
		
			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public byte[] makeFullPackage() {
				// The two extra bytes hold the order header, so this size equals
				// GetFullPackBufSize.
				int _bufSize = this.GetBufSize() + 2;
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				_buf.put(this.getMainOrder());
				_buf.put(this.getSubOrder());
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public void makeFullPackage(ALProtocolBuf _recBuf){
				// A null target is skipped without writing anything and without signalling an
				// error.
				if(_recBuf == null){
					return ;
				}
				// The caller's buffer gets the header and then the body. A buffer sized with
				// GetFullPackBufSize holds both.
				_recBuf.put(this.getMainOrder());
				_recBuf.put(this.getSubOrder());
				this.PutUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 将数据包体组合
			 */
			public byte[] makePackage() {
				// Writes the body only, with no order header. readPackage is the matching reader
				// and also expects no header.
				int _bufSize = this.GetBufSize();
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(byte[] _buf) {
				// The array must start at the first body field. Output from makeFullPackage would
				// have its two order bytes read as part of type.
				ALProtocolBuf _recBuf = new ALProtocolBuf( (byte[]) _buf);
				this.ReadUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(ALProtocolBuf _buf) {
				// Reads from the caller's buffer as it stands, so this structure can be decoded
				// from inside a larger message, just as the nested actors are.
				this.ReadUnzipBuf(_buf);
			}
		
		}

		/// <summary>
		/// Pairs a team id with a long fight power. The body is always 12 bytes and has no variable
		/// parts.
		/// </summary>
		public class GC2GS_TeamFightPowerInfo : _IALProtocolStructure {
			private int teamId ;
			private long fightPower ;

			public GC2GS_TeamFightPowerInfo() {
				teamId = 0;
				fightPower = 0;
			}

			public byte getMainOrder() {
				return (byte)0;
			}

			public byte getSubOrder() {
				return (byte)0;
			}

			public int getTeamId() {
				return teamId;
			}

			public void setTeamId(int _teamId) {
				teamId = _teamId;
			}

			public long getFightPower() {
				return fightPower;
			}

			public void setFightPower(long _fightPower) {
				fightPower = _fightPower;
			}

			public int GetBufSize(){
				// teamId takes 4 bytes and fightPower takes 8.
				int _retBufSize = 12;
				return _retBufSize;
			}

			public int GetFullPackBufSize(){
				// The 12-byte body plus the 2 order bytes.
				int _retBufSize = 14;
				return _retBufSize;
			}

			public void ReadUnzipBuf(ALProtocolBuf _buf)
			{
				// teamId is read before fightPower, in the same order PutUnzipBuf writes them.
				teamId = _buf.getInt();
				fightPower = _buf.getLong();
			}

			public void PutUnzipBuf(ALProtocolBuf _buf) {
				_buf.putInt(teamId);
				_buf.putLong(fightPower);
			}

			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public byte[] makeFullPackage() {
				// Allocates 14 bytes, and the header and body fill them exactly.
				int _bufSize = this.GetBufSize() + 2;
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				_buf.put(this.getMainOrder());
				_buf.put(this.getSubOrder());
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public void makeFullPackage(ALProtocolBuf _recBuf){
				// A null target returns without writing anything.
				if(_recBuf == null){
					return ;
				}
				_recBuf.put(this.getMainOrder());
				_recBuf.put(this.getSubOrder());
				this.PutUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 将数据包体组合
			 */
			public byte[] makePackage() {
				int _bufSize = this.GetBufSize();
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(byte[] _buf) {
				// Expects the 12-byte body with no order header in front.
				ALProtocolBuf _recBuf = new ALProtocolBuf( (byte[]) _buf);
				this.ReadUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(ALProtocolBuf _buf) {
				this.ReadUnzipBuf(_buf);
			}

		}

		/// <summary>
		/// Team lineup keyed by uid. Actors are stored as plain int ids instead of nested
		/// structures.
		/// </summary>
		public class GC2GS_TeamInfo : _IALProtocolStructure {
			private long uid ;
			private int type ;
			private int eventId ;
			private List<int> actorList;
			private int ordnanceRefId ;

			public GC2GS_TeamInfo() {
				uid = 0;
				type = 0;
				eventId = 0;
				// Starts empty, so a fresh instance writes a count of zero and no ids.
				actorList = new List<int>();
				ordnanceRefId = 0;
			}

			public byte getMainOrder() {
				return (byte)0;
			}

			public byte getSubOrder() {
				return (byte)0;
			}

			public long getUid() {
				return uid;
			}

			public void setUid(long _uid) {
				uid = _uid;
			}

			public int getType() {
				return type;
			}

			public void setType(int _type) {
				type = _type;
			}

			public int getEventId() {
				return eventId;
			}

			public void setEventId(int _eventId) {
				eventId = _eventId;
			}

			public List<int> getActorList() {
				return actorList;
			}

			/// <summary>
			/// Adds one id to the end of the list. Duplicates are kept and written out as they are.
			/// </summary>
			public void addActorList(int _actorList) {
		actorList.Add(_actorList);
			}

			public int getOrdnanceRefId() {
				return ordnanceRefId;
			}

			public void setOrdnanceRefId(int _ordnanceRefId) {
				ordnanceRefId = _ordnanceRefId;
			}
			public int GetBufSize(){
				// The 20 fixed bytes are uid (8), type (4), eventId (4) and ordnanceRefId (4).
				int _retBufSize = 20;
				// Adds a 2-byte count plus 4 bytes per actor id. For example, 5 ids give 20 + 2 +
				// 20 = 42.
				_retBufSize += 2 + actorList.Count * 4;
				return _retBufSize;
			}

			public int GetFullPackBufSize(){
				int _retBufSize = 22;
				_retBufSize += 2 + actorList.Count * 4;
				return _retBufSize;
			}

			public void ReadUnzipBuf(ALProtocolBuf _buf)
			{
				uid = _buf.getLong();
				type = _buf.getInt();
				eventId = _buf.getInt();
				// The count is a signed short, and the ids are added after any ids the instance
				// already holds.
				short actorList_ArraySize = _buf.getShort();
				for (int actorList_ArrayIndex = 0; actorList_ArrayIndex < actorList_ArraySize; actorList_ArrayIndex++) {
					int actorList_item = 0;
					actorList_item = _buf.getInt();
					actorList.Add(actorList_item);
				}
				// ordnanceRefId comes after the list, so where it sits depends on the count just
				// read.
				ordnanceRefId = _buf.getInt();
			}

			public void PutUnzipBuf(ALProtocolBuf _buf) {
				_buf.putLong(uid);
				_buf.putInt(type);
				_buf.putInt(eventId);
				// The count is written as a short in front of the ids so the reader knows how many
				// to read.
				_buf.putShort((short)actorList.Count);
				for (int actorList_ArrayIndex = 0; actorList_ArrayIndex < actorList.Count; actorList_ArrayIndex++) {
					_buf.putInt(actorList[actorList_ArrayIndex]);
				}
				_buf.putInt(ordnanceRefId);
			}

			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public byte[] makeFullPackage() {
				// Adds 2 bytes for the zero order header.
				int _bufSize = this.GetBufSize() + 2;
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				_buf.put(this.getMainOrder());
				_buf.put(this.getSubOrder());
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public void makeFullPackage(ALProtocolBuf _recBuf){
				// A null target returns without writing anything.
				if(_recBuf == null){
					return ;
				}
				_recBuf.put(this.getMainOrder());
				_recBuf.put(this.getSubOrder());
				this.PutUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 将数据包体组合
			 */
			public byte[] makePackage() {
				int _bufSize = this.GetBufSize();
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(byte[] _buf) {
				// Expects the body with no order header in front.
				ALProtocolBuf _recBuf = new ALProtocolBuf( (byte[]) _buf);
				this.ReadUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(ALProtocolBuf _buf) {
				this.ReadUnzipBuf(_buf);
			}
		}

		/// <summary>
		/// Timer record made of five scalars, with a body that is always 24 bytes.
		/// </summary>
		public class GC2GS_TimerInfo : _IALProtocolStructure {
			private int timerType ;
			private long objectId ;
			private int remainSec ;
			private int groupUp ;
			private int totalTm ;

			public GC2GS_TimerInfo() {
				timerType = 0;
				objectId = 0;
				remainSec = 0;
				groupUp = 0;
				totalTm = 0;
			}

			public byte getMainOrder() {
				return (byte)0;
			}

			public byte getSubOrder() {
				return (byte)0;
			}

			public int getTimerType() {
				return timerType;
			}

			public void setTimerType(int _timerType) {
				timerType = _timerType;
			}

			public long getObjectId() {
				return objectId;
			}

			public void setObjectId(long _objectId) {
				objectId = _objectId;
			}

			public int getRemainSec() {
				return remainSec;
			}

			public void setRemainSec(int _remainSec) {
				remainSec = _remainSec;
			}

			public int getGroupUp() {
				return groupUp;
			}

			public void setGroupUp(int _groupUp) {
				groupUp = _groupUp;
			}

			public int getTotalTm() {
				return totalTm;
			}

			public void setTotalTm(int _totalTm) {
				totalTm = _totalTm;
			}
			public int GetBufSize(){
				// timerType, remainSec, groupUp and totalTm take 4 bytes each and objectId takes
				// 8: 16 + 8 = 24.
				int _retBufSize = 24;
				return _retBufSize;
			}

			public int GetFullPackBufSize(){
				int _retBufSize = 26;
				return _retBufSize;
			}

			public void ReadUnzipBuf(ALProtocolBuf _buf)
			{
				timerType = _buf.getInt();
				// objectId is the only 8-byte field and comes second. Reading it as an int would
				// push the three fields after it out of place.
				objectId = _buf.getLong();
				remainSec = _buf.getInt();
				groupUp = _buf.getInt();
				totalTm = _buf.getInt();
			}

			public void PutUnzipBuf(ALProtocolBuf _buf) {
				// Writes in the same order the reader uses: timerType, objectId, remainSec,
				// groupUp, totalTm.
				_buf.putInt(timerType);
				_buf.putLong(objectId);
				_buf.putInt(remainSec);
				_buf.putInt(groupUp);
				_buf.putInt(totalTm);
			}

			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public byte[] makeFullPackage() {
				// Allocates 26 bytes, which matches GetFullPackBufSize.
				int _bufSize = this.GetBufSize() + 2;
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				_buf.put(this.getMainOrder());
				_buf.put(this.getSubOrder());
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public void makeFullPackage(ALProtocolBuf _recBuf){
				// A null target returns without writing anything.
				if(_recBuf == null){
					return ;
				}
				_recBuf.put(this.getMainOrder());
				_recBuf.put(this.getSubOrder());
				this.PutUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 将数据包体组合
			 */
			public byte[] makePackage() {
				int _bufSize = this.GetBufSize();
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(byte[] _buf) {
				// Expects the 24-byte body with no order header in front.
				ALProtocolBuf _recBuf = new ALProtocolBuf( (byte[]) _buf);
				this.ReadUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(ALProtocolBuf _buf) {
				this.ReadUnzipBuf(_buf);
			}
		}

		/// <summary>
		/// Links a title id to a guild and carries three strings. Their encoded lengths make the
		/// body size vary.
		/// </summary>
		public class GC2GS_TitleGuildInfo : _IALProtocolStructure {
			private int titltId ;
			private long guildId ;
			private string flagInfo;
			private string guildCode;
			private string guildName;
			private int remainTime ;

			public GC2GS_TitleGuildInfo() {
				titltId = 0;
				guildId = 0;
				// The strings start as empty strings, so a fresh instance already has a defined
				// size and a body that can be written.
				flagInfo = string.Empty;
				guildCode = string.Empty;
				guildName = string.Empty;
				remainTime = 0;
			}

			public byte getMainOrder() {
				return (byte)0;
			}

			public byte getSubOrder() {
				return (byte)0;
			}

			public int getTitltId() {
				return titltId;
			}

			public void setTitltId(int _titltId) {
				titltId = _titltId;
			}

			public long getGuildId() {
				return guildId;
			}

			public void setGuildId(long _guildId) {
				guildId = _guildId;
			}

			public string getFlagInfo() {
				return flagInfo;
			}

			/// <summary>
			/// No check is made here. Whatever is stored goes unchanged to GetStringBufSize and
			/// putString.
			/// </summary>
			public void setFlagInfo(string _flagInfo) {
				flagInfo = _flagInfo;
			}

			public string getGuildCode() {
				return guildCode;
			}

			public void setGuildCode(string _guildCode) {
				guildCode = _guildCode;
			}

			public string getGuildName() {
				return guildName;
			}

			public void setGuildName(string _guildName) {
				guildName = _guildName;
			}

			public int getRemainTime() {
				return remainTime;
			}

			public void setRemainTime(int _remainTime) {
				remainTime = _remainTime;
			}
			public int GetBufSize(){
				// The 16 fixed bytes are titltId (4), guildId (8) and remainTime (4). Each string
				// then adds whatever ALProtocolCommon.GetStringBufSize reports for it.
				int _retBufSize = 16;
				_retBufSize += ALProtocolCommon.GetStringBufSize(flagInfo);
				_retBufSize += ALProtocolCommon.GetStringBufSize(guildCode);
				_retBufSize += ALProtocolCommon.GetStringBufSize(guildName);
				return _retBufSize;
			}

			public int GetFullPackBufSize(){
				// The same sum as GetBufSize plus 2 for the order header.
				int _retBufSize = 18;
				_retBufSize += ALProtocolCommon.GetStringBufSize(flagInfo);
				_retBufSize += ALProtocolCommon.GetStringBufSize(guildCode);
				_retBufSize += ALProtocolCommon.GetStringBufSize(guildName);
				return _retBufSize;
			}

			public void ReadUnzipBuf(ALProtocolBuf _buf)
			{
				titltId = _buf.getInt();
				guildId = _buf.getLong();
				// Strings are read as flagInfo, guildCode, guildName. Swapping any two would
				// mislabel them without any error.
				flagInfo = _buf.getString();
				guildCode = _buf.getString();
				guildName = _buf.getString();
				// remainTime comes after the three strings, so its offset changes with their
				// lengths.
				remainTime = _buf.getInt();
			}

			public void PutUnzipBuf(ALProtocolBuf _buf) {
				_buf.putInt(titltId);
				_buf.putLong(guildId);
				// Writes the strings in the same order the reader expects.
				_buf.putString(flagInfo);
				_buf.putString(guildCode);
				_buf.putString(guildName);
				_buf.putInt(remainTime);
			}

			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public byte[] makeFullPackage() {
				// The buffer size follows the current string lengths, so changing a string after
				// sizing would not match.
				int _bufSize = this.GetBufSize() + 2;
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				_buf.put(this.getMainOrder());
				_buf.put(this.getSubOrder());
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public void makeFullPackage(ALProtocolBuf _recBuf){
				// A null target returns without writing anything.
				if(_recBuf == null){
					return ;
				}
				_recBuf.put(this.getMainOrder());
				_recBuf.put(this.getSubOrder());
				this.PutUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 将数据包体组合
			 */
			public byte[] makePackage() {
				int _bufSize = this.GetBufSize();
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(byte[] _buf) {
				// Expects the body with no order header in front.
				ALProtocolBuf _recBuf = new ALProtocolBuf( (byte[]) _buf);
				this.ReadUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(ALProtocolBuf _buf) {
				this.ReadUnzipBuf(_buf);
			}
		}

		/// <summary>
		/// Title-holder record: player identity and icon, plus guild details carried in three
		/// strings.
		/// </summary>
		public class GC2GS_TitlePlayerInfo : _IALProtocolStructure {
			private int titltId ;
			private long uid ;
			private int icon ;
			private string playerName;
			private long guildId ;
			private string guildCode;
			private string guildName;
			private int remainTime ;

			public GC2GS_TitlePlayerInfo() {
				titltId = 0;
				uid = 0;
				icon = 0;
				playerName = string.Empty;
				guildId = 0;
				guildCode = string.Empty;
				guildName = string.Empty;
				remainTime = 0;
			}

			public byte getMainOrder() {
				return (byte)0;
			}

			public byte getSubOrder() {
				return (byte)0;
			}

			public int getTitltId() {
				return titltId;
			}

			public void setTitltId(int _titltId) {
				titltId = _titltId;
			}

			public long getUid() {
				return uid;
			}

			public void setUid(long _uid) {
				uid = _uid;
			}

			public int getIcon() {
				return icon;
			}

			public void setIcon(int _icon) {
				icon = _icon;
			}

			public string getPlayerName() {
				return playerName;
			}

			public void setPlayerName(string _playerName) {
				playerName = _playerName;
			}

			public long getGuildId() {
				return guildId;
			}

			public void setGuildId(long _guildId) {
				guildId = _guildId;
			}

			public string getGuildCode() {
				return guildCode;
			}

			public void setGuildCode(string _guildCode) {
				guildCode = _guildCode;
			}

			public string getGuildName() {
				return guildName;
			}

			public void setGuildName(string _guildName) {
				guildName = _guildName;
			}

			public int getRemainTime() {
				return remainTime;
			}

			public void setRemainTime(int _remainTime) {
				remainTime = _remainTime;
			}
			public int GetBufSize(){
				// The 28 fixed bytes are titltId, icon and remainTime at 4 bytes each and uid and
				// guildId at 8 bytes each: 12 + 16.
				int _retBufSize = 28;
				_retBufSize += ALProtocolCommon.GetStringBufSize(playerName);
				_retBufSize += ALProtocolCommon.GetStringBufSize(guildCode);
				_retBufSize += ALProtocolCommon.GetStringBufSize(guildName);
				return _retBufSize;
			}

			public int GetFullPackBufSize(){
				int _retBufSize = 30;
				_retBufSize += ALProtocolCommon.GetStringBufSize(playerName);
				_retBufSize += ALProtocolCommon.GetStringBufSize(guildCode);
				_retBufSize += ALProtocolCommon.GetStringBufSize(guildName);
				return _retBufSize;
			}

			public void ReadUnzipBuf(ALProtocolBuf _buf)
			{
				titltId = _buf.getInt();
				uid = _buf.getLong();
				icon = _buf.getInt();
				// Longs, ints and strings are mixed here (uid, icon, playerName, guildId), so the
				// order must match PutUnzipBuf field by field.
				playerName = _buf.getString();
				guildId = _buf.getLong();
				guildCode = _buf.getString();
				guildName = _buf.getString();
				remainTime = _buf.getInt();
			}

			public void PutUnzipBuf(ALProtocolBuf _buf) {
				_buf.putInt(titltId);
				_buf.putLong(uid);
				_buf.putInt(icon);
				// playerName goes between icon and guildId, so every field after it depends on the
				// name's encoded length.
				_buf.putString(playerName);
				_buf.putLong(guildId);
				_buf.putString(guildCode);
				_buf.putString(guildName);
				_buf.putInt(remainTime);
			}

			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public byte[] makeFullPackage() {
				// The header adds 2 bytes to the variable body size.
				int _bufSize = this.GetBufSize() + 2;
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				_buf.put(this.getMainOrder());
				_buf.put(this.getSubOrder());
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public void makeFullPackage(ALProtocolBuf _recBuf){
				// A null target returns without writing anything.
				if(_recBuf == null){
					return ;
				}
				_recBuf.put(this.getMainOrder());
				_recBuf.put(this.getSubOrder());
				this.PutUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 将数据包体组合
			 */
			public byte[] makePackage() {
				int _bufSize = this.GetBufSize();
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(byte[] _buf) {
				// Expects the body with no order header in front.
				ALProtocolBuf _recBuf = new ALProtocolBuf( (byte[]) _buf);
				this.ReadUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(ALProtocolBuf _buf) {
				this.ReadUnzipBuf(_buf);
			}
		}

		/// <summary>
		/// Award entry made of an index, a player uid and two strings.
		/// </summary>
		public class GC2GS_WorldCityAward : _IALProtocolStructure {
			private int awardIndex ;
			private long uid ;
			private string guildCode;
			private string playerName;

			public GC2GS_WorldCityAward() {
				awardIndex = 0;
				uid = 0;
				guildCode = string.Empty;
				playerName = string.Empty;
			}

			public byte getMainOrder() {
				return (byte)0;
			}

			public byte getSubOrder() {
				return (byte)0;
			}

			public int getAwardIndex() {
				return awardIndex;
			}

			public void setAwardIndex(int _awardIndex) {
				awardIndex = _awardIndex;
			}

			public long getUid() {
				return uid;
			}

			public void setUid(long _uid) {
				uid = _uid;
			}

			public string getGuildCode() {
				return guildCode;
			}

			public void setGuildCode(string _guildCode) {
				guildCode = _guildCode;
			}

			public string getPlayerName() {
				return playerName;
			}

			public void setPlayerName(string _playerName) {
				playerName = _playerName;
			}
			public int GetBufSize(){
				// awardIndex (4) plus uid (8) is 12, and the two strings add their encoded sizes.
				int _retBufSize = 12;
				_retBufSize += ALProtocolCommon.GetStringBufSize(guildCode);
				_retBufSize += ALProtocolCommon.GetStringBufSize(playerName);
				return _retBufSize;
			}

			public int GetFullPackBufSize(){
				int _retBufSize = 14;
				_retBufSize += ALProtocolCommon.GetStringBufSize(guildCode);
				_retBufSize += ALProtocolCommon.GetStringBufSize(playerName);
				return _retBufSize;
			}

			public void ReadUnzipBuf(ALProtocolBuf _buf)
			{
				awardIndex = _buf.getInt();
				uid = _buf.getLong();
				// guildCode comes before playerName, as PutUnzipBuf writes them.
				guildCode = _buf.getString();
				playerName = _buf.getString();
			}

			public void PutUnzipBuf(ALProtocolBuf _buf) {
				_buf.putInt(awardIndex);
				_buf.putLong(uid);
				_buf.putString(guildCode);
				_buf.putString(playerName);
			}

			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public byte[] makeFullPackage() {
				// The header adds 2 bytes to the body size.
				int _bufSize = this.GetBufSize() + 2;
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				_buf.put(this.getMainOrder());
				_buf.put(this.getSubOrder());
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public void makeFullPackage(ALProtocolBuf _recBuf){
				// A null target returns without writing anything.
				if(_recBuf == null){
					return ;
				}
				_recBuf.put(this.getMainOrder());
				_recBuf.put(this.getSubOrder());
				this.PutUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 将数据包体组合
			 */
			public byte[] makePackage() {
				int _bufSize = this.GetBufSize();
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(byte[] _buf) {
				// Expects the body with no order header in front.
				ALProtocolBuf _recBuf = new ALProtocolBuf( (byte[]) _buf);
				this.ReadUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(ALProtocolBuf _buf) {
				this.ReadUnzipBuf(_buf);
			}
		}

		/// <summary>
		/// City summary with its id, level, owning guild's details and state.
		/// </summary>
		public class GC2GS_WorldCityBriefInfo : _IALProtocolStructure {
			private int cityId ;
			private int level ;
			private long guildId ;
			private string guildCode;
			private string guildName;
			private string flagInfo;
			private int cityState ;

			public GC2GS_WorldCityBriefInfo() {
				cityId = 0;
				level = 0;
				guildId = 0;
				guildCode = string.Empty;
				guildName = string.Empty;
				flagInfo = string.Empty;
				cityState = 0;
			}

			public byte getMainOrder() {
				return (byte)0;
			}

			public byte getSubOrder() {
				return (byte)0;
			}

			public int getCityId() {
				return cityId;
			}

			public void setCityId(int _cityId) {
				cityId = _cityId;
			}

			public int getLevel() {
				return level;
			}

			public void setLevel(int _level) {
				level = _level;
			}

			public long getGuildId() {
				return guildId;
			}

			public void setGuildId(long _guildId) {
				guildId = _guildId;
			}

			public string getGuildCode() {
				return guildCode;
			}

			public void setGuildCode(string _guildCode) {
				guildCode = _guildCode;
			}

			public string getGuildName() {
				return guildName;
			}

			public void setGuildName(string _guildName) {
				guildName = _guildName;
			}

			public string getFlagInfo() {
				return flagInfo;
			}

			public void setFlagInfo(string _flagInfo) {
				flagInfo = _flagInfo;
			}

			public int getCityState() {
				return cityState;
			}

			public void setCityState(int _cityState) {
				cityState = _cityState;
			}
			public int GetBufSize(){
				// The 20 fixed bytes are cityId (4), level (4), guildId (8) and cityState (4).
				int _retBufSize = 20;
				_retBufSize += ALProtocolCommon.GetStringBufSize(guildCode);
				_retBufSize += ALProtocolCommon.GetStringBufSize(guildName);
				_retBufSize += ALProtocolCommon.GetStringBufSize(flagInfo);
				return _retBufSize;
			}

			public int GetFullPackBufSize(){
				int _retBufSize = 22;
				_retBufSize += ALProtocolCommon.GetStringBufSize(guildCode);
				_retBufSize += ALProtocolCommon.GetStringBufSize(guildName);
				_retBufSize += ALProtocolCommon.GetStringBufSize(flagInfo);
				return _retBufSize;
			}

			public void ReadUnzipBuf(ALProtocolBuf _buf)
			{
				cityId = _buf.getInt();
				level = _buf.getInt();
				guildId = _buf.getLong();
				guildCode = _buf.getString();
				guildName = _buf.getString();
				// flagInfo is the third string here, while GC2GS_TitleGuildInfo sends it first.
				// Each type's reader matches only its own writer.
				flagInfo = _buf.getString();
				// cityState comes after the strings, so its offset depends on all three string
				// lengths.
				cityState = _buf.getInt();
			}

			public void PutUnzipBuf(ALProtocolBuf _buf) {
				_buf.putInt(cityId);
				_buf.putInt(level);
				_buf.putLong(guildId);
				_buf.putString(guildCode);
				_buf.putString(guildName);
				_buf.putString(flagInfo);
				_buf.putInt(cityState);
			}

			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public byte[] makeFullPackage() {
				// The header adds 2 bytes to the body size.
				int _bufSize = this.GetBufSize() + 2;
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				_buf.put(this.getMainOrder());
				_buf.put(this.getSubOrder());
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public void makeFullPackage(ALProtocolBuf _recBuf){
				// A null target returns without writing anything.
				if(_recBuf == null){
					return ;
				}
				_recBuf.put(this.getMainOrder());
				_recBuf.put(this.getSubOrder());
				this.PutUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 将数据包体组合
			 */
			public byte[] makePackage() {
				int _bufSize = this.GetBufSize();
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(byte[] _buf) {
				// Expects the body with no order header in front.
				ALProtocolBuf _recBuf = new ALProtocolBuf( (byte[]) _buf);
				this.ReadUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(ALProtocolBuf _buf) {
				this.ReadUnzipBuf(_buf);
			}
		}

		/// <summary>
		/// Damage ranking row: rank, player name and damage as an int.
		/// </summary>
		public class GC2GS_WorldCityDamageInfo : _IALProtocolStructure {
			private int rank ;
			private string playerName;
			private int damage ;

			public GC2GS_WorldCityDamageInfo() {
				rank = 0;
				playerName = string.Empty;
				damage = 0;
			}

			public byte getMainOrder() {
				return (byte)0;
			}

			public byte getSubOrder() {
				return (byte)0;
			}

			public int getRank() {
				return rank;
			}

			public void setRank(int _rank) {
				rank = _rank;
			}

			public string getPlayerName() {
				return playerName;
			}

			public void setPlayerName(string _playerName) {
				playerName = _playerName;
			}

			public int getDamage() {
				return damage;
			}

			public void setDamage(int _damage) {
				damage = _damage;
			}
			public int GetBufSize(){
				// rank and damage take 4 bytes each, giving 8, plus the encoded name.
				int _retBufSize = 8;
				_retBufSize += ALProtocolCommon.GetStringBufSize(playerName);
				return _retBufSize;
			}

			public int GetFullPackBufSize(){
				int _retBufSize = 10;
				_retBufSize += ALProtocolCommon.GetStringBufSize(playerName);
				return _retBufSize;
			}

			public void ReadUnzipBuf(ALProtocolBuf _buf)
			{
				rank = _buf.getInt();
				// The name sits between the two ints, so damage's offset depends on the name's
				// encoded length.
				playerName = _buf.getString();
				damage = _buf.getInt();
			}

			public void PutUnzipBuf(ALProtocolBuf _buf) {
				_buf.putInt(rank);
				// Writes in the order the reader uses: rank, playerName, damage.
				_buf.putString(playerName);
				_buf.putInt(damage);
			}

			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public byte[] makeFullPackage() {
				// The header adds 2 bytes to the body size.
				int _bufSize = this.GetBufSize() + 2;
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				_buf.put(this.getMainOrder());
				_buf.put(this.getSubOrder());
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 将数据包体组合成完整的带mainOrder和subOrder的数据包
			 */
			public void makeFullPackage(ALProtocolBuf _recBuf){
				// A null target returns without writing anything.
				if(_recBuf == null){
					return ;
				}
				_recBuf.put(this.getMainOrder());
				_recBuf.put(this.getSubOrder());
				this.PutUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 将数据包体组合
			 */
			public byte[] makePackage() {
				int _bufSize = this.GetBufSize();
				ALProtocolBuf _buf = ALProtocolBuf.allocate((int)_bufSize);
				this.PutUnzipBuf(_buf);
				return _buf.getBuf();
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(byte[] _buf) {
				// Expects the body with no order header in front.
				ALProtocolBuf _recBuf = new ALProtocolBuf( (byte[]) _buf);
				this.ReadUnzipBuf(_recBuf);
			}
			
			/**
			 *@Method_Des: 解析数据包体
			 */
			public void readPackage(ALProtocolBuf _buf) {
				// Reads from the caller's buffer as it stands, so this row can be decoded from
				// inside a larger message.
				this.ReadUnzipBuf(_buf);
			}
		}
}
