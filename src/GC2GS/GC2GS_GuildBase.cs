/*
 * Carries a guild's summary record: identity, names and texts, join mode, level, power, member and
 * city counts, prosperity and president. It is packed with ALProtocolBuf in the fixed field order
 * of PutUnzipBuf, which ReadUnzipBuf mirrors. Six string fields make the size variable, so
 * GetBufSize adds each string's encoded size to a fixed part. Other structures in this namespace
 * embed it and call its GetBufSize, ReadUnzipBuf and PutUnzipBuf directly, so its layout is part
 * of theirs.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
	// 公会基础信息(17107)
	public class GC2GS_GuildBase : _IALProtocolStructure 
	{
		private long guildId;	// 公会id
		private int serverId;	// 服务器Id
		private string guildName;	// 公会名称
		private string guildCode;	// 公会code
		private string flagInfo;	// 公会旗帜标识
		private string guildLang;	// 语言
		private string guildExternalAnnouce;	// 公会对外宣言
		private int applyMode;	// 申请模式(1:无需审核，自动加入，2:需要审核，存在申请列表)
		private int guildLevel;	// 公会等级
		private long guildForce;	// 总战力
		private int guildMember;	// 公会总人数
		private int occupyCity;	// 当前占领的城市数量
		private int occupyCityLimit;	// 占领城市上限数量
		private int guildProsperity;	// 公会繁荣度
		private long presidentUid;	// 会长Uid
		private string presidentName;	// 会长名称

		/// <summary>
		/// Every field gets a defined default, so packing a new instance without calling any setter
		/// writes zeros and empty strings.
		/// </summary>
		public GC2GS_GuildBase()
		{
			guildId = 0;
			serverId = 0;
			guildName = string.Empty;
			guildCode = string.Empty;
			flagInfo = string.Empty;
			guildLang = string.Empty;
			guildExternalAnnouce = string.Empty;
			applyMode = 0;
			guildLevel = 0;
			guildForce = 0;
			guildMember = 0;
			occupyCity = 0;
			occupyCityLimit = 0;
			guildProsperity = 0;
			presidentUid = 0;
			presidentName = string.Empty;
		}

		public byte getMainOrder() 
		{
			return 0;
		}

		public byte getSubOrder()
		{
			return 0;
		}


		public long getGuildId()
		{
			return guildId;
		}

		public void setGuildId(long _guildId)
		{
			guildId = _guildId;
		}

		public int getServerId()
		{
			return serverId;
		}

		public void setServerId(int _serverId)
		{
			serverId = _serverId;
		}

		public string getGuildName()
		{
			return guildName;
		}

		/// <summary>
		/// Setters store the value without checks, and whatever is set here is what
		/// GetStringBufSize and putString receive.
		/// </summary>
		public void setGuildName(string _guildName)
		{
			guildName = _guildName;
		}

		public string getGuildCode()
		{
			return guildCode;
		}

		public void setGuildCode(string _guildCode)
		{
			guildCode = _guildCode;
		}

		public string getFlagInfo()
		{
			return flagInfo;
		}

		public void setFlagInfo(string _flagInfo)
		{
			flagInfo = _flagInfo;
		}

		public string getGuildLang()
		{
			return guildLang;
		}

		public void setGuildLang(string _guildLang)
		{
			guildLang = _guildLang;
		}

		public string getGuildExternalAnnouce()
		{
			return guildExternalAnnouce;
		}

		public void setGuildExternalAnnouce(string _guildExternalAnnouce)
		{
			guildExternalAnnouce = _guildExternalAnnouce;
		}

		public int getApplyMode()
		{
			return applyMode;
		}

		public void setApplyMode(int _applyMode)
		{
			applyMode = _applyMode;
		}

		public int getGuildLevel()
		{
			return guildLevel;
		}

		public void setGuildLevel(int _guildLevel)
		{
			guildLevel = _guildLevel;
		}

		public long getGuildForce()
		{
			return guildForce;
		}

		public void setGuildForce(long _guildForce)
		{
			guildForce = _guildForce;
		}

		public int getGuildMember()
		{
			return guildMember;
		}

		public void setGuildMember(int _guildMember)
		{
			guildMember = _guildMember;
		}

		public int getOccupyCity()
		{
			return occupyCity;
		}

		public void setOccupyCity(int _occupyCity)
		{
			occupyCity = _occupyCity;
		}

		public int getOccupyCityLimit()
		{
			return occupyCityLimit;
		}

		public void setOccupyCityLimit(int _occupyCityLimit)
		{
			occupyCityLimit = _occupyCityLimit;
		}

		public int getGuildProsperity()
		{
			return guildProsperity;
		}

		public void setGuildProsperity(int _guildProsperity)
		{
			guildProsperity = _guildProsperity;
		}

		public long getPresidentUid()
		{
			return presidentUid;
		}

		public void setPresidentUid(long _presidentUid)
		{
			presidentUid = _presidentUid;
		}

		public string getPresidentName()
		{
			return presidentName;
		}

		public void setPresidentName(string _presidentName)
		{
			presidentName = _presidentName;
		}


		/// <summary>
		/// The fixed part is 52 bytes: guildId 8 + serverId 4 + applyMode 4 + guildLevel 4 +
		/// guildForce 8 + guildMember 4 + occupyCity 4 + occupyCityLimit 4 + guildProsperity 4 +
		/// presidentUid 8. The six strings are added through GetStringBufSize, so any new
		/// fixed-width field must also raise this constant.
		/// </summary>
		public int GetBufSize()
		{
			int len = 52;;

			// add sizeof string
			len += ALProtocolCommon.GetStringBufSize(guildName);

			// add sizeof string
			len += ALProtocolCommon.GetStringBufSize(guildCode);

			// add sizeof string
			len += ALProtocolCommon.GetStringBufSize(flagInfo);

			// add sizeof string
			len += ALProtocolCommon.GetStringBufSize(guildLang);

			// add sizeof string
			len += ALProtocolCommon.GetStringBufSize(guildExternalAnnouce);

			// add sizeof string
			len += ALProtocolCommon.GetStringBufSize(presidentName);

			
			return len;
		}


		/// <summary>
		/// This is the same sum starting from 54, which is the two order bytes on top of the 52
		/// fixed bytes. Embedding structures add GetBufSize to their own size, not this value.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int len = 54;
			
			// add sizeof string
			len += ALProtocolCommon.GetStringBufSize(guildName);

			// add sizeof string
			len += ALProtocolCommon.GetStringBufSize(guildCode);

			// add sizeof string
			len += ALProtocolCommon.GetStringBufSize(flagInfo);

			// add sizeof string
			len += ALProtocolCommon.GetStringBufSize(guildLang);

			// add sizeof string
			len += ALProtocolCommon.GetStringBufSize(guildExternalAnnouce);

			// add sizeof string
			len += ALProtocolCommon.GetStringBufSize(presidentName);

			
			return len;
		}


		/// <summary>
		/// Reads strictly in write order: three longs, seven ints and six strings, interleaved
		/// exactly as PutUnzipBuf emits them. Reordering either method alone shifts every later
		/// field.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			guildId = _buf.getLong();
			serverId = _buf.getInt();
			guildName = _buf.getString();
			guildCode = _buf.getString();
			flagInfo = _buf.getString();
			guildLang = _buf.getString();
			guildExternalAnnouce = _buf.getString();
			applyMode = _buf.getInt();
			guildLevel = _buf.getInt();
			guildForce = _buf.getLong();
			guildMember = _buf.getInt();
			occupyCity = _buf.getInt();
			occupyCityLimit = _buf.getInt();
			guildProsperity = _buf.getInt();
			presidentUid = _buf.getLong();
			presidentName = _buf.getString();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(guildId);
			_buf.putInt(serverId);
			// Five strings in a row sit between serverId and applyMode, so applyMode's offset
			// depends on their encoded lengths.
			_buf.putString(guildName);
			_buf.putString(guildCode);
			_buf.putString(flagInfo);
			_buf.putString(guildLang);
			_buf.putString(guildExternalAnnouce);
			_buf.putInt(applyMode);
			_buf.putInt(guildLevel);
			_buf.putLong(guildForce);
			_buf.putInt(guildMember);
			_buf.putInt(occupyCity);
			_buf.putInt(occupyCityLimit);
			_buf.putInt(guildProsperity);
			_buf.putLong(presidentUid);
			_buf.putString(presidentName);
		}

		/// <summary>
		/// Allocates the body size plus 2 and writes the main and sub order bytes, both 0, before
		/// the body.
		/// </summary>
		public byte[] makeFullPackage() 
		{
			int len = GetBufSize()+2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(len);
			buf.put(getMainOrder());
			buf.put(getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		/// <summary>
		/// A null target is ignored with no error. Otherwise the header and body go into the
		/// caller's buffer instead of a new one.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf) 
		{
			if(null==_recBuf)
			{
				return;
			}
			
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage() 
		{
			int len = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(len);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		
		//从原始包中提取信息，需提供byte类型的原始包内容
		public void readPackage(byte[] _buf)
		{
			// Expects makePackage layout starting at guildId, with no header to skip.
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(buf);
		}

		//从原始包中提取信息，需提供ALProtocolBuf类型的原始包内容
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
