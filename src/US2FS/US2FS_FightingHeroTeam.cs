/*
 * Holds one combat team's fields, including a hero list and two int lists, and converts them to
 * and from bytes. GetBufSize and GetFullPackBufSize walk the fields in the same order that
 * PutUnzipBuf writes them, and ReadUnzipBuf reads them back in that same order. Any field that is
 * added or moved must therefore change all four methods together. Each list goes on the wire as a
 * 16-bit count followed by its elements, and the makeFullPackage overloads put two zero order
 * bytes in front of the payload.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace US2FS
{
	public class US2FS_FightingHeroTeam :_IALProtocolStructure
	{
		private long uid;
		private string pname;
		private string guildName;
		private int teamId;
		private long power;
		/// <summary>
		/// Each hero is written through its own PutUnzipBuf and counted at its own GetBufSize,
		/// which for US2FS_FightingHero is a fixed 164 + 4 = 168 bytes.
		/// </summary>
		private List<US2FS_FightingHero> hero;
		private int skill01;
		private int skillLvl01;
		private int skill02;
		private int skillLvl02;
		private int ordnanceType;
		private int ordnanceLvl;
		/// <summary>
		/// These are plain int lists, where each element takes 4 bytes behind a 2-byte count.
		/// </summary>
		private List<int> halo;
		private List<int> buffItems;
		private float huntHurtPer;

		public  US2FS_FightingHeroTeam()
		{
			uid = 0;
			pname = string.Empty;
			guildName = string.Empty;
			teamId = 0;
			power = 0;
			// The lists start empty rather than null, so a newly built team can be sized and
			// written before anything is added.
			hero = new List<US2FS_FightingHero>();
			skill01 = 0;
			skillLvl01 = 0;
			skill02 = 0;
			skillLvl02 = 0;
			ordnanceType = 0;
			ordnanceLvl = 0;
			halo = new List<int>();
			buffItems = new List<int>();
			huntHurtPer = 0.0F;
		}
		
		/// <summary>
		/// 获得协议主序号
		/// </summary>
		/// <returns>协议的主序号</returns>
		public byte getMainOrder()
		{
			return (byte)0;
		}
		
		/// <summary>
		/// 获得协议子序号
		/// </summary>
		/// <returns>协议的子序号</returns>
		public byte getSubOrder()
		{
			return (byte)0;
		}
		
		/// <summary>
		/// 得到属性uid的值
		/// <summary>
		/// <returns>属性值</returns>
		public long getUid()
		{
			return this.uid;
		}
		/// <summary>
		/// 设置属性uid的值
		/// </summary>
		/// <param name="_uid">属性新值</param>
		public void setUid(long _uid)
		{
			this.uid = _uid;
		}
		/// <summary>
		/// 得到属性pname的值
		/// <summary>
		/// <returns>属性值</returns>
		public string getPname()
		{
			return this.pname;
		}
		/// <summary>
		/// 设置属性pname的值
		/// </summary>
		/// <param name="_pname">属性新值</param>
		public void setPname(string _pname)
		{
			this.pname = _pname;
		}
		/// <summary>
		/// 得到属性guildName的值
		/// <summary>
		/// <returns>属性值</returns>
		public string getGuildName()
		{
			return this.guildName;
		}
		/// <summary>
		/// 设置属性guildName的值
		/// </summary>
		/// <param name="_guildName">属性新值</param>
		public void setGuildName(string _guildName)
		{
			this.guildName = _guildName;
		}
		/// <summary>
		/// 得到属性teamId的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getTeamId()
		{
			return this.teamId;
		}
		/// <summary>
		/// 设置属性teamId的值
		/// </summary>
		/// <param name="_teamId">属性新值</param>
		public void setTeamId(int _teamId)
		{
			this.teamId = _teamId;
		}
		/// <summary>
		/// 得到属性power的值
		/// <summary>
		/// <returns>属性值</returns>
		public long getPower()
		{
			return this.power;
		}
		/// <summary>
		/// 设置属性power的值
		/// </summary>
		/// <param name="_power">属性新值</param>
		public void setPower(long _power)
		{
			this.power = _power;
		}
		/// <summary>
		/// 得到属性hero的值
		/// <summary>
		/// <returns>属性值</returns>
		public List<US2FS_FightingHero> getHero()
		{
			// Returns the list itself rather than a copy, so any change a caller makes to it is
			// what GetBufSize and PutUnzipBuf see next.
			return this.hero;
		}

		/// <summary>
		/// 加入属性_hero的值到属性hero中
		/// </summary>
		/// <param name="_hero">属性元素</param> 
		public void addHero(US2FS_FightingHero _hero)
		{
			this.hero.Add(_hero);
		}
		/// <summary>
		/// 得到属性skill01的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getSkill01()
		{
			return this.skill01;
		}
		/// <summary>
		/// 设置属性skill01的值
		/// </summary>
		/// <param name="_skill01">属性新值</param>
		public void setSkill01(int _skill01)
		{
			this.skill01 = _skill01;
		}
		/// <summary>
		/// 得到属性skillLvl01的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getSkillLvl01()
		{
			return this.skillLvl01;
		}
		/// <summary>
		/// 设置属性skillLvl01的值
		/// </summary>
		/// <param name="_skillLvl01">属性新值</param>
		public void setSkillLvl01(int _skillLvl01)
		{
			this.skillLvl01 = _skillLvl01;
		}
		/// <summary>
		/// 得到属性skill02的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getSkill02()
		{
			return this.skill02;
		}
		/// <summary>
		/// 设置属性skill02的值
		/// </summary>
		/// <param name="_skill02">属性新值</param>
		public void setSkill02(int _skill02)
		{
			this.skill02 = _skill02;
		}
		/// <summary>
		/// 得到属性skillLvl02的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getSkillLvl02()
		{
			return this.skillLvl02;
		}
		/// <summary>
		/// 设置属性skillLvl02的值
		/// </summary>
		/// <param name="_skillLvl02">属性新值</param>
		public void setSkillLvl02(int _skillLvl02)
		{
			this.skillLvl02 = _skillLvl02;
		}
		/// <summary>
		/// 得到属性ordnanceType的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getOrdnanceType()
		{
			return this.ordnanceType;
		}
		/// <summary>
		/// 设置属性ordnanceType的值
		/// </summary>
		/// <param name="_ordnanceType">属性新值</param>
		public void setOrdnanceType(int _ordnanceType)
		{
			this.ordnanceType = _ordnanceType;
		}
		/// <summary>
		/// 得到属性ordnanceLvl的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getOrdnanceLvl()
		{
			return this.ordnanceLvl;
		}
		/// <summary>
		/// 设置属性ordnanceLvl的值
		/// </summary>
		/// <param name="_ordnanceLvl">属性新值</param>
		public void setOrdnanceLvl(int _ordnanceLvl)
		{
			this.ordnanceLvl = _ordnanceLvl;
		}
		/// <summary>
		/// 得到属性halo的值
		/// <summary>
		/// <returns>属性值</returns>
		public List<int> getHalo()
		{
			return this.halo;
		}

		/// <summary>
		/// 加入属性_halo的值到属性halo中
		/// </summary>
		/// <param name="_halo">属性元素</param> 
		public void addHalo(int _halo)
		{
			this.halo.Add(_halo);
		}
		/// <summary>
		/// 得到属性buffItems的值
		/// <summary>
		/// <returns>属性值</returns>
		public List<int> getBuffItems()
		{
			return this.buffItems;
		}

		/// <summary>
		/// 加入属性_buffItems的值到属性buffItems中
		/// </summary>
		/// <param name="_buffItems">属性元素</param> 
		public void addBuffItems(int _buffItems)
		{
			this.buffItems.Add(_buffItems);
		}
		/// <summary>
		/// 得到属性huntHurtPer的值
		/// <summary>
		/// <returns>属性值</returns>
		public float getHuntHurtPer()
		{
			return this.huntHurtPer;
		}
		/// <summary>
		/// 设置属性huntHurtPer的值
		/// </summary>
		/// <param name="_huntHurtPer">属性新值</param>
		public void setHuntHurtPer(float _huntHurtPer)
		{
			this.huntHurtPer = _huntHurtPer;
		}


		/// <summary>
		/// 返回真正使用的缓冲区大小
		/// <summary>
		/// <returns>this占用的空间字节数</returns>
		public int GetBufSize()
		{
			int retValue = 0;
			retValue += 8;
			// String sizes come from ALProtocolCommon.GetStringBufSize, so this sum changes with
			// the contents of both names.
			retValue += ALProtocolCommon.GetStringBufSize(this.pname);
			retValue += ALProtocolCommon.GetStringBufSize(this.guildName);
			retValue += 4;
			retValue += 8;
			// Two bytes go to the hero count prefix, and the loop then adds each hero's own size
			// instead of assuming a width.
			retValue += (short)2;
			for(int i = 0; i < this.hero.Count; i++)
			{
				retValue += this.hero[i].GetBufSize();
			}
			retValue += 4;
			retValue += 4;
			retValue += 4;
			retValue += 4;
			retValue += 4;
			retValue += 4;
			retValue += (short)2;
			for(int i = 0; i < this.halo.Count; i++)
			{
				retValue += 4;
			}
			retValue += (short)2;
			for(int i = 0; i < this.buffItems.Count; i++)
			{
				retValue += 4;
			}
			// Four bytes are added for the float. Example: with 2 heroes, 3 halo values and no
			// buff items, the fixed parts total 8 + 4 + 8 + (2 + 2 × 168) + 6 × 4 + (2 + 3 × 4) +
			// 2 + 4 = 402 bytes, plus the two string sizes.
			retValue += 4;
			return retValue;
		}

		/// <summary>
		/// 返回整个包占用的缓冲区大小
		/// <summary>
		/// <returns>this整个协议包占用的空间字节数</returns>
		public int GetFullPackBufSize()
		{
			// This is the same walk as GetBufSize but starts at 2 for the main and sub order
			// bytes, so the two results always differ by exactly 2.
			int retValue = 2;
			retValue += 8;
			retValue += ALProtocolCommon.GetStringBufSize(this.pname);
			retValue += ALProtocolCommon.GetStringBufSize(this.guildName);
			retValue += 4;
			retValue += 8;
			retValue += (short)2;
			for(int i = 0; i < this.hero.Count; i++)
			{
				retValue += this.hero[i].GetBufSize();
			}
			retValue += 4;
			retValue += 4;
			retValue += 4;
			retValue += 4;
			retValue += 4;
			retValue += 4;
			retValue += (short)2;
			for(int i = 0; i < this.halo.Count; i++)
			{
				retValue += 4;
			}
			retValue += (short)2;
			for(int i = 0; i < this.buffItems.Count; i++)
			{
				retValue += 4;
			}
			retValue += 4;
			return retValue;
		}


		/// <summary>
		/// 从ByteBuffer中反序列化出对象
		/// </summary>
		/// <param name="_buf">缓冲器</param> 
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.uid  = _buf.getLong();
			// The strings are read back as pname and then guildName, matching the write order, so
			// swapping either side would swap the values.
			this.pname  = _buf.getString();
			this.guildName  = _buf.getString();
			this.teamId  = _buf.getInt();
			this.power  = _buf.getLong();
			// The hero count is read as a signed short. Each hero is newly built and filled from
			// the buffer, then appended to the existing list, so reading into a used object keeps
			// its earlier heroes.
			short LheroTemp2 = _buf.getShort();
			for(int i = 0; i < LheroTemp2; i++)
			{
                US2FS_FightingHero elementDateTemp = new US2FS_FightingHero();
				elementDateTemp.ReadUnzipBuf(_buf);
				this.hero.Add(elementDateTemp);
			}
			this.skill01  = _buf.getInt();
			this.skillLvl01  = _buf.getInt();
			this.skill02  = _buf.getInt();
			this.skillLvl02  = _buf.getInt();
			this.ordnanceType  = _buf.getInt();
			this.ordnanceLvl  = _buf.getInt();
			// Halo and buff-item values are read as 4-byte ints behind their own short counts, and
			// they are also appended rather than replacing what the lists hold.
			short LhaloTemp11 = _buf.getShort();
			for(int i = 0; i < LhaloTemp11; i++)
			{
			    int elementDateTemp = 0;
				elementDateTemp  = _buf.getInt();
				this.halo.Add(elementDateTemp);
			}
			short LbuffItemsTemp14 = _buf.getShort();
			for(int i = 0; i < LbuffItemsTemp14; i++)
			{
			    int elementDateTemp = 0;
				elementDateTemp  = _buf.getInt();
				this.buffItems.Add(elementDateTemp);
			}
			// The float comes last, so it lands on the right bytes only if every earlier count and
			// string was consumed exactly.
			this.huntHurtPer  = _buf.getFloat();
		}

		/// <summary>
		/// 串行化对象到缓冲区中
		/// </summary>
		/// <param name="_buf">缓冲器</param> 
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(this.uid);
			_buf.putString(this.pname);
			_buf.putString(this.guildName);
			_buf.putInt(this.teamId);
			_buf.putLong(this.power);
			// Counts are cast to short, so a list longer than 32767 entries would write a count
			// that getShort reads back differently from the real length.
			_buf.putShort((short)this.hero.Count);
			for(int i = 0; i < this.hero.Count; i++)
			{
                this.hero[i].PutUnzipBuf(_buf);
			}
			_buf.putInt(this.skill01);
			_buf.putInt(this.skillLvl01);
			_buf.putInt(this.skill02);
			_buf.putInt(this.skillLvl02);
			_buf.putInt(this.ordnanceType);
			_buf.putInt(this.ordnanceLvl);
			_buf.putShort((short)this.halo.Count);
			for(int i = 0; i < this.halo.Count; i++)
			{
				_buf.putInt(this.halo[i]);
			}
			_buf.putShort((short)this.buffItems.Count);
			for(int i = 0; i < this.buffItems.Count; i++)
			{
				_buf.putInt(this.buffItems[i]);
			}
			_buf.putFloat(this.huntHurtPer);
		}


		/// <summary>
		/// 返回整个协议包序列化后的字节流
		/// <summary>
		/// <returns>this整个协议包序列化后的字节流</returns>
		public byte[] makeFullPackage()
		{
			int bufSize = GetBufSize();
			bufSize += 2;

			// The buffer is sized from GetBufSize plus 2 before writing, so the size methods must
			// count exactly what PutUnzipBuf writes.
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);

			// The header bytes are 0 and 0, the same values that getMainOrder and getSubOrder
			// return.
			_buf.put((byte)0);
			_buf.put((byte)0);

			PutUnzipBuf(_buf);

			return _buf.getBuf();
		}

		/// <summary>
		/// 返回整个协议包序列化后的字节流
		/// <param name="_recBuf">传入的缓冲区,效率高</param> 
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer is ignored: nothing is written and no error is raised.
			if(_recBuf == null)
			{
				return;
			}
			
			_recBuf.put((byte)0);
			_recBuf.put((byte)0);
			
			// The two header bytes go into the caller's buffer first, and the payload follows
			// directly after them.
			PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// 获得协议的有效载荷（不包括主序号、子序号）字节流
		/// </summary>
		/// <returns>有效载荷字节流</returns>
		public byte[] makePackage()
		{
			// Builds the payload only, sized by GetBufSize with no header bytes, in the form that
			// readPackage expects.
			int bufSize = GetBufSize();

			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);

			PutUnzipBuf(_buf);

			return _buf.getBuf();
		}

		/// <summary>
		/// 从字节流中读取有效载荷
		/// </summary>
		/// <param name="_buf">有效载荷字节流（不包括主序号、子序号）</param> 
		public void readPackage(byte[] _buf)
		{
			// Wraps the given array and reads the payload from its start, expecting no order bytes
			// in front.
			ALProtocolBuf inByteBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf( inByteBuf );
		}

		/// <summary>
		/// 从字节流中读取有效载荷
		/// </summary>
		/// <param name="_buf">有效载荷字节流（不包括主序号、子序号）</param> 
		public void readPackage(ALProtocolBuf _buf)
		{
			// Continues reading from wherever the given buffer currently stands, so any header
			// must already have been consumed.
			ReadUnzipBuf(_buf);
		}
	};
};
