/*
 * Response for main order 5, sub-order 40 holding a guild id, two guild strings and two
 * damage-ranking lists, one for the rampart and one for NPCs. PutUnzipBuf and ReadUnzipBuf walk
 * the fields in one fixed order: the long id, the code string, the name string, then each list as
 * a 16-bit count followed by its entries. GetBufSize and GetFullPackBufSize add up the same parts,
 * so makePackage and makeFullPackage can allocate exactly. A field added to one of these four
 * methods has to be added to the other three, or sizes and read offsets fall out of step.
 */
namespace GC2GS.p005_WorldCityOp {
public class GC2GS_005_040_GetCityFirstDamageRankRes : ALBasicProtocolPack._IALProtocolStructure
{
	/* \brief 军团Id
	 */
	private long guildId;
	/* \brief 军团代号
	 */
	private string guildCode;
	/* \brief 军团名字
	 */
	private string guildName;
	/* \brief 城墙排名
	 */
	private System.Collections.Generic.List<GC2GS_WorldCityDamageInfo> rampartRanks;
	/* \brief 100级npc排名
	 */
	private System.Collections.Generic.List<GC2GS_WorldCityDamageInfo> npcRanks;
	
	public GC2GS_005_040_GetCityFirstDamageRankRes()
	{
		guildId=0L;
		// The strings start empty and the lists start empty, so an object built and sent without
		// any setter call goes out with empty strings and two zero counts.
		guildCode="";
		guildName="";
		rampartRanks =new System.Collections.Generic.List<GC2GS_WorldCityDamageInfo>();
		npcRanks =new System.Collections.Generic.List<GC2GS_WorldCityDamageInfo>();
	}

	public byte getMainOrder()
	{
		return 5;
	}

	public byte getSubOrder()
	{
		return 40;
	}

	public long getGuildId()
	{
		return guildId;
	}

	public void setGuildId(long _guildId)
	{
		this.guildId = _guildId;
	}

	public string getGuildCode()
	{
		return guildCode;
	}

	public void setGuildCode(string _guildCode)
	{
		this.guildCode = _guildCode;
	}

	public string getGuildName()
	{
		return guildName;
	}

	public void setGuildName(string _guildName)
	{
		this.guildName = _guildName;
	}

	public System.Collections.Generic.List<GC2GS_WorldCityDamageInfo> getRampartRanks()
	{
		return rampartRanks;
	}

	public void addRampartRanks(GC2GS_WorldCityDamageInfo _rampartRanks)
	{
		this.rampartRanks.Add(_rampartRanks);
	}

	public System.Collections.Generic.List<GC2GS_WorldCityDamageInfo> getNpcRanks()
	{
		return npcRanks;
	}

	public void addNpcRanks(GC2GS_WorldCityDamageInfo _npcRanks)
	{
		this.npcRanks.Add(_npcRanks);
	}

	public int GetBufSize()
	{
		int ret = 0;
		// The guild id is 8 bytes for a long, and the two strings add whatever GetStringBufSize
		// reports for each. For example, with strings sized s1 and s2, one rampart entry of r
		// bytes and no NPC entries, the body is 8 + s1 + s2 + 2 + r + 2.
		ret += 8;
		ret += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);
		ret += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName);
		ret += 2;
		for(int i=0; i<rampartRanks.Count; ++i)
		{
			ret +=rampartRanks[i].GetBufSize();
		}
		ret += 2;
		for(int i=0; i<npcRanks.Count; ++i)
		{
			ret +=npcRanks[i].GetBufSize();
		}
		return ret;
	}

	public int GetFullPackBufSize()
	{
		// The leading 2 covers the two order bytes; the rest repeats the GetBufSize sum.
		int ret = 2;
		ret += 8;
		ret += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);
		ret += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName);
		ret += 2;
		for(int i=0; i<rampartRanks.Count; ++i)
		{
			ret +=rampartRanks[i].GetBufSize();
		}
		ret += 2;
		for(int i=0; i<npcRanks.Count; ++i)
		{
			ret +=npcRanks[i].GetBufSize();
		}
		return ret;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		guildId = _buf.getLong();
		guildCode = _buf.getString();
		guildName = _buf.getString();
		// Each list has its own count, so every rampart entry is read before the NPC count is
		// reached. Both lists are appended to rather than replaced.
		short cnt_rampartRanks = _buf.getShort();
		for(int i=0; i<cnt_rampartRanks; ++i)
		{
			GC2GS_WorldCityDamageInfo _rampartRanks = new GC2GS_WorldCityDamageInfo();
			_rampartRanks.ReadUnzipBuf(_buf);
			rampartRanks.Add(_rampartRanks);
		}
		short cnt_npcRanks = _buf.getShort();
		for(int i=0; i<cnt_npcRanks; ++i)
		{
			GC2GS_WorldCityDamageInfo _npcRanks = new GC2GS_WorldCityDamageInfo();
			_npcRanks.ReadUnzipBuf(_buf);
			npcRanks.Add(_npcRanks);
		}
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		_buf.putLong(guildId);
		_buf.putString(guildCode);
		_buf.putString(guildName);
		// The two lists are written back to back, each preceded by its own short count, matching
		// the order ReadUnzipBuf reads them.
		_buf.putShort((short)rampartRanks.Count);
		for(int i=0; i<rampartRanks.Count; ++i)
		{
			rampartRanks[i].PutUnzipBuf(_buf);
		}
		_buf.putShort((short)npcRanks.Count);
		for(int i=0; i<npcRanks.Count; ++i)
		{
			npcRanks[i].PutUnzipBuf(_buf);
		}
	}

	public byte[] makeFullPackage()
	{
		int iBufSize = GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf _buf;
		_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufSize);
		_buf.put((byte)5);
		_buf.put((byte)40);
		PutUnzipBuf(_buf);
		return _buf.getBuf();
	}

	/// <summary>
	/// A null buffer returns silently; otherwise the header and body are appended to the caller's
	/// buffer, which must have room for GetFullPackBufSize bytes.
	/// </summary>
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf){
		if(_recBuf == null){
			return;
		}
		_recBuf.put((byte)5);
		_recBuf.put((byte)40);
		PutUnzipBuf(_recBuf);
	}

	public byte[] makePackage()
	{
		int iBufSize = GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf _buf;
		_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufSize);
		PutUnzipBuf(_buf);
		return _buf.getBuf();
	}

	public void readPackage(byte[] _buf)
	{
		ALBasicProtocolPack.ALProtocolBuf protocol_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(protocol_buf);
	}

	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		ReadUnzipBuf(_buf);
	}
}
}
