/*
 * Carries one actor's end-of-battle results as thirteen 32-bit ints: ids, team index, Comp,
 * soldier counts, and damage, heal and shield totals. It serializes them through ALProtocolBuf.
 * Unlike the creation record, ActorSid here is read and written as an int, so the two records do
 * not share an id width on the wire. PutUnzipBuf and ReadUnzipBuf use one field order, and
 * GetBufSize is constant because no field varies in length.
 */
using ALBasicProtocolPack;
namespace US2FS
{
public class US2FS_ActorFinalInfo : _IALProtocolStructure
{
	//战场角色sid
	private int ActorSid;
	//战场ID
	private int BattlegroundID;
	//角色refId可能是母体SID，英雄ID等
	private int ActorRefId;
	//队伍编号
	private int TeamIndex;
	//兵团阵营
	private int Comp;
	//战场结束后剩余兵力
	private int RemainingSoldier;
	//被杀兵力
	private int BekilledSoldier;
	//承受伤害
	private int BearDamage;
	//法术伤害
	private int TotalMagicBeHurt;
	//技能输出
	private int SkillExportDamage;
	//总输出
	private int ExportDamage;
	//总治疗
	private int TotalHeal;
	//总加盾
	private int TotalHealShield;


	public void setActorSid(int _ActorSid)
	{
		ActorSid = _ActorSid;
	}

	public int getActorSid()
	{
		return ActorSid;
	}

	public void setBattlegroundID(int _BattlegroundID)
	{
		BattlegroundID = _BattlegroundID;
	}

	public int getBattlegroundID()
	{
		return BattlegroundID;
	}

	public void setActorRefId(int _ActorRefId)
	{
		ActorRefId = _ActorRefId;
	}

	public int getActorRefId()
	{
		return ActorRefId;
	}

	public void setTeamIndex(int _TeamIndex)
	{
		TeamIndex = _TeamIndex;
	}

	public int getTeamIndex()
	{
		return TeamIndex;
	}

	public void setComp(int _Comp)
	{
		Comp = _Comp;
	}

	public int getComp()
	{
		return Comp;
	}

	public void setRemainingSoldier(int _RemainingSoldier)
	{
		RemainingSoldier = _RemainingSoldier;
	}

	public int getRemainingSoldier()
	{
		return RemainingSoldier;
	}

	public void setBekilledSoldier(int _BekilledSoldier)
	{
		BekilledSoldier = _BekilledSoldier;
	}

	public int getBekilledSoldier()
	{
		return BekilledSoldier;
	}

	public void setBearDamage(int _BearDamage)
	{
		BearDamage = _BearDamage;
	}

	public int getBearDamage()
	{
		return BearDamage;
	}

	public void setTotalMagicBeHurt(int _TotalMagicBeHurt)
	{
		TotalMagicBeHurt = _TotalMagicBeHurt;
	}

	public int getTotalMagicBeHurt()
	{
		return TotalMagicBeHurt;
	}

	public void setSkillExportDamage(int _SkillExportDamage)
	{
		SkillExportDamage = _SkillExportDamage;
	}

	public int getSkillExportDamage()
	{
		return SkillExportDamage;
	}

	public void setExportDamage(int _ExportDamage)
	{
		ExportDamage = _ExportDamage;
	}

	public int getExportDamage()
	{
		return ExportDamage;
	}

	public void setTotalHeal(int _TotalHeal)
	{
		TotalHeal = _TotalHeal;
	}

	public int getTotalHeal()
	{
		return TotalHeal;
	}

	public void setTotalHealShield(int _TotalHealShield)
	{
		TotalHealShield = _TotalHealShield;
	}

	public int getTotalHealShield()
	{
		return TotalHealShield;
	}

	public byte getMainOrder()	{return 0;}
	
	public byte getSubOrder()	{return 0;}
	
	public US2FS_ActorFinalInfo()
	{
		ActorSid = 0;
		BattlegroundID = 0;
		ActorRefId = 0;
		TeamIndex = 0;
		Comp = 0;
		RemainingSoldier = 0;
		BekilledSoldier = 0;
		BearDamage = 0;
		TotalMagicBeHurt = 0;
		SkillExportDamage = 0;
		ExportDamage = 0;
		TotalHeal = 0;
		TotalHealShield = 0;
	}
	
