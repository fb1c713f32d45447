/*
 * Turns arena messages into bytes and back through ALProtocolBuf. Every message uses main order 26
 * and one sub order from 1 to 6, and sub orders 2, 3, 4 and 5 are each shared by two classes. Each
 * class keeps its fields private, reports its payload size through GetBufSize, and writes and
 * reads the fields in one fixed order in PutUnzipBuf and ReadUnzipBuf. makeFullPackage puts the
 * main and sub order bytes in front of the payload, but makePackage and readPackage handle the
 * payload alone, so a caller that receives a full package has to take off the two order bytes
 * before decoding. Lists go out as a 16-bit count followed by their entries, and booleans go out
 * as one byte.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;
namespace GC2GS.p026_ArenaOp
{
	/// <summary>
	/// Sends a skill flag and then a counted list of opponent entries. Each entry sizes, writes and
	/// reads itself, so the size of this message depends on what the entries report.
	/// </summary>
	public class GC2GS_026_001_GetOpponentListRes : _IALProtocolStructure
	{
		/// <summary>
		/// Goes out as one byte, 1 for true and 0 for false. On read, any nonzero byte becomes
		/// true.
		/// </summary>
		private Boolean skillBattle;                    // 是否开启技能

		/// <summary>
		/// The list is created once in the constructor and getOpponest returns that same object, so
		/// a caller that changes the returned list changes what gets written.
		/// </summary>
		private List<GC2GS_Arena1OpponestInfo> opponest; // 对手

		public GC2GS_026_001_GetOpponentListRes()
		{
			skillBattle = false;
			// Because the list starts empty rather than null, addOpponest and ReadUnzipBuf can
			// append to it right away.
			opponest = new List<GC2GS_Arena1OpponestInfo>();
		}

		//协议ID
		public byte getMainOrder()
		{
			// Main order 26 is the same for every class here and matches the first byte that
			// makeFullPackage writes.
			return 26;
		}

		//协议
		public byte getSubOrder()
		{
			return 1;
		}

		public Boolean getSkillBattle()
		{
			return skillBattle;
		}

		public void setSkillBattle(Boolean _skillBattle)
		{
			skillBattle = _skillBattle;
		}

		public List<GC2GS_Arena1OpponestInfo> getOpponest()
		{
			return opponest;
		}

		public void addOpponest(GC2GS_Arena1OpponestInfo _opponest)
		{
			opponest.Add(_opponest);
		}

		public int GetBufSize()
		{
			// Starts at 1 for the skillBattle byte and adds 2 for the 16-bit count. For example,
			// two entries that report 20 bytes each give 1 + 2 + 40 = 43.
			int _byteTotal = 1;
			_byteTotal = (_byteTotal + 2);
			for (var i = 0; i < opponest.Count; i++)
			{
				_byteTotal = (_byteTotal + opponest[i].GetBufSize());
			}

			return _byteTotal;
		}

		//完整协议栈大小
		public int GetFullPackBufSize()
		{
			// Equals GetBufSize plus the 2 order bytes. The starting 3 covers the two order bytes
			// and the flag, and the next 2 is for the count.
			int len = 3;
			len = len + 2;
			for (int i = 0; i < opponest.Count; i++)
			{
				len = len + opponest[i].GetBufSize();
			}

			return len;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Fields are read in the same order PutUnzipBuf writes them: the flag first, then the
			// count, then the entries.
			skillBattle = _buf.get() != 0 ? true : false;
			// The count is read as a signed short, so a count of zero or less leaves the loop
			// unrun and adds no entries.
			short opponestCount = _buf.getShort();
			for (var i = 0; i < opponestCount; i++)
			{
				var opponestInfo = new GC2GS_Arena1OpponestInfo();
				opponestInfo.ReadUnzipBuf(_buf);
				// Entries are appended, so decoding into an instance that already holds opponents
				// keeps the old ones in front of the new ones.
				this.opponest.Add(opponestInfo);
			}

		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.put((Byte)(skillBattle ? 1 : 0));
			// The count is cast to Int16 so it takes the 2 bytes that GetBufSize reserves and that
			// getShort reads back.
			_buf.putShort((Int16) this.opponest.Count);
			for (var i = 0; i < this.opponest.Count; i++)
			{
				opponest[i].PutUnzipBuf(_buf);
			}

		}

		public byte[] makeFullPackage()
		{
			// The buffer is allocated as GetBufSize plus 2 for the order bytes, so its size
			// depends on GetBufSize matching exactly what PutUnzipBuf writes.
			var _bufSize = GetBufSize();
			_bufSize = _bufSize + 2;
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			// Writes main order 26 and sub order 1 in front of the payload, the same values that
			// getMainOrder and getSubOrder return.
			_tmpBuf.put(26);
			_tmpBuf.put(1);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// With a null target, the call returns without writing any bytes.
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(26);
			_recBuf.put(1);
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			// Sizes the buffer for the payload only, because no order bytes are written here.
			var _bufSize = GetBufSize();
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		/// <summary>
		/// ReadUnzipBuf reads no order bytes, so the array has to start at the payload. An array
		/// built by makeFullPackage would need its first two bytes skipped.
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			var _tmpBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_tmpBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}


	}

	/// <summary>
	/// The payload is only the 8-byte uid. This class uses order bytes 26 and 2 just like
	/// GC2GS_026_002_QueryDefineTeamRes, so the order bytes alone don't say which of the two
	/// classes should decode a package.
	/// </summary>
	public class GC2GS_026_002_QueryDefineTeam : _IALProtocolStructure
	{
		private long uid;                             // uid

		public GC2GS_026_002_QueryDefineTeam()
		{
			uid = 0;
		}

		//协议ID
		public byte getMainOrder()
		{
			return 26;
		}

		//协议
		public byte getSubOrder()
		{
			return 2;
		}

		public long getUid()
		{
			return uid;
		}

		public void setUid(long _uid)
		{
			uid = _uid;
		}

		public int GetBufSize()
		{
			// Counts 8 bytes for the long that putLong writes.
			int _byteTotal = 8;
			return _byteTotal;
		}

		//完整协议栈大小
		public int GetFullPackBufSize()
		{
			// The 8 payload bytes plus the two order bytes.
			int len = 10;
			return len;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			uid = _buf.getLong();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong((Int64) this.uid);
		}

		public byte[] makeFullPackage()
		{
			var _bufSize = GetBufSize();
			_bufSize = _bufSize + 2;
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			_tmpBuf.put(26);
			_tmpBuf.put(2);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(26);
			_recBuf.put(2);
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			var _bufSize = GetBufSize();
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			var _tmpBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_tmpBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}


	}

	/// <summary>
	/// Sends one team's profile, counters and skill ids, then a counted int list and a counted list
	/// of hero entries. The two strings and the two lists make its size change from one message to
	/// the next.
	/// </summary>
	public class GC2GS_026_002_QueryDefineTeamRes : _IALProtocolStructure
	{
		private long uid;                              // uid

		private int    icon;							// 头像框、头像信息
		private int    level;							// 等级
		private String name;							// 名称
		private String guildName;						// 军团名称
		private int    power;							// 战力
		private int    troops;							// 兵力
		private int ordnanceType;                       // 兵种克制
		private int skillOne;                           // 必杀技能1
		private int skillTwo;                           // 必杀技能2
		/// <summary>
		/// Each halo goes out as a 4-byte int after a 16-bit count.
		/// </summary>
		private List<int> halos;                           // 光环效果
		/// <summary>
		/// GetBufSize counts each hero entry as a flat 32 bytes instead of asking the entry for its
		/// size. The buffer size therefore depends on that figure matching what
		/// GC2GS_Arena1DefineHeroInfo.PutUnzipBuf writes.
		/// </summary>
		private List<GC2GS_Arena1DefineHeroInfo> heroInfo; // 英雄布阵信息

		public GC2GS_026_002_QueryDefineTeamRes()
		{
			uid = 0;
			icon = 0;
			level = 0;
			// Both names start as empty strings, so GetBufSize and putString get a string even if
			// no setter is called.
			name = "";
			guildName = "";
			power = 0;
			troops = 0;
			ordnanceType = 0;
			skillOne = 0;
			skillTwo = 0;
			halos = new List<int>();
			heroInfo = new List<GC2GS_Arena1DefineHeroInfo>();
		}

		//协议ID
		public byte getMainOrder()
		{
			return 26;
		}

		//协议
		public byte getSubOrder()
		{
			return 2;
		}

		public long getUid()
		{
			return uid;
		}

		public void setUid(long _uid)
		{
			uid = _uid;
		}

		public int getIcon()
		{
			return icon;
		}

		public void setIcon(int _icon)
		{
			icon = _icon;
		}

		public int getLevel()
		{
			return level;
		}

		public void setLevel(int _level)
		{
			level = _level;
		}

		public String getName()
		{
			return name;
		}

		public void setName(String _name)
		{
			name = _name;
		}

		public String getGuildName()
		{
			return guildName;
		}

		public void setGuildName(String _guildName)
		{
			guildName = _guildName;
		}

		public int getPower()
		{
			return power;
		}

		public void setPower(int _power)
		{
			power = _power;
		}

		public int getTroops()
		{
			return troops;
		}

		public void setTroops(int _troops)
		{
			troops = _troops;
		}

		public int getOrdnanceType()
		{
			return ordnanceType;
		}

		public void setOrdnanceType(int _ordnanceType)
		{
			ordnanceType = _ordnanceType;
		}

		public int getSkillOne()
		{
			return skillOne;
		}

		public void setSkillOne(int _skillOne)
		{
			skillOne = _skillOne;
		}

		public int getSkillTwo()
		{
			return skillTwo;
		}

		public void setSkillTwo(int _skillTwo)
		{
			skillTwo = _skillTwo;
		}

		public List<int> getHalos()
		{
			return halos;
		}

		public void addHalos(int _halos)
		{
			halos.Add(_halos);
		}

		public List<GC2GS_Arena1DefineHeroInfo> getHeroInfo()
		{
			return heroInfo;
		}

		public void addHeroInfo(GC2GS_Arena1DefineHeroInfo _heroInfo)
		{
			heroInfo.Add(_heroInfo);
		}

		public int GetBufSize()
		{
			// 36 covers the fixed fields: the 8-byte uid plus seven 4-byte ints (icon, level,
			// power, troops, ordnanceType, skillOne and skillTwo). The string sizes come from
			// ALProtocolCommon.GetStringBufSize.
			int _byteTotal = 36;
			_byteTotal = _byteTotal + ALProtocolCommon.GetStringBufSize(name);
			_byteTotal = _byteTotal + ALProtocolCommon.GetStringBufSize(guildName);
			// Each list adds 2 for its count. For example, 3 halos and 2 heroes add (2 + 12) + (2
			// + 64) = 80, so the total is 116 plus the sizes of the two strings.
			_byteTotal = _byteTotal + 2 + halos.Count * 4;
			_byteTotal = _byteTotal + 2 + heroInfo.Count * 32;
			return _byteTotal;
		}

		//完整协议栈大小
		public int GetFullPackBufSize()
		{
			// The 36 fixed bytes plus the two order bytes, with the same additions as in
			// GetBufSize.
			int len = 38;
			len = len + ALProtocolCommon.GetStringBufSize(name);
			len = len + ALProtocolCommon.GetStringBufSize(guildName);
			len = len + 2 + halos.Count * 4;
			len = len + 2 + heroInfo.Count * 32;
			return len;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// The read order must match PutUnzipBuf field for field, with the two strings between
			// level and power. Changing the order on only one side shifts every field that
			// follows.
			uid = _buf.getLong();
			icon = _buf.getInt();
			level = _buf.getInt();
			name = _buf.getString();
			guildName = _buf.getString();
			power = _buf.getInt();
			troops = _buf.getInt();
			ordnanceType = _buf.getInt();
			skillOne = _buf.getInt();
			skillTwo = _buf.getInt();
			// A count of zero or less leaves the halo list as it is.
			short halosCount = _buf.getShort();
			for (var i = 0; i < halosCount; i++)
			{
				int halosTmp = 0;
				halosTmp = _buf.getInt();
				this.halos.Add(halosTmp);
			}

			short heroInfoCount = _buf.getShort();
			for (var i = 0; i < heroInfoCount; i++)
			{
				var heroInfoTmp = new GC2GS_Arena1DefineHeroInfo();
				heroInfoTmp.ReadUnzipBuf(_buf);
				// Hero entries are appended after any already held, as are the halos above.
				this.heroInfo.Add(heroInfoTmp);
			}

		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong((Int64) this.uid);
			_buf.putInt((Int32) this.icon);
			_buf.putInt((Int32) this.level);
			_buf.putString(this.name);
			_buf.putString(this.guildName);
			_buf.putInt((Int32) this.power);
			_buf.putInt((Int32) this.troops);
			_buf.putInt((Int32) this.ordnanceType);
			_buf.putInt((Int32) this.skillOne);
			_buf.putInt((Int32) this.skillTwo);
			// Both list counts are cast to Int16 to fit the 2 bytes that each list reserves in
			// GetBufSize.
			_buf.putShort((Int16) this.halos.Count);
			for (var i = 0; i < this.halos.Count; i++)
			{
				_buf.putInt((Int32) this.halos[i]);
			}

			_buf.putShort((Int16) this.heroInfo.Count);
			for (var i = 0; i < this.heroInfo.Count; i++)
			{
				heroInfo[i].PutUnzipBuf(_buf);
			}

		}

		/// <summary>
		/// The order bytes 26 and 2 here are the same ones that GC2GS_026_002_QueryDefineTeam
		/// writes.
		/// </summary>
		public byte[] makeFullPackage()
		{
			var _bufSize = GetBufSize();
			_bufSize = _bufSize + 2;
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			_tmpBuf.put(26);
			_tmpBuf.put(2);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(26);
			_recBuf.put(2);
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			var _bufSize = GetBufSize();
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			var _tmpBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_tmpBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}


	}

	/// <summary>
	/// A one-flag message: the payload is a single byte, so GetBufSize is 1 and a full package is 3
	/// bytes.
	/// </summary>
	public class GC2GS_026_003_SetSkipBattleProcess : _IALProtocolStructure
	{
		private Boolean skip;

		public GC2GS_026_003_SetSkipBattleProcess()
		{
			skip = false;
		}

		//协议ID
		public byte getMainOrder()
		{
			return 26;
		}

		//协议
		public byte getSubOrder()
		{
			return 3;
		}

		public Boolean getSkip()
		{
			return skip;
		}

		public void setSkip(Boolean _skip)
		{
			skip = _skip;
		}

		public int GetBufSize()
		{
			int _byteTotal = 1;
			return _byteTotal;
		}

		//完整协议栈大小
		public int GetFullPackBufSize()
		{
			int len = 3;
			return len;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Any nonzero byte becomes true, and only 0 becomes false.
			skip = _buf.get() != 0 ? true : false;
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// Writes 1 or 0, which ReadUnzipBuf turns back into the same flag.
			_buf.put((Byte)(skip ? 1 : 0));
		}

		public byte[] makeFullPackage()
		{
			var _bufSize = GetBufSize();
			_bufSize = _bufSize + 2;
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			_tmpBuf.put(26);
			_tmpBuf.put(3);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(26);
			_recBuf.put(3);
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			var _bufSize = GetBufSize();
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			var _tmpBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_tmpBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}


	}

	/// <summary>
	/// Writes a 4-byte result code and then the skip byte: 5 payload bytes, or 7 with the order
	/// bytes. It shares order bytes 26 and 3 with GC2GS_026_003_SetSkipBattleProcess.
	/// </summary>
	public class GC2GS_026_003_SetSkipBattleProcessRes : _IALProtocolStructure
	{
		private int    resultCode;		// 处理结果
		private Boolean skip;

		public GC2GS_026_003_SetSkipBattleProcessRes()
		{
			resultCode = 0;
			skip = false;
		}

		//协议ID
		public byte getMainOrder()
		{
			return 26;
		}

		//协议
		public byte getSubOrder()
		{
			return 3;
		}

		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}

		public Boolean getSkip()
		{
			return skip;
		}

		public void setSkip(Boolean _skip)
		{
			skip = _skip;
		}

		public int GetBufSize()
		{
			int _byteTotal = 5;
			return _byteTotal;
		}

		//完整协议栈大小
		public int GetFullPackBufSize()
		{
			int len = 7;
			return len;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// The result code comes before the flag on the wire, in the same order PutUnzipBuf
			// writes them.
			resultCode = _buf.getInt();
			skip = _buf.get() != 0 ? true : false;
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt((Int32) this.resultCode);
			_buf.put((Byte)(skip ? 1 : 0));
		}

		public byte[] makeFullPackage()
		{
			var _bufSize = GetBufSize();
			_bufSize = _bufSize + 2;
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			_tmpBuf.put(26);
			_tmpBuf.put(3);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(26);
			_recBuf.put(3);
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			var _bufSize = GetBufSize();
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			var _tmpBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_tmpBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}


	}

	/// <summary>
	/// The payload is a 4-byte rank followed by the 8-byte uid: 12 bytes, or 14 with the order
	/// bytes.
	/// </summary>
	public class GC2GS_026_004_DoBattle : _IALProtocolStructure
	{
		private int  rank;                           // 排名
		private long uid;                            // uid

		public GC2GS_026_004_DoBattle()
		{
			rank = 0;
			uid = 0;
		}

		//协议ID
		public byte getMainOrder()
		{
			return 26;
		}

		//协议
		public byte getSubOrder()
		{
			return 4;
		}

		public int getRank()
		{
			return rank;
		}

		public void setRank(int _rank)
		{
			rank = _rank;
		}

		public long getUid()
		{
			return uid;
		}

		public void setUid(long _uid)
		{
			uid = _uid;
		}

		public int GetBufSize()
		{
			int _byteTotal = 12;
			return _byteTotal;
		}

		//完整协议栈大小
		public int GetFullPackBufSize()
		{
			int len = 14;
			return len;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Rank is read first and uid second, matching PutUnzipBuf. Swapping them would read
			// the long from the wrong offset.
			rank = _buf.getInt();
			uid = _buf.getLong();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt((Int32) this.rank);
			_buf.putLong((Int64) this.uid);
		}

		public byte[] makeFullPackage()
		{
			var _bufSize = GetBufSize();
			_bufSize = _bufSize + 2;
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			_tmpBuf.put(26);
			_tmpBuf.put(4);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(26);
			_recBuf.put(4);
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			var _bufSize = GetBufSize();
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			var _tmpBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_tmpBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}


	}

	/// <summary>
	/// Sends a battle outcome: new ranks, remaining challenges, an enemy summary, two flags, two
	/// 64-bit ids, a rank change and a counted reward list. It shares order bytes 26 and 4 with
	/// GC2GS_026_004_DoBattle.
	/// </summary>
	public class GC2GS_026_004_DoBattleRes : _IALProtocolStructure
	{
		private int    resultCode;                 // 挑战结果
		private int           selfNewRank;         // 本身的新排名
		private int           remainChallengeTms;  // 剩余挑战次数
		private int           enemyNewRank;        // 敌人的新排名
		private int           enemyIcon;           // 敌人的头像
		private String        enemyName;           // 敌人的名称
		private Boolean       firstBattle;         // 是否是第一次战斗
		private Boolean       battleWin;           // 战斗是否胜利
		private long          arena1RecordId;      // 挑战记录的流水
		private long          fightDetailId;       // 战斗录像流水号
		private int           rankChange;          // 名次变化
		private List<GC2GS_ItemInfo> reward;             // 奖励物品列表

		public GC2GS_026_004_DoBattleRes()
		{
			resultCode = 0;
			selfNewRank = 0;
			remainChallengeTms = 0;
			enemyNewRank = 0;
			enemyIcon = 0;
			enemyName = "";
			firstBattle = false;
			battleWin = false;
			arena1RecordId = 0;
			fightDetailId = 0;
			rankChange = 0;
			reward = new List<GC2GS_ItemInfo>();
		}

		//协议ID
		public byte getMainOrder()
		{
			return 26;
		}

		//协议
		public byte getSubOrder()
		{
			return 4;
		}

		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}

		public int getSelfNewRank()
		{
			return selfNewRank;
		}

		public void setSelfNewRank(int _selfNewRank)
		{
			selfNewRank = _selfNewRank;
		}

		public int getRemainChallengeTms()
		{
			return remainChallengeTms;
		}

		public void setRemainChallengeTms(int _remainChallengeTms)
		{
			remainChallengeTms = _remainChallengeTms;
		}

		public int getEnemyNewRank()
		{
			return enemyNewRank;
		}

		public void setEnemyNewRank(int _enemyNewRank)
		{
			enemyNewRank = _enemyNewRank;
		}

		public int getEnemyIcon()
		{
			return enemyIcon;
		}

		public void setEnemyIcon(int _enemyIcon)
		{
			enemyIcon = _enemyIcon;
		}

		public String getEnemyName()
		{
			return enemyName;
		}

		public void setEnemyName(String _enemyName)
		{
			enemyName = _enemyName;
		}

		public Boolean getFirstBattle()
		{
			return firstBattle;
		}

		public void setFirstBattle(Boolean _firstBattle)
		{
			firstBattle = _firstBattle;
		}

		public Boolean getBattleWin()
		{
			return battleWin;
		}

		public void setBattleWin(Boolean _battleWin)
		{
			battleWin = _battleWin;
		}

		public long getArena1RecordId()
		{
			return arena1RecordId;
		}

		public void setArena1RecordId(long _arena1RecordId)
		{
			arena1RecordId = _arena1RecordId;
		}

		public long getFightDetailId()
		{
			return fightDetailId;
		}

		public void setFightDetailId(long _fightDetailId)
		{
			fightDetailId = _fightDetailId;
		}

		public int getRankChange()
		{
			return rankChange;
		}

		public void setRankChange(int _rankChange)
		{
			rankChange = _rankChange;
		}

		public List<GC2GS_ItemInfo> getReward()
		{
			return reward;
		}

		public void addReward(GC2GS_ItemInfo _reward)
		{
			reward.Add(_reward);
		}

		public int GetBufSize()
		{
			// 42 covers the fixed fields: six 4-byte ints (resultCode, selfNewRank,
			// remainChallengeTms, enemyNewRank, enemyIcon and rankChange) make 24, the two flag
			// bytes make 2, and the two longs make 16.
			int _byteTotal = 42;
			_byteTotal = _byteTotal + ALProtocolCommon.GetStringBufSize(enemyName);
			// Rewards are counted at a flat 8 bytes each after a 2-byte count, instead of asking
			// each GC2GS_ItemInfo for its size. For example, 3 rewards give 42 + 2 + 24 = 68 plus
			// the size of enemyName.
			_byteTotal = _byteTotal + 2 + reward.Count * 8;
			return _byteTotal;
		}

		//完整协议栈大小
		public int GetFullPackBufSize()
		{
			// The 42 fixed bytes plus the two order bytes.
			int len = 44;
			len = len + ALProtocolCommon.GetStringBufSize(enemyName);
			len = len + 2 + reward.Count * 8;
			return len;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			selfNewRank = _buf.getInt();
			remainChallengeTms = _buf.getInt();
			enemyNewRank = _buf.getInt();
			enemyIcon = _buf.getInt();
			enemyName = _buf.getString();
			// The two flags sit between enemyName and the record ids, one byte each, and nonzero
			// means true.
			firstBattle = _buf.get() != 0 ? true : false;
			battleWin = _buf.get() != 0 ? true : false;
			arena1RecordId = _buf.getLong();
			fightDetailId = _buf.getLong();
			rankChange = _buf.getInt();
			// A count of zero or less leaves the reward list unchanged.
			short rewardCount = _buf.getShort();
			for (var i = 0; i < rewardCount; i++)
			{
				var rewardTmp = new GC2GS_ItemInfo();
				rewardTmp.ReadUnzipBuf(_buf);
				// Rewards are appended, so decoding twice into one instance keeps the earlier
				// rewards as well.
				this.reward.Add(rewardTmp);
			}

		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt((Int32) this.resultCode);
			_buf.putInt((Int32) this.selfNewRank);
			_buf.putInt((Int32) this.remainChallengeTms);
			_buf.putInt((Int32) this.enemyNewRank);
			_buf.putInt((Int32) this.enemyIcon);
			_buf.putString(this.enemyName);
			_buf.put((Byte)(firstBattle ? 1 : 0));
			_buf.put((Byte)(battleWin ? 1 : 0));
			_buf.putLong((Int64) this.arena1RecordId);
			_buf.putLong((Int64) this.fightDetailId);
			_buf.putInt((Int32) this.rankChange);
			// The count is written as Int16 to fit the 2 bytes that GetBufSize reserves for it.
			_buf.putShort((Int16) this.reward.Count);
			for (var i = 0; i < this.reward.Count; i++)
			{
				reward[i].PutUnzipBuf(_buf);
			}

		}

		public byte[] makeFullPackage()
		{
			var _bufSize = GetBufSize();
			_bufSize = _bufSize + 2;
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			_tmpBuf.put(26);
			_tmpBuf.put(4);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(26);
			_recBuf.put(4);
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			var _bufSize = GetBufSize();
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			var _tmpBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_tmpBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}


	}

	/// <summary>
	/// The payload is the single int readIndex: 4 bytes, or 6 with the order bytes.
	/// </summary>
	public class GC2GS_026_005_GetBattleRecordList : _IALProtocolStructure
	{
		private int readIndex;

		public GC2GS_026_005_GetBattleRecordList()
		{
			readIndex = 0;
		}

		//协议ID
		public byte getMainOrder()
		{
			return 26;
		}

		//协议
		public byte getSubOrder()
		{
			return 5;
		}

		public int getReadIndex()
		{
			return readIndex;
		}

		public void setReadIndex(int _readIndex)
		{
			readIndex = _readIndex;
		}

		public int GetBufSize()
		{
			int _byteTotal = 4;
			return _byteTotal;
		}

		//完整协议栈大小
		public int GetFullPackBufSize()
		{
			int len = 6;
			return len;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			readIndex = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt((Int32) this.readIndex);
		}

		public byte[] makeFullPackage()
		{
			var _bufSize = GetBufSize();
			_bufSize = _bufSize + 2;
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			_tmpBuf.put(26);
			_tmpBuf.put(5);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(26);
			_recBuf.put(5);
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			var _bufSize = GetBufSize();
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			var _tmpBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_tmpBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}


	}

	/// <summary>
	/// The payload is only a counted list of record entries, each sized by its own GetBufSize, so
	/// an empty list still takes 2 bytes. It shares order bytes 26 and 5 with
	/// GC2GS_026_005_GetBattleRecordList.
	/// </summary>
	public class GC2GS_026_005_GetBattleRecordListRes : _IALProtocolStructure
	{
		private List<GC2GS_ArenaBattleRecordInfo> recordInfo; // 战斗录像列表

		public GC2GS_026_005_GetBattleRecordListRes()
		{
			recordInfo = new List<GC2GS_ArenaBattleRecordInfo>();
		}

		//协议ID
		public byte getMainOrder()
		{
			return 26;
		}

		//协议
		public byte getSubOrder()
		{
			return 5;
		}

		public List<GC2GS_ArenaBattleRecordInfo> getRecordInfo()
		{
			return recordInfo;
		}

		public void addRecordInfo(GC2GS_ArenaBattleRecordInfo _recordInfo)
		{
			recordInfo.Add(_recordInfo);
		}

		public int GetBufSize()
		{
			// Starts at 0 because no fixed field comes before the count. For example, entries that
			// report 30 and 40 bytes give 2 + 70 = 72.
			int _byteTotal = 0;
			_byteTotal = (_byteTotal + 2);
			for (var i = 0; i < recordInfo.Count; i++)
			{
				_byteTotal = (_byteTotal + recordInfo[i].GetBufSize());
			}

			return _byteTotal;
		}

		//完整协议栈大小
		public int GetFullPackBufSize()
		{
			// The two order bytes plus 2 for the count, before the entries are added.
			int len = 2;
			len = len + 2;
			for (int i = 0; i < recordInfo.Count; i++)
			{
				len = len + recordInfo[i].GetBufSize();
			}

			return len;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// A count of zero or less decodes to no entries, and entries that are read are
			// appended after any already held.
			short recordInfoCount = _buf.getShort();
			for (var i = 0; i < recordInfoCount; i++)
			{
				var recordInfoTmp = new GC2GS_ArenaBattleRecordInfo();
				recordInfoTmp.ReadUnzipBuf(_buf);
				this.recordInfo.Add(recordInfoTmp);
			}

		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putShort((Int16) this.recordInfo.Count);
			for (var i = 0; i < this.recordInfo.Count; i++)
			{
				recordInfo[i].PutUnzipBuf(_buf);
			}

		}

		public byte[] makeFullPackage()
		{
			var _bufSize = GetBufSize();
			_bufSize = _bufSize + 2;
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			_tmpBuf.put(26);
			_tmpBuf.put(5);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(26);
			_recBuf.put(5);
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			var _bufSize = GetBufSize();
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			var _tmpBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_tmpBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}


	}

	/// <summary>
	/// Has no fields: the payload is empty, so makeFullPackage writes only the bytes 26 and 6, and
	/// makePackage allocates with size 0 and writes nothing.
	/// </summary>
	public class GC2GS_026_006_ResetChallengeTimes : _IALProtocolStructure
	{
		public GC2GS_026_006_ResetChallengeTimes()
		{
		}

		//协议ID
		public byte getMainOrder()
		{
			return 26;
		}

		//协议
		public byte getSubOrder()
		{
			return 6;
		}

		public int GetBufSize()
		{
			// Zero, because PutUnzipBuf writes nothing.
			int _byteTotal = 0;
			return _byteTotal;
		}

		//完整协议栈大小
		public int GetFullPackBufSize()
		{
			int len = 2;
			return len;
		}

		/// <summary>
		/// Reads nothing, so decoding takes no bytes from the buffer.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
		}

		public byte[] makeFullPackage()
		{
			var _bufSize = GetBufSize();
			_bufSize = _bufSize + 2;
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			_tmpBuf.put(26);
			_tmpBuf.put(6);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(26);
			_recBuf.put(6);
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			var _bufSize = GetBufSize();
			var _tmpBuf = ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_tmpBuf);
			return _tmpBuf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			var _tmpBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_tmpBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}


	}

}
