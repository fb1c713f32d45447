/*
 * Defines seven message body structures that turn typed fields into bytes and back through
 * ALProtocolBuf. Each class pairs a size method (GetBufSize) with a writer (PutUnzipBuf) and a
 * reader (ReadUnzipBuf), and the reader must consume fields in exactly the order the writer emits
 * them. The makeFullPackage variants put two zero bytes ahead of the body. makePackage emits the
 * body alone. The readPackage overloads only read a body. Strings, length-prefixed lists and a
 * byte array are the only variable-size parts; every other field has a fixed width that is summed
 * into a constant in the size methods.
 */
using System;
using System.Collections.Generic;


using ALBasicProtocolPack;


namespace GC2GS.p011_MailOp
{
	/// <summary>
	/// Body with fixed scalar fields, two strings, a list of ints and a list of nested actor
	/// structures. The nested actors serialize themselves in the same stream, after the int list.
	/// </summary>
	public class GC2GS_HelpGarrisonTeam_Content : _IALProtocolStructure
	{
		private string targetName;
		private int targetLvl;
		private int targetVipLevel;
		private string targetGuildCode;
		private long power;
		private int ordnanceType;
		private int ordnanceLvl;
		private int skillType01;
		private int skillTypeLvl01;
		private int skillType02;
		private int skillTypeLvl02;
		/// <summary>
		/// Written as a 16-bit count followed by one 4-byte int per entry.
		/// </summary>
		private List<int> halo;
		/// <summary>
		/// Written as a 16-bit count followed by each actor's own serialized bytes, in list order.
		/// </summary>
		private List<GC2GS_ActorInfo_Mail_Content> garrisonActors;
		/// <summary>
		/// Strings start empty and lists start allocated, so a fresh instance can be sized and
		/// written at once. GetBufSize and PutUnzipBuf read the lists' Count without a null check.
		/// </summary>
		public GC2GS_HelpGarrisonTeam_Content()
		{
			this.targetName = string.Empty;
			this.targetLvl = 0;
			this.targetVipLevel = 0;
			this.targetGuildCode = string.Empty;
			this.power = 0L;
			this.ordnanceType = 0;
			this.ordnanceLvl = 0;
			this.skillType01 = 0;
			this.skillTypeLvl01 = 0;
			this.skillType02 = 0;
			this.skillTypeLvl02 = 0;
			this.halo = new List<int>();
			this.garrisonActors = new List<GC2GS_ActorInfo_Mail_Content>();
		}
		/// <summary>
		/// Both order bytes are 0 here. makeFullPackage writes literal zeros rather than calling
		/// these two methods.
		/// </summary>
		public byte getMainOrder()
		{
			return 0;
		}
		public byte getSubOrder()
		{
			return 0;
		}
		public string getTargetName()
		{
			return this.targetName;
		}
		public void setTargetName(string _targetName)
		{
			this.targetName = _targetName;
		}
		public int getTargetLvl()
		{
			return this.targetLvl;
		}
		public void setTargetLvl(int _targetLvl)
		{
			this.targetLvl = _targetLvl;
		}
		public int getTargetVipLevel()
		{
			return this.targetVipLevel;
		}
		public void setTargetVipLevel(int _targetVipLevel)
		{
			this.targetVipLevel = _targetVipLevel;
		}
		public string getTargetGuildCode()
		{
			return this.targetGuildCode;
		}
		public void setTargetGuildCode(string _targetGuildCode)
		{
			this.targetGuildCode = _targetGuildCode;
		}
		public long getPower()
		{
			return this.power;
		}
		public void setPower(long _power)
		{
			this.power = _power;
		}
		public int getOrdnanceType()
		{
			return this.ordnanceType;
		}
		public void setOrdnanceType(int _ordnanceType)
		{
			this.ordnanceType = _ordnanceType;
		}
		public int getOrdnanceLvl()
		{
			return this.ordnanceLvl;
		}
		public void setOrdnanceLvl(int _ordnanceLvl)
		{
			this.ordnanceLvl = _ordnanceLvl;
		}
		public int getSkillType01()
		{
			return this.skillType01;
		}
		public void setSkillType01(int _skillType01)
		{
			this.skillType01 = _skillType01;
		}
		public int getSkillTypeLvl01()
		{
			return this.skillTypeLvl01;
		}
		public void setSkillTypeLvl01(int _skillTypeLvl01)
		{
			this.skillTypeLvl01 = _skillTypeLvl01;
		}
		public int getSkillType02()
		{
			return this.skillType02;
		}
		public void setSkillType02(int _skillType02)
		{
			this.skillType02 = _skillType02;
		}
		public int getSkillTypeLvl02()
		{
			return this.skillTypeLvl02;
		}
		public void setSkillTypeLvl02(int _skillTypeLvl02)
		{
			this.skillTypeLvl02 = _skillTypeLvl02;
		}
		/// <summary>
		/// Returns the live list, not a copy, so a caller's edits change what GetBufSize counts and
		/// what PutUnzipBuf writes.
		/// </summary>
		public List<int> getHalo()
		{
			return this.halo;
		}
		public void addHalo(int _halo)
		{
			this.halo.Add(_halo);
		}
		public List<GC2GS_ActorInfo_Mail_Content> getGarrisonActors()
		{
			return this.garrisonActors;
		}
		public void addGarrisonActors(GC2GS_ActorInfo_Mail_Content _garrisonActors)
		{
			this.garrisonActors.Add(_garrisonActors);
		}
		/// <summary>
		/// Fixed part is 40 bytes: seven 4-byte ints (targetLvl, targetVipLevel, ordnanceType,
		/// ordnanceLvl and the four skill ints count as eight, so 32) plus the 8-byte power.
		/// Strings add whatever ALProtocolCommon reports for their encoded form.
		/// </summary>
		public int GetBufSize()
		{
			int size = 40;
			size += ALProtocolCommon.GetStringBufSize(this.targetName);
			size += ALProtocolCommon.GetStringBufSize(this.targetGuildCode);
			// Example: three halo entries add 2 + 3 * 4 = 14 bytes.
			size += 2 + this.halo.Count * 4;
			// Each actor is counted as a flat 24 bytes, whatever the actor's own content. Two
			// actors add 2 + 48 = 50 bytes.
			return size + (2 + this.garrisonActors.Count * 24);
		}
		/// <summary>
		/// Same as GetBufSize plus the 2 leading bytes that makeFullPackage writes before the body.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int size = 42;
			size += ALProtocolCommon.GetStringBufSize(this.targetName);
			size += ALProtocolCommon.GetStringBufSize(this.targetGuildCode);
			size += 2 + this.halo.Count * 4;
			return size + (2 + this.garrisonActors.Count * 24);
		}
		/// <summary>
		/// Reads fields in the exact order PutUnzipBuf writes them. Swapping any two reads would
		/// misalign every field after them.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.targetName = _buf.getString();
			this.targetLvl = _buf.getInt();
			this.targetVipLevel = _buf.getInt();
			this.targetGuildCode = _buf.getString();
			this.power = _buf.getLong();
			this.ordnanceType = _buf.getInt();
			this.ordnanceLvl = _buf.getInt();
			this.skillType01 = _buf.getInt();
			this.skillTypeLvl01 = _buf.getInt();
			this.skillType02 = _buf.getInt();
			this.skillTypeLvl02 = _buf.getInt();
			// A zero or negative count reads no entries. Entries are appended to whatever the list
			// already holds, so reading twice into one instance accumulates both sets.
			short haloCount = _buf.getShort();
			for (int i = 0; i < (int)haloCount; i++)
			{
				int _halo = 0;
				_halo = _buf.getInt();
				this.halo.Add(_halo);
			}
			short actorCount = _buf.getShort();
			for (int i = 0; i < (int)actorCount; i++)
			{
				// Each nested actor advances the same buffer past its own bytes before the next
				// one is read.
				GC2GS_ActorInfo_Mail_Content actor = new GC2GS_ActorInfo_Mail_Content();
				actor.ReadUnzipBuf(_buf);
				this.garrisonActors.Add(actor);
			}
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putString(this.targetName);
			_buf.putInt(this.targetLvl);
			_buf.putInt(this.targetVipLevel);
			_buf.putString(this.targetGuildCode);
			_buf.putLong(this.power);
			_buf.putInt(this.ordnanceType);
			_buf.putInt(this.ordnanceLvl);
			_buf.putInt(this.skillType01);
			_buf.putInt(this.skillTypeLvl01);
			_buf.putInt(this.skillType02);
			_buf.putInt(this.skillTypeLvl02);
			// The count is cast to a 16-bit short, so only its low 16 bits reach the stream. For
			// lists of up to 32767 entries the written count matches the number of ints that
			// follow.
			_buf.putShort((short)this.halo.Count);
			for (int i = 0; i < this.halo.Count; i++)
			{
				_buf.putInt(this.halo[i]);
			}
			_buf.putShort((short)this.garrisonActors.Count);
			for (int i = 0; i < this.garrisonActors.Count; i++)
			{
				this.garrisonActors[i].PutUnzipBuf(_buf);
			}
		}
		/// <summary>
		/// Allocates body size + 2, writes two zero bytes, then the body, and returns the buffer's
		/// byte array.
		/// </summary>
		public byte[] makeFullPackage()
		{
			int size = this.GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(size);
			buf.put(0);
			buf.put(0);
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		/// <summary>
		/// Writes into a caller-owned buffer, which must already have room for GetFullPackBufSize
		/// bytes. A null buffer makes the call return without writing anything.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(0);
			_recBuf.put(0);
			this.PutUnzipBuf(_recBuf);
		}
		/// <summary>
		/// Body only, with no leading bytes. Its output is the form that readPackage(byte[])
		/// expects.
		/// </summary>
		public byte[] makePackage()
		{
			int size = this.GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(size);
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		/// <summary>
		/// Starts reading at targetName immediately. Bytes produced by makeFullPackage must have
		/// their two leading bytes removed before being passed here.
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(buf);
		}
		/// <summary>
		/// Reads from the buffer as given, so the caller must already have moved it past any
		/// leading bytes.
		/// </summary>
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// Same layout as the class above, plus an 8-byte teamHp between skillTypeLvl02 and the halo
	/// count. The nested actors use the ver1 actor structure.
	/// </summary>
	public class GC2GS_HelpGarrisonTeam_Content_ver1 : _IALProtocolStructure
	{
		private string targetName;
		private int targetLvl;
		private int targetVipLevel;
		private string targetGuildCode;
		private long power;
		private int ordnanceType;
		private int ordnanceLvl;
		private int skillType01;
		private int skillTypeLvl01;
		private int skillType02;
		private int skillTypeLvl02;
		/// <summary>
		/// Serialized as a long right after skillTypeLvl02 and before the halo list.
		/// </summary>
		private long teamHp;
		private List<int> halo;
		private List<GC2GS_ActorInfo_Mail_Content_ver1> garrisonActors;
		public GC2GS_HelpGarrisonTeam_Content_ver1()
		{
			this.targetName = string.Empty;
			this.targetLvl = 0;
			this.targetVipLevel = 0;
			this.targetGuildCode = string.Empty;
			this.power = 0L;
			this.ordnanceType = 0;
			this.ordnanceLvl = 0;
			this.skillType01 = 0;
			this.skillTypeLvl01 = 0;
			this.skillType02 = 0;
			this.skillTypeLvl02 = 0;
			this.teamHp = 0L;
			// Allocated up front for the same reason as in the non-ver1 constructor: the size and
			// write methods use Count without checking for null.
			this.halo = new List<int>();
			this.garrisonActors = new List<GC2GS_ActorInfo_Mail_Content_ver1>();
		}
		public byte getMainOrder()
		{
			return 0;
		}
		public byte getSubOrder()
		{
			return 0;
		}
		public string getTargetName()
		{
			return this.targetName;
		}
		public void setTargetName(string _targetName)
		{
			this.targetName = _targetName;
		}
		public int getTargetLvl()
		{
			return this.targetLvl;
		}
		public void setTargetLvl(int _targetLvl)
		{
			this.targetLvl = _targetLvl;
		}
		public int getTargetVipLevel()
		{
			return this.targetVipLevel;
		}
		public void setTargetVipLevel(int _targetVipLevel)
		{
			this.targetVipLevel = _targetVipLevel;
		}
		public string getTargetGuildCode()
		{
			return this.targetGuildCode;
		}
		public void setTargetGuildCode(string _targetGuildCode)
		{
			this.targetGuildCode = _targetGuildCode;
		}
		public long getPower()
		{
			return this.power;
		}
		public void setPower(long _power)
		{
			this.power = _power;
		}
		public int getOrdnanceType()
		{
			return this.ordnanceType;
		}
		public void setOrdnanceType(int _ordnanceType)
		{
			this.ordnanceType = _ordnanceType;
		}
		public int getOrdnanceLvl()
		{
			return this.ordnanceLvl;
		}
		public void setOrdnanceLvl(int _ordnanceLvl)
		{
			this.ordnanceLvl = _ordnanceLvl;
		}
		public int getSkillType01()
		{
			return this.skillType01;
		}
		public void setSkillType01(int _skillType01)
		{
			this.skillType01 = _skillType01;
		}
		public int getSkillTypeLvl01()
		{
			return this.skillTypeLvl01;
		}
		public void setSkillTypeLvl01(int _skillTypeLvl01)
		{
			this.skillTypeLvl01 = _skillTypeLvl01;
		}
		public int getSkillType02()
		{
			return this.skillType02;
		}
		public void setSkillType02(int _skillType02)
		{
			this.skillType02 = _skillType02;
		}
		public int getSkillTypeLvl02()
		{
			return this.skillTypeLvl02;
		}
		public void setSkillTypeLvl02(int _skillTypeLvl02)
		{
			this.skillTypeLvl02 = _skillTypeLvl02;
		}
		public long getTeamHp()
		{
			return this.teamHp;
		}
		public void setTeamHp(long _teamHp)
		{
			this.teamHp = _teamHp;
		}
		public List<int> getHalo()
		{
			return this.halo;
		}
		public void addHalo(int _halo)
		{
			this.halo.Add(_halo);
		}
		public List<GC2GS_ActorInfo_Mail_Content_ver1> getGarrisonActors()
		{
			return this.garrisonActors;
		}
		public void addGarrisonActors(GC2GS_ActorInfo_Mail_Content_ver1 _garrisonActors)
		{
			this.garrisonActors.Add(_garrisonActors);
		}
		public int GetBufSize()
		{
			// 48 is the non-ver1 fixed 40 bytes plus 8 for teamHp.
			int size = 48;
			size += ALProtocolCommon.GetStringBufSize(this.targetName);
			size += ALProtocolCommon.GetStringBufSize(this.targetGuildCode);
			size += 2 + this.halo.Count * 4;
			// Each ver1 actor is counted as 28 bytes instead of 24. Example: two actors add 2 + 56
			// = 58 bytes.
			return size + (2 + this.garrisonActors.Count * 28);
		}
		public int GetFullPackBufSize()
		{
			// Two more than GetBufSize, for the leading bytes of the full package.
			int size = 50;
			size += ALProtocolCommon.GetStringBufSize(this.targetName);
			size += ALProtocolCommon.GetStringBufSize(this.targetGuildCode);
			size += 2 + this.halo.Count * 4;
			return size + (2 + this.garrisonActors.Count * 28);
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.targetName = _buf.getString();
			this.targetLvl = _buf.getInt();
			this.targetVipLevel = _buf.getInt();
			this.targetGuildCode = _buf.getString();
			this.power = _buf.getLong();
			this.ordnanceType = _buf.getInt();
			this.ordnanceLvl = _buf.getInt();
			this.skillType01 = _buf.getInt();
			this.skillTypeLvl01 = _buf.getInt();
			this.skillType02 = _buf.getInt();
			this.skillTypeLvl02 = _buf.getInt();
			// This read must stay between skillTypeLvl02 and the halo count to match PutUnzipBuf.
			this.teamHp = _buf.getLong();
			short haloCount = _buf.getShort();
			for (int i = 0; i < (int)haloCount; i++)
			{
				int _halo = 0;
				_halo = _buf.getInt();
				this.halo.Add(_halo);
			}
			// Actors are appended after any existing ones, as with the halo list.
			short actorCount = _buf.getShort();
			for (int i = 0; i < (int)actorCount; i++)
			{
				GC2GS_ActorInfo_Mail_Content_ver1 actor = new GC2GS_ActorInfo_Mail_Content_ver1();
				actor.ReadUnzipBuf(_buf);
				this.garrisonActors.Add(actor);
			}
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putString(this.targetName);
			_buf.putInt(this.targetLvl);
			_buf.putInt(this.targetVipLevel);
			_buf.putString(this.targetGuildCode);
			_buf.putLong(this.power);
			_buf.putInt(this.ordnanceType);
			_buf.putInt(this.ordnanceLvl);
			_buf.putInt(this.skillType01);
			_buf.putInt(this.skillTypeLvl01);
			_buf.putInt(this.skillType02);
			_buf.putInt(this.skillTypeLvl02);
			// Mirrors the read position of teamHp.
			_buf.putLong(this.teamHp);
			_buf.putShort((short)this.halo.Count);
			for (int i = 0; i < this.halo.Count; i++)
			{
				_buf.putInt(this.halo[i]);
			}
			// Same 16-bit count truncation as the halo count above.
			_buf.putShort((short)this.garrisonActors.Count);
			for (int i = 0; i < this.garrisonActors.Count; i++)
			{
				this.garrisonActors[i].PutUnzipBuf(_buf);
			}
		}
		public byte[] makeFullPackage()
		{
			int size = this.GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(size);
			buf.put(0);
			buf.put(0);
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(0);
			_recBuf.put(0);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int size = this.GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(size);
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(buf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// Single-int body: 4 bytes on its own, or 6 bytes with the two leading zeros.
	/// </summary>
	public class GC2GS_IntContent : _IALProtocolStructure
	{
		private int value;
		public GC2GS_IntContent()
		{
			this.value = 0;
		}
		public byte getMainOrder()
		{
			return 0;
		}
		public byte getSubOrder()
		{
			return 0;
		}
		public int getValue()
		{
			return this.value;
		}
		public void setValue(int _value)
		{
			this.value = _value;
		}
		public int GetBufSize()
		{
			// One 4-byte int, with no variable part.
			int size = 4;
			return size;
		}
		public int GetFullPackBufSize()
		{
			int size = 6;
			return size;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.value = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.value);
		}
		public byte[] makeFullPackage()
		{
			int size = this.GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(size);
			buf.put(0);
			buf.put(0);
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(0);
			_recBuf.put(0);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int size = this.GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(size);
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(buf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// Body carrying two ints, written X then Y.
	/// </summary>
	public class GC2GS_MobBattle_Error_Content : _IALProtocolStructure
	{
		private int targetX;
		private int targetY;
		public GC2GS_MobBattle_Error_Content()
		{
			this.targetX = 0;
			this.targetY = 0;
		}
		public byte getMainOrder()
		{
			return 0;
		}
		public byte getSubOrder()
		{
			return 0;
		}
		public int getTargetX()
		{
			return this.targetX;
		}
		public void setTargetX(int _targetX)
		{
			this.targetX = _targetX;
		}
		public int getTargetY()
		{
			return this.targetY;
		}
		public void setTargetY(int _targetY)
		{
			this.targetY = _targetY;
		}
		public int GetBufSize()
		{
			// Two 4-byte ints, giving a constant 8 bytes regardless of the values.
			int size = 8;
			return size;
		}
		public int GetFullPackBufSize()
		{
			int size = 10;
			return size;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.targetX = _buf.getInt();
			this.targetY = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// Order X then Y must match ReadUnzipBuf.
			_buf.putInt(this.targetX);
			_buf.putInt(this.targetY);
		}
		public byte[] makeFullPackage()
		{
			int size = this.GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(size);
			buf.put(0);
			buf.put(0);
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(0);
			_recBuf.put(0);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int size = this.GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(size);
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(buf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// Single-int body with the same 4/6-byte sizes as GC2GS_IntContent. The only difference is the
	/// field name.
	/// </summary>
	public class GC2GS_MobBattle_Error_Title : _IALProtocolStructure
	{
		private int monsterId;
		public GC2GS_MobBattle_Error_Title()
		{
			this.monsterId = 0;
		}
		public byte getMainOrder()
		{
			return 0;
		}
		public byte getSubOrder()
		{
			return 0;
		}
		public int getMonsterId()
		{
			return this.monsterId;
		}
		public void setMonsterId(int _monsterId)
		{
			this.monsterId = _monsterId;
		}
		public int GetBufSize()
		{
			int size = 4;
			return size;
		}
		public int GetFullPackBufSize()
		{
			int size = 6;
			return size;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.monsterId = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.monsterId);
		}
		public byte[] makeFullPackage()
		{
			int size = this.GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(size);
			buf.put(0);
			buf.put(0);
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(0);
			_recBuf.put(0);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int size = this.GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(size);
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(buf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// Body mixing ints, three strings, a raw byte array and a long. The byte array sits between
	/// atkGuildName and battleDetailsId.
	/// </summary>
	public class GC2GS_MobBattle_Lose_Content : _IALProtocolStructure
	{
		private int targetX;
		private int targetY;
		private int atkIcon;
		private string atkName;
		private int atkLvl;
		private int atkVipLvl;
		private string atkGuildCode;
		private string atkGuildName;
		/// <summary>
		/// Starts null rather than empty. The size methods treat null as zero bytes of content.
		/// </summary>
		private byte[] battleOutline;
		private long battleDetailsId;
		public GC2GS_MobBattle_Lose_Content()
		{
			this.targetX = 0;
			this.targetY = 0;
			this.atkIcon = 0;
			this.atkName = string.Empty;
			this.atkLvl = 0;
			this.atkVipLvl = 0;
			this.atkGuildCode = string.Empty;
			this.atkGuildName = string.Empty;
			this.battleOutline = null;
			this.battleDetailsId = 0L;
		}
		public byte getMainOrder()
		{
			return 0;
		}
		public byte getSubOrder()
		{
			return 0;
		}
		public int getTargetX()
		{
			return this.targetX;
		}
		public void setTargetX(int _targetX)
		{
			this.targetX = _targetX;
		}
		public int getTargetY()
		{
			return this.targetY;
		}
		public void setTargetY(int _targetY)
		{
			this.targetY = _targetY;
		}
		public int getAtkIcon()
		{
			return this.atkIcon;
		}
		public void setAtkIcon(int _atkIcon)
		{
			this.atkIcon = _atkIcon;
		}
		public string getAtkName()
		{
			return this.atkName;
		}
		public void setAtkName(string _atkName)
		{
			this.atkName = _atkName;
		}
		public int getAtkLvl()
		{
			return this.atkLvl;
		}
		public void setAtkLvl(int _atkLvl)
		{
			this.atkLvl = _atkLvl;
		}
		public int getAtkVipLvl()
		{
			return this.atkVipLvl;
		}
		public void setAtkVipLvl(int _atkVipLvl)
		{
			this.atkVipLvl = _atkVipLvl;
		}
		public string getAtkGuildCode()
		{
			return this.atkGuildCode;
		}
		public void setAtkGuildCode(string _atkGuildCode)
		{
			this.atkGuildCode = _atkGuildCode;
		}
		public string getAtkGuildName()
		{
			return this.atkGuildName;
		}
		public void setAtkGuildName(string _atkGuildName)
		{
			this.atkGuildName = _atkGuildName;
		}
		public byte[] getBattleOutline()
		{
			return this.battleOutline;
		}
		public void setBattleOutline(byte[] _battleOutline)
		{
			this.battleOutline = _battleOutline;
		}
		public long getBattleDetailsId()
		{
			return this.battleDetailsId;
		}
		public void setBattleDetailsId(long _battleDetailsId)
		{
			this.battleDetailsId = _battleDetailsId;
		}
		public int GetBufSize()
		{
			// Fixed part is 28 bytes: five 4-byte ints (targetX, targetY, atkIcon, atkLvl,
			// atkVipLvl) plus the 8-byte battleDetailsId.
			int size = 28;
			size += ALProtocolCommon.GetStringBufSize(this.atkName);
			size += ALProtocolCommon.GetStringBufSize(this.atkGuildCode);
			size += ALProtocolCommon.GetStringBufSize(this.atkGuildName);
			// The byte array is counted as a 4-byte prefix plus its length. Example: a 100-byte
			// outline adds 104, and null adds 4.
			return size + (4 + ((this.battleOutline != null) ? this.battleOutline.Length : 0));
		}
		public int GetFullPackBufSize()
		{
			// GetBufSize plus the 2 leading bytes.
			int size = 30;
			size += ALProtocolCommon.GetStringBufSize(this.atkName);
			size += ALProtocolCommon.GetStringBufSize(this.atkGuildCode);
			size += ALProtocolCommon.GetStringBufSize(this.atkGuildName);
			return size + (4 + ((this.battleOutline != null) ? this.battleOutline.Length : 0));
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.targetX = _buf.getInt();
			this.targetY = _buf.getInt();
			this.atkIcon = _buf.getInt();
			this.atkName = _buf.getString();
			this.atkLvl = _buf.getInt();
			this.atkVipLvl = _buf.getInt();
			this.atkGuildCode = _buf.getString();
			this.atkGuildName = _buf.getString();
			// Reads a length-prefixed byte block, the counterpart of putByteBuffer below.
			// battleDetailsId only follows once the whole block is consumed.
			this.battleOutline = _buf.getByteBuffer();
			this.battleDetailsId = _buf.getLong();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.targetX);
			_buf.putInt(this.targetY);
			_buf.putInt(this.atkIcon);
			_buf.putString(this.atkName);
			_buf.putInt(this.atkLvl);
			_buf.putInt(this.atkVipLvl);
			_buf.putString(this.atkGuildCode);
			_buf.putString(this.atkGuildName);
			// Written after the three strings and before battleDetailsId, matching the read order.
			_buf.putByteBuffer(this.battleOutline);
			_buf.putLong(this.battleDetailsId);
		}
		public byte[] makeFullPackage()
		{
			int size = this.GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(size);
			buf.put(0);
			buf.put(0);
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(0);
			_recBuf.put(0);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int size = this.GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(size);
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(buf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// Single-int body laid out exactly like GC2GS_MobBattle_Error_Title.
	/// </summary>
	public class GC2GS_MobBattle_Lose_Title : _IALProtocolStructure
	{
		private int monsterId;
		public GC2GS_MobBattle_Lose_Title()
		{
			this.monsterId = 0;
		}
		public byte getMainOrder()
		{
			return 0;
		}
		public byte getSubOrder()
		{
			return 0;
		}
		public int getMonsterId()
		{
			return this.monsterId;
		}
		public void setMonsterId(int _monsterId)
		{
			this.monsterId = _monsterId;
		}
		public int GetBufSize()
		{
			// One 4-byte int.
			int size = 4;
			return size;
		}
		public int GetFullPackBufSize()
		{
			int size = 6;
			return size;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.monsterId = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.monsterId);
		}
		public byte[] makeFullPackage()
		{
			int size = this.GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(size);
			buf.put(0);
			buf.put(0);
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(0);
			_recBuf.put(0);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int size = this.GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(size);
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(buf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
