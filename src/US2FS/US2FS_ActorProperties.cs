/*
 * Bundles an actor's combat statistics and moves them through ALProtocolBuf: health, skill, level
 * and range, speeds, anger, troop counts, hero and soldier attack and defence, dodge, crit and
 * precision values, and paired damage bonus and reduction percentages. The layout is fixed at 37
 * four-byte values: three ints (ActiveSkillID, Level, AtkRange) at offsets 8, 12 and 16 among 34
 * floats. The block is written as the tail of each US2FS_ActorCreateInfo, so its 148-byte size
 * feeds the 188-byte per-actor figure in US2FS_BattleRecord. Read order and write order must stay
 * identical.
 */
using ALBasicProtocolPack;
namespace US2FS
{
/// <summary>
/// The setters store any value without range checks, so percentages out of any expected range or
/// negative troop counts pass straight into the buffer.
/// </summary>
public class US2FS_ActorProperties : _IALProtocolStructure
{
	//血量
	private float Hp;
	//墙壁血量上限
	private float WallMaxHp;
	//激活的技能id
	private int ActiveSkillID;
	//等级
	private int Level;
	//攻击距离
	private int AtkRange;
	//攻击频率
	private float AtkSpeed;
	//移动速度
	private float MoveSpeed;
	//怒气值
	private float Anger;
	//MaxTroops军队最大兵力
	private float MaxTroops;
	//Troops军队兵力
	private float Troops;
	//Strength英雄力量
	private float Strength;
	//Intellect英雄智力
	private float Intellect;
	//Physique英雄体力
	private float Physique;
	//HeroPhyAtk英雄的物理攻击
	private float HeroPhyAtk;
	//HeroMagAtk英雄的法术攻击
	private float HeroMagAtk;
	//HeroPhyDef英雄的物理防御
	private float HeroPhyDef;
	//HeroMagDef英雄的法术防御
	private float HeroMagDef;
	//DodgeValue闪避值，取消当前攻击行为
	private float DodgeValue;
	//CritValue暴击值，在当次攻击中有一定概率造成暴击，暴击造成多倍伤害
	private float CritValue;
	//PercisionValue精准值，在当次攻击中有一定概率无视目标的部分防御值
	private float PercisionValue;
	//CritResistValue暴击抵抗值，在当次攻击被暴击时有概率免疫暴击倍率
	private float CritResistValue;
	//CritDamagePer暴击倍率
	private float CritDamagePer;
	//SoldierHp部队兵种血量
	private float SoldierHp;
	//部队兵种物理攻击
	private float SoldierPhyAtk;
	//部队兵种法术攻击
	private float SoldierMagAtk;
	//部队兵种物理防御
	private float SoldierPhyDef;
	//部队兵种法术防御
	private float SoldierMagDef;
	//物理伤害加成百分比
	private float PhysDmgBounus;
	//物理伤害减免百分比
	private float PhysDmgReduction;
	//法术伤害加成百分比
	private float MagicDmgBounus;
	//法术伤害减免百分比
	private float MagicDmgReduction;
	//攻击伤害加成百分比
	private float NormalAtkDmgBounus;
	//攻击伤害减免百分比
	private float NormalAtkDmgReduction;
	//技能伤害加成百分比
	private float SkillDmgBounus;
	//技能伤害减免百分比
	private float SkillDmgReduction;
	//最终伤害加成百分比
	private float FinalDmgBounus;
	//最终伤害减免百分比
	private float FinalDmgReduction;


	public void setHp(float _Hp)
	{
		Hp = _Hp;
	}

	public float getHp()
	{
		return Hp;
	}

	public void setWallMaxHp(float _WallMaxHp)
	{
		WallMaxHp = _WallMaxHp;
	}

	public float getWallMaxHp()
	{
		return WallMaxHp;
	}

	public void setActiveSkillID(int _ActiveSkillID)
	{
		ActiveSkillID = _ActiveSkillID;
	}

	public int getActiveSkillID()
	{
		return ActiveSkillID;
	}

	public void setLevel(int _Level)
	{
		Level = _Level;
	}

	public int getLevel()
	{
		return Level;
	}

	public void setAtkRange(int _AtkRange)
	{
		AtkRange = _AtkRange;
	}

	public int getAtkRange()
	{
		return AtkRange;
	}

	public void setAtkSpeed(float _AtkSpeed)
	{
		AtkSpeed = _AtkSpeed;
	}

	public float getAtkSpeed()
	{
		return AtkSpeed;
	}

	public void setMoveSpeed(float _MoveSpeed)
	{
		MoveSpeed = _MoveSpeed;
	}

	public float getMoveSpeed()
	{
		return MoveSpeed;
	}

	public void setAnger(float _Anger)
	{
		Anger = _Anger;
	}