	/// <summary>
	/// Thirteen 4-byte ints give 13 × 4 = 52 bytes; US2FS_BattleRecord hard-codes this 52 per final
	/// actor, so adding or widening a field here means changing that constant as well.
	/// </summary>
	public int GetBufSize()
	{
		int bufLen = 0;
		bufLen += 4;
		bufLen += 4;
		bufLen += 4;
		bufLen += 4;
		bufLen += 4;
		bufLen += 4;
		bufLen += 4;
		bufLen += 4;
		bufLen += 4;
		bufLen += 4;
		bufLen += 4;
		bufLen += 4;
		bufLen += 4;
		return bufLen;
	}
	
	/// <summary>
	/// Body size plus the two order bytes that makeFullPackage prepends: 52 + 2 = 54.
	/// </summary>
	public int GetFullPackBufSize()
	{
		int bufLen=0;
		bufLen += 2;
		bufLen += GetBufSize();
		return bufLen;
	}
	
	/// <summary>
	/// Consumes 52 bytes in the order PutUnzipBuf writes them, one getInt per field, which is what
	/// lets US2FS_BattleRecord read a list of these back to back.
	/// </summary>
	public void ReadUnzipBuf(ALProtocolBuf _buf)
	{
		ActorSid = _buf.getInt();
		BattlegroundID = _buf.getInt();
		ActorRefId = _buf.getInt();
		TeamIndex = _buf.getInt();
		// Comp sits fifth, at byte offset 16 of the record, after ActorSid at 0, BattlegroundID at
		// 4, ActorRefId at 8 and TeamIndex at 12.
		Comp = _buf.getInt();
		RemainingSoldier = _buf.getInt();
		BekilledSoldier = _buf.getInt();
		BearDamage = _buf.getInt();
		TotalMagicBeHurt = _buf.getInt();
		SkillExportDamage = _buf.getInt();
		ExportDamage = _buf.getInt();
		TotalHeal = _buf.getInt();
		TotalHealShield = _buf.getInt();
	}
	
	public void PutUnzipBuf(ALProtocolBuf _buf)
	{
		_buf.putInt(ActorSid);
		_buf.putInt(BattlegroundID);
		_buf.putInt(ActorRefId);
		_buf.putInt(TeamIndex);
		_buf.putInt(Comp);
		// From here to the end come the result counters: RemainingSoldier at offset 20 through
		// TotalHealShield at offset 48.
		_buf.putInt(RemainingSoldier);
		_buf.putInt(BekilledSoldier);
		_buf.putInt(BearDamage);
		_buf.putInt(TotalMagicBeHurt);
		_buf.putInt(SkillExportDamage);
		_buf.putInt(ExportDamage);
		_buf.putInt(TotalHeal);
		_buf.putInt(TotalHealShield);
	}
	
	public byte[] makeFullPackage()
	{
		int bufLen = GetBufSize() + 2;
		ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);
		buf.put( (byte)getMainOrder() );
		buf.put( (byte)getSubOrder() );
		PutUnzipBuf( buf );
		return buf.getBuf();
	}
	
	public void makeFullPackage(ALProtocolBuf _recBuf)
	{
		// Returns without writing when no buffer is given, so the caller gets no sign that the
		// record was skipped.
		if ( _recBuf == null )
		{
			return;
		}
		_recBuf.put( (byte)getMainOrder() );
		_recBuf.put( (byte)getSubOrder() );
		PutUnzipBuf( _recBuf );
	}
	
	public byte[] makePackage()
	{
		int bufLen = GetBufSize();
		ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);
		PutUnzipBuf( buf );
		return buf.getBuf();
	}
	
	public void readPackage(byte[] _buf)
	{
		ALProtocolBuf buf = new ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
	}
	
	public void readPackage(ALProtocolBuf _buf)
	{ 
		ReadUnzipBuf(_buf);
	}
}
}