	public float getAnger()
	{
		return Anger;
	}

	public void setMaxTroops(float _MaxTroops)
	{
		MaxTroops = _MaxTroops;
	}

	public float getMaxTroops()
	{
		return MaxTroops;
	}

	public void setTroops(float _Troops)
	{
		Troops = _Troops;
	}

	public float getTroops()
	{
		return Troops;
	}

	public void setStrength(float _Strength)
	{
		Strength = _Strength;
	}

	public float getStrength()
	{
		return Strength;
	}

	public void setIntellect(float _Intellect)
	{
		Intellect = _Intellect;
	}

	public float getIntellect()
	{
		return Intellect;
	}

	public void setPhysique(float _Physique)
	{
		Physique = _Physique;
	}

	public float getPhysique()
	{
		return Physique;
	}

	public void setHeroPhyAtk(float _HeroPhyAtk)
	{
		HeroPhyAtk = _HeroPhyAtk;
	}

	public float getHeroPhyAtk()
	{
		return HeroPhyAtk;
	}

	public void setHeroMagAtk(float _HeroMagAtk)
	{
		HeroMagAtk = _HeroMagAtk;
	}

	public float getHeroMagAtk()
	{
		return HeroMagAtk;
	}

	public void setHeroPhyDef(float _HeroPhyDef)
	{
		HeroPhyDef = _HeroPhyDef;
	}

	public float getHeroPhyDef()
	{
		return HeroPhyDef;
	}

	public void setHeroMagDef(float _HeroMagDef)
	{
		HeroMagDef = _HeroMagDef;
	}

	public float getHeroMagDef()
	{
		return HeroMagDef;
	}

	public void setDodgeValue(float _DodgeValue)
	{
		DodgeValue = _DodgeValue;
	}

	public float getDodgeValue()
	{
		return DodgeValue;
	}

	public void setCritValue(float _CritValue)
	{
		CritValue = _CritValue;
	}

	public float getCritValue()
	{
		return CritValue;
	}

	public void setPercisionValue(float _PercisionValue)
	{
		PercisionValue = _PercisionValue;
	}

	public float getPercisionValue()
	{
		return PercisionValue;
	}

	public void setCritResistValue(float _CritResistValue)
	{
		CritResistValue = _CritResistValue;
	}

	public float getCritResistValue()
	{
		return CritResistValue;
	}

	public void setCritDamagePer(float _CritDamagePer)
	{
		CritDamagePer = _CritDamagePer;
	}

	public float getCritDamagePer()
	{
		return CritDamagePer;
	}

	public void setSoldierHp(float _SoldierHp)
	{
		SoldierHp = _SoldierHp;
	}

	public float getSoldierHp()
	{
		return SoldierHp;
	}

	public void setSoldierPhyAtk(float _SoldierPhyAtk)
	{
		SoldierPhyAtk = _SoldierPhyAtk;
	}

	public float getSoldierPhyAtk()
	{
		return SoldierPhyAtk;
	}

	public void setSoldierMagAtk(float _SoldierMagAtk)
	{
		SoldierMagAtk = _SoldierMagAtk;
	}

	public float getSoldierMagAtk()
	{
		return SoldierMagAtk;
	}

	public void setSoldierPhyDef(float _SoldierPhyDef)
	{
		SoldierPhyDef = _SoldierPhyDef;
	}

	public float getSoldierPhyDef()
	{
		return SoldierPhyDef;
	}

	public void setSoldierMagDef(float _SoldierMagDef)
	{
		SoldierMagDef = _SoldierMagDef;
	}

	public float getSoldierMagDef()
	{
		return SoldierMagDef;
	}

	public void setPhysDmgBounus(float _PhysDmgBounus)
	{
		PhysDmgBounus = _PhysDmgBounus;
	}

	public float getPhysDmgBounus()
	{
		return PhysDmgBounus;
	}

	public void setPhysDmgReduction(float _PhysDmgReduction)
	{
		PhysDmgReduction = _PhysDmgReduction;
	}

	public float getPhysDmgReduction()
	{
		return PhysDmgReduction;
	}

	public void setMagicDmgBounus(float _MagicDmgBounus)
	{
		MagicDmgBounus = _MagicDmgBounus;
	}

	public float getMagicDmgBounus()
	{
		return MagicDmgBounus;
	}

	public void setMagicDmgReduction(float _MagicDmgReduction)
	{
		MagicDmgReduction = _MagicDmgReduction;
	}

	public float getMagicDmgReduction()
	{
		return MagicDmgReduction;
	}

	public void setNormalAtkDmgBounus(float _NormalAtkDmgBounus)
	{
		NormalAtkDmgBounus = _NormalAtkDmgBounus;
	}

	public float getNormalAtkDmgBounus()
	{
		return NormalAtkDmgBounus;
	}

	public void setNormalAtkDmgReduction(float _NormalAtkDmgReduction)
	{
		NormalAtkDmgReduction = _NormalAtkDmgReduction;
	}

	public float getNormalAtkDmgReduction()
	{
		return NormalAtkDmgReduction;
	}

	public void setSkillDmgBounus(float _SkillDmgBounus)
	{
		SkillDmgBounus = _SkillDmgBounus;
	}

	public float getSkillDmgBounus()
	{
		return SkillDmgBounus;
	}

	public void setSkillDmgReduction(float _SkillDmgReduction)
	{
		SkillDmgReduction = _SkillDmgReduction;
	}

	public float getSkillDmgReduction()
	{
		return SkillDmgReduction;
	}

	public void setFinalDmgBounus(float _FinalDmgBounus)
	{
		FinalDmgBounus = _FinalDmgBounus;
	}

	public float getFinalDmgBounus()
	{
		return FinalDmgBounus;
	}

	public void setFinalDmgReduction(float _FinalDmgReduction)
	{
		FinalDmgReduction = _FinalDmgReduction;
	}

	public float getFinalDmgReduction()
	{
		return FinalDmgReduction;
	}

	public byte getMainOrder()	{return 0;}
	
	public byte getSubOrder()	{return 0;}
	
	/// <summary>
	/// Sets all 37 fields to 0; a block created here and never filled is still serialized as 148
	/// bytes of zero values.
	/// </summary>
	public US2FS_ActorProperties()
	{
		Hp = 0;
		WallMaxHp = 0;
		ActiveSkillID = 0;
		Level = 0;
		AtkRange = 0;
		AtkSpeed = 0;
		MoveSpeed = 0;
		Anger = 0;
		MaxTroops = 0;
		Troops = 0;
		Strength = 0;
		Intellect = 0;
		Physique = 0;
		HeroPhyAtk = 0;
		HeroMagAtk = 0;
		HeroPhyDef = 0;
		HeroMagDef = 0;
		DodgeValue = 0;
		CritValue = 0;
		PercisionValue = 0;
		CritResistValue = 0;
		CritDamagePer = 0;
		SoldierHp = 0;
		SoldierPhyAtk = 0;
		SoldierMagAtk = 0;
		SoldierPhyDef = 0;
		SoldierMagDef = 0;
		PhysDmgBounus = 0;
		PhysDmgReduction = 0;
		MagicDmgBounus = 0;
		MagicDmgReduction = 0;
		NormalAtkDmgBounus = 0;
		NormalAtkDmgReduction = 0;
		SkillDmgBounus = 0;
		SkillDmgReduction = 0;
		FinalDmgBounus = 0;
		FinalDmgReduction = 0;
	}
	
	/// <summary>
	/// One 4-byte step per field, 37 in all: 37 × 4 = 148. The total does not depend on field
	/// values, and US2FS_ActorCreateInfo adds it to its own 40 bytes to reach 188.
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
	/// 148 + 2 = 150 bytes when the two order bytes are included.
	/// </summary>
	public int GetFullPackBufSize()
	{
		int bufLen=0;
		bufLen += 2;
		bufLen += GetBufSize();
		return bufLen;
	}
	
	/// <summary>
	/// Reads the 37 values in declaration order; each get call must match the write side's type,
	/// since a value written with putInt and read back with getFloat, or the reverse, generally
	/// does not come back as the number written.
	/// </summary>
	public void ReadUnzipBuf(ALProtocolBuf _buf)
	{
		// Offset 0 within this block; inside an actor creation record the block begins at byte 40,
		// so Hp lands at byte 40 there.
		Hp = _buf.getFloat();
		WallMaxHp = _buf.getFloat();
		// This and the next two reads are the only int reads in the block, at offsets 8, 12 and
		// 16; every other value is a float.
		ActiveSkillID = _buf.getInt();
		Level = _buf.getInt();
		AtkRange = _buf.getInt();
		// Floats resume at offset 20 and run unbroken to offset 144.
		AtkSpeed = _buf.getFloat();
		MoveSpeed = _buf.getFloat();
		Anger = _buf.getFloat();
		MaxTroops = _buf.getFloat();
		Troops = _buf.getFloat();
		Strength = _buf.getFloat();
		Intellect = _buf.getFloat();
		Physique = _buf.getFloat();
		HeroPhyAtk = _buf.getFloat();
		HeroMagAtk = _buf.getFloat();
		HeroPhyDef = _buf.getFloat();
		HeroMagDef = _buf.getFloat();
		// DodgeValue through CritDamagePer occupy offsets 68 to 84.
		DodgeValue = _buf.getFloat();
		CritValue = _buf.getFloat();
		PercisionValue = _buf.getFloat();
		CritResistValue = _buf.getFloat();
		CritDamagePer = _buf.getFloat();
		// The five soldier values follow the hero values, from offset 88 (SoldierHp) to 104
		// (SoldierMagDef).
		SoldierHp = _buf.getFloat();
		SoldierPhyAtk = _buf.getFloat();
		SoldierMagAtk = _buf.getFloat();
		SoldierPhyDef = _buf.getFloat();
		SoldierMagDef = _buf.getFloat();
		// Bonus and reduction values alternate in pairs from offset 108 to 144; swapping a pair
		// here without doing the same in PutUnzipBuf would exchange the two values on reading.
		PhysDmgBounus = _buf.getFloat();
		PhysDmgReduction = _buf.getFloat();
		MagicDmgBounus = _buf.getFloat();
		MagicDmgReduction = _buf.getFloat();
		NormalAtkDmgBounus = _buf.getFloat();
		NormalAtkDmgReduction = _buf.getFloat();
		SkillDmgBounus = _buf.getFloat();
		SkillDmgReduction = _buf.getFloat();
		FinalDmgBounus = _buf.getFloat();
		// Last value, at offset 144, ending the block at byte 148 so the caller's next read begins
		// right after it.
		FinalDmgReduction = _buf.getFloat();
	}
	
	/// <summary>
	/// Mirrors ReadUnzipBuf field for field; writer and reader are two separate hand-written lists,
	/// so a field added to one and not the other shifts every later value.
	/// </summary>
	public void PutUnzipBuf(ALProtocolBuf _buf)
	{
		_buf.putFloat(Hp);
		_buf.putFloat(WallMaxHp);
		// Written with putInt to match the getInt in ReadUnzipBuf; these three are the ints in an
		// otherwise float block.
		_buf.putInt(ActiveSkillID);
		_buf.putInt(Level);
		_buf.putInt(AtkRange);
		_buf.putFloat(AtkSpeed);
		_buf.putFloat(MoveSpeed);
		_buf.putFloat(Anger);
		_buf.putFloat(MaxTroops);
		_buf.putFloat(Troops);
		_buf.putFloat(Strength);
		_buf.putFloat(Intellect);
		_buf.putFloat(Physique);
		_buf.putFloat(HeroPhyAtk);
		_buf.putFloat(HeroMagAtk);
		_buf.putFloat(HeroPhyDef);
		_buf.putFloat(HeroMagDef);
		_buf.putFloat(DodgeValue);
		_buf.putFloat(CritValue);
		_buf.putFloat(PercisionValue);
		_buf.putFloat(CritResistValue);
		_buf.putFloat(CritDamagePer);
		_buf.putFloat(SoldierHp);
		_buf.putFloat(SoldierPhyAtk);
		_buf.putFloat(SoldierMagAtk);
		_buf.putFloat(SoldierPhyDef);
		_buf.putFloat(SoldierMagDef);
		// The ten percentage values start here at offset 108, bonus before reduction, for
		// physical, magic, normal attack, skill and final damage in turn.
		_buf.putFloat(PhysDmgBounus);
		_buf.putFloat(PhysDmgReduction);
		_buf.putFloat(MagicDmgBounus);
		_buf.putFloat(MagicDmgReduction);
		_buf.putFloat(NormalAtkDmgBounus);
		_buf.putFloat(NormalAtkDmgReduction);
		_buf.putFloat(SkillDmgBounus);
		_buf.putFloat(SkillDmgReduction);
		_buf.putFloat(FinalDmgBounus);
		_buf.putFloat(FinalDmgReduction);
	}
	
	/// <summary>
	/// Allocates the 148-byte body plus 2 order bytes; both order bytes are 0 for this type.
	/// </summary>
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
		// Nothing is written for a null target.
		if ( _recBuf == null )
		{
			return;
		}
		_recBuf.put( (byte)getMainOrder() );
		_recBuf.put( (byte)getSubOrder() );
		PutUnzipBuf( _recBuf );
	}
	
	/// <summary>
	/// Produces the bare 148-byte body with no order bytes, the same bytes US2FS_ActorCreateInfo
	/// writes after its own fields.
	/// </summary>
	public byte[] makePackage()
	{
		int bufLen = GetBufSize();
		ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);
		PutUnzipBuf( buf );
		return buf.getBuf();
	}
	
	/// <summary>
	/// This method skips no order bytes itself, so it expects a body as produced by makePackage
	/// rather than the header-prefixed array from makeFullPackage.
	/// </summary>
	public void readPackage(byte[] _buf)
	{
		ALProtocolBuf buf = new ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
	}
	
	/// <summary>
	/// Reads from wherever the given buffer stands, so a caller that has already consumed a header
	/// or earlier records can continue from there.
	/// </summary>
	public void readPackage(ALProtocolBuf _buf)
	{ 
		ReadUnzipBuf(_buf);
	}
}
}
