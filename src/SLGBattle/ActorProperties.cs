/*
 * Holds one battle actor's stats, mostly as TrueSync FP fixed-point values plus three ints, and
 * moves them to and from the US2FS_ActorProperties struct. InitBySerializableStruct fills every
 * field from the struct's getters. GetSerializableStruct builds a new struct through the matching
 * setters and casts each FP field to float on the way out. During battle, code reaches thirty
 * stats by EnumAttribute: SetPropertiesVale overwrites one, AddPropertiesVale adds a delta,
 * GetPropertiesVale reads one, and IsPropertiesPercent sorts the same thirty into two groups.
 * WallMaxHp, ActiveSkillID, Level, AtkRange, AtkSpeed, MoveSpeed and MaxTroops have no
 * EnumAttribute case, so only the struct round trip or direct assignment changes them.
 */
using SLGGame.RefData;
using TrueSync;
using US2FS;

namespace SLGBattle
{
    /// <summary>
    /// Serializable so serializers can store the public fields; no field is validated or clamped,
    /// so negative values or Troops above MaxTroops are kept as given.
    /// </summary>
    [System.Serializable]
    public class ActorProperties
    {
        /// <summary>
        /// Reached as EnumAttribute.hp by the set, add and get methods; nothing here links it to
        /// WallMaxHp.
        /// </summary>
        public FP Hp;
        /// <summary>
        /// Has no EnumAttribute case, so only InitBySerializableStruct or direct assignment changes
        /// it.
        /// </summary>
        public FP WallMaxHp;

        /// <summary>
        /// ActiveSkillID, Level and AtkRange are plain ints and pass to and from the struct without
        /// any float cast.
        /// </summary>
        public int ActiveSkillID;

        public int Level;
        public int AtkRange;
        public FP AtkSpeed;

        public FP MoveSpeed;

        //战斗过程中变化的属性
        public FP Anger;
        /// <summary>
        /// Has no EnumAttribute case and bounds nothing: Troops can be set or raised past it
        /// through the accessors.
        /// </summary>
        public FP MaxTroops;

        //兵的数量
        public FP Troops;

        //武力
        public FP Strength;

        //智力
        public FP Intellect;

        //体魄
        public FP Physique;

        //武将物理攻击力
        public FP HeroPhyAtk;

        //武将魔法攻击力
        public FP HeroMagAtk;

        //武将物理防御力
        public FP HeroPhyDef;

        //武将魔法防御力
        public FP HeroMagDef;

        //闪避
        public FP DodgeValue;

        //暴击
        public FP CritValue;

        //命中
        public FP PercisionValue;

        //会心
        public FP CritResistValue;

        //暴击伤害倍率
        public FP CritDamagePer;

        //兵的生命值
        public FP SoldierHp;

        //兵的物理攻击力
        public FP SoldierPhyAtk;

        //兵的魔法攻击力
        public FP SoldierMagAtk;

        //兵的物理防御力
        public FP SoldierPhyDef;

        //兵的魔法防御力
        public FP SoldierMagDef;

        //物理伤害加成
        public FP PhysDmgBounus;

        //物理伤害减免
        public FP PhysDmgReduction;

        //魔法伤害加成
        public FP MagicDmgBounus;

        //魔法伤害减免
        public FP MagicDmgReduction;

        //普通攻击伤害加成
        public FP NormalAtkDmgBounus;

        //普通攻击伤害减免
        public FP NormalAtkDmgReduction;

        //技能伤害加成
        public FP SkillDmgBounus;

        //技能伤害减免
        public FP SkillDmgReduction;

        //最终伤害加成
        public FP FinalDmgBounus;

        //最终伤害减免
        public FP FinalDmgReduction;

        /// <summary>
        /// Overwrites all 37 fields from the struct's getters, so no earlier value survives a call.
        /// It can run on a fresh instance or to reset one already used in battle.
        /// </summary>
        public void InitBySerializableStruct(US2FS_ActorProperties _serializableStruct)
        {
            Hp = _serializableStruct.getHp();
            WallMaxHp = _serializableStruct.getWallMaxHp();
            ActiveSkillID = _serializableStruct.getActiveSkillID();
            Level = _serializableStruct.getLevel();
            AtkRange = _serializableStruct.getAtkRange();
            AtkSpeed = _serializableStruct.getAtkSpeed();
            MoveSpeed = _serializableStruct.getMoveSpeed();
            // Anger and Troops are stored here exactly as read, without the whole-number cut that
            // SetPropertiesVale applies to them.
            Anger = _serializableStruct.getAnger();
            MaxTroops = _serializableStruct.getMaxTroops();
            Troops = _serializableStruct.getTroops();
            Strength = _serializableStruct.getStrength();
            Intellect = _serializableStruct.getIntellect();
            Physique = _serializableStruct.getPhysique();
            HeroPhyAtk = _serializableStruct.getHeroPhyAtk();
            HeroMagAtk = _serializableStruct.getHeroMagAtk();
            HeroPhyDef = _serializableStruct.getHeroPhyDef();
            HeroMagDef = _serializableStruct.getHeroMagDef();
            DodgeValue = _serializableStruct.getDodgeValue();
            CritValue = _serializableStruct.getCritValue();
            PercisionValue = _serializableStruct.getPercisionValue();
            CritResistValue = _serializableStruct.getCritResistValue();
            CritDamagePer = _serializableStruct.getCritDamagePer();
            SoldierHp = _serializableStruct.getSoldierHp();
            SoldierPhyAtk = _serializableStruct.getSoldierPhyAtk();
            SoldierMagAtk = _serializableStruct.getSoldierMagAtk();
            SoldierPhyDef = _serializableStruct.getSoldierPhyDef();
            SoldierMagDef = _serializableStruct.getSoldierMagDef();
            PhysDmgBounus = _serializableStruct.getPhysDmgBounus();
            PhysDmgReduction = _serializableStruct.getPhysDmgReduction();
            MagicDmgBounus = _serializableStruct.getMagicDmgBounus();
            MagicDmgReduction = _serializableStruct.getMagicDmgReduction();
            NormalAtkDmgBounus = _serializableStruct.getNormalAtkDmgBounus();
            NormalAtkDmgReduction = _serializableStruct.getNormalAtkDmgReduction();
            SkillDmgBounus = _serializableStruct.getSkillDmgBounus();
            SkillDmgReduction = _serializableStruct.getSkillDmgReduction();
            FinalDmgBounus = _serializableStruct.getFinalDmgBounus();
            FinalDmgReduction = _serializableStruct.getFinalDmgReduction();
        }

        /// <summary>
        /// Returns a newly created struct filled from the current field values, so changing this
        /// object later does not alter a struct already returned.
        /// </summary>
        public US2FS_ActorProperties GetSerializableStruct()
        {
            var targetStruct = new US2FS_ActorProperties();
            // Each FP field is cast explicitly to float for the struct. Reading the struct back
            // with InitBySerializableStruct rebuilds FP values from those floats, which need not
            // match the originals bit for bit.
            targetStruct.setHp((float) Hp);
            targetStruct.setWallMaxHp((float) WallMaxHp);
            // Int fields pass through with no cast.
            targetStruct.setActiveSkillID(ActiveSkillID);
            targetStruct.setLevel(Level);
            targetStruct.setAtkRange(AtkRange);
            targetStruct.setAtkSpeed((float) AtkSpeed);
            targetStruct.setMoveSpeed((float) MoveSpeed);
            targetStruct.setAnger((float) Anger);
            targetStruct.setMaxTroops((float) MaxTroops);
            targetStruct.setTroops((float) Troops);
            targetStruct.setStrength((float) Strength);
            targetStruct.setIntellect((float) Intellect);
            targetStruct.setPhysique((float) Physique);
            targetStruct.setHeroPhyAtk((float) HeroPhyAtk);
            targetStruct.setHeroMagAtk((float) HeroMagAtk);
            targetStruct.setHeroPhyDef((float) HeroPhyDef);
            targetStruct.setHeroMagDef((float) HeroMagDef);
            targetStruct.setDodgeValue((float) DodgeValue);
            targetStruct.setCritValue((float) CritValue);
            targetStruct.setPercisionValue((float) PercisionValue);
            targetStruct.setCritResistValue((float) CritResistValue);
            targetStruct.setCritDamagePer((float) CritDamagePer);
            targetStruct.setSoldierHp((float) SoldierHp);
            targetStruct.setSoldierPhyAtk((float) SoldierPhyAtk);
            targetStruct.setSoldierMagAtk((float) SoldierMagAtk);
            targetStruct.setSoldierPhyDef((float) SoldierPhyDef);
            targetStruct.setSoldierMagDef((float) SoldierMagDef);
            targetStruct.setPhysDmgBounus((float) PhysDmgBounus);
            targetStruct.setPhysDmgReduction((float) PhysDmgReduction);
            targetStruct.setMagicDmgBounus((float) MagicDmgBounus);
            targetStruct.setMagicDmgReduction((float) MagicDmgReduction);
            targetStruct.setNormalAtkDmgBounus((float) NormalAtkDmgBounus);
            targetStruct.setNormalAtkDmgReduction((float) NormalAtkDmgReduction);
            targetStruct.setSkillDmgBounus((float) SkillDmgBounus);
            targetStruct.setSkillDmgReduction((float) SkillDmgReduction);
            targetStruct.setFinalDmgBounus((float) FinalDmgBounus);
            targetStruct.setFinalDmgReduction((float) FinalDmgReduction);
            return targetStruct;
        }


        /// <summary>
        /// Overwrites one stat with a float, which converts to FP on assignment. An EnumAttribute
        /// value without a case falls through the switch and changes nothing, with no error or log.
        /// </summary>
        public void SetPropertiesVale(EnumAttribute _type, float _vale)
        {
            switch (_type)
            {
                case EnumAttribute.hp:
                    // Plain stats take the float as given; only anger and troops are cut to whole
                    // numbers.
                    Hp = _vale;
                    break;
                case EnumAttribute.anger:
                    // The float is truncated toward zero before it is stored, so 12.7 becomes 12
                    // and -3.9 becomes -3.
                    Anger = (int) _vale;
                    break;
                case EnumAttribute.strength:
                    Strength = _vale;
                    break;
                case EnumAttribute.intellect:
                    Intellect = _vale;
                    break;
                case EnumAttribute.physique:
                    Physique = _vale;
                    break;
                case EnumAttribute.troops:
                    // Same truncation as anger: 49.99 stores 49 troops, so a caller who wants
                    // rounding has to round before calling.
                    Troops = (int) _vale;
                    break;
                case EnumAttribute.heroPhyAtk:
                    HeroPhyAtk = _vale;
                    break;
                case EnumAttribute.heroMagAtk:
                    HeroMagAtk = _vale;
                    break;
                case EnumAttribute.heroPhyDef:
                    HeroPhyDef = _vale;
                    break;
                case EnumAttribute.heroMagDef:
                    HeroMagDef = _vale;
                    break;
                case EnumAttribute.dodgeValue:
                    DodgeValue = _vale;
                    break;
                case EnumAttribute.critValue:
                    CritValue = _vale;
                    break;
                case EnumAttribute.critResistValue:
                    CritResistValue = _vale;
                    break;
                case EnumAttribute.percisionValue:
                    PercisionValue = _vale;
                    break;
                case EnumAttribute.critDamagePer:
                    CritDamagePer = _vale;
                    break;
                case EnumAttribute.soldierHp:
                    SoldierHp = _vale;
                    break;
                case EnumAttribute.soldierPhyAtk:
                    SoldierPhyAtk = _vale;
                    break;
                case EnumAttribute.soldierMagAtk:
                    SoldierMagAtk = _vale;
                    break;
                case EnumAttribute.soldierPhyDef:
                    SoldierPhyDef = _vale;
                    break;
                case EnumAttribute.soldierMagDef:
                    SoldierMagDef = _vale;
                    break;
                case EnumAttribute.physDmgBounus:
                    PhysDmgBounus = _vale;
                    break;
                case EnumAttribute.physDmgReduction:
                    PhysDmgReduction = _vale;
                    break;
                case EnumAttribute.magicDmgBounus:
                    MagicDmgBounus = _vale;
                    break;
                case EnumAttribute.magicDmgReduction:
                    MagicDmgReduction = _vale;
                    break;
                case EnumAttribute.normalAtkDmgBounus:
                    NormalAtkDmgBounus = _vale;
                    break;
                case EnumAttribute.normalAtkDmgReduction:
                    NormalAtkDmgReduction = _vale;
                    break;
                case EnumAttribute.skillDmgBounus:
                    SkillDmgBounus = _vale;
                    break;
                case EnumAttribute.skillDmgReduction:
                    SkillDmgReduction = _vale;
                    break;
                case EnumAttribute.finalDmgBounus:
                    FinalDmgBounus = _vale;
                    break;
                case EnumAttribute.finalDmgReduction:
                    FinalDmgReduction = _vale;
                    break;
            }
        }

        /// <summary>
        /// Reads no field, so the answer depends only on the attribute and is the same for every
        /// instance. It returns true for dodge, crit, precision, crit resist and crit damage, and
        /// for the ten damage bonus and reduction stats. It returns false for the base, hero,
        /// soldier, hp, anger and troops stats.
        /// </summary>
        public bool IsPropertiesPercent(EnumAttribute _type)
        {
            switch (_type)
            {
                // Strength, intellect and physique share one false return, like the other raw
                // amounts below.
                case EnumAttribute.strength:
                case EnumAttribute.intellect:
                case EnumAttribute.physique:
                    return false;
                case EnumAttribute.troops:
                    return false;
                case EnumAttribute.heroPhyAtk:
                    return false;
                case EnumAttribute.heroMagAtk:
                    return false;
                case EnumAttribute.heroPhyDef:
                    return false;
                case EnumAttribute.heroMagDef:
                    return false;

                case EnumAttribute.dodgeValue:
                case EnumAttribute.critValue:
                case EnumAttribute.percisionValue:
                case EnumAttribute.critResistValue:
                case EnumAttribute.critDamagePer:
                    return true;
                case EnumAttribute.soldierHp:
                    return false;
                case EnumAttribute.soldierPhyAtk:
                    return false;
                case EnumAttribute.soldierMagAtk:
                    return false;
                case EnumAttribute.soldierPhyDef:
                    return false;
                case EnumAttribute.soldierMagDef:
                    return false;
                case EnumAttribute.physDmgBounus:
                case EnumAttribute.physDmgReduction:
                case EnumAttribute.magicDmgBounus:
                case EnumAttribute.magicDmgReduction:
                case EnumAttribute.normalAtkDmgBounus:
                case EnumAttribute.normalAtkDmgReduction:
                case EnumAttribute.skillDmgBounus:
                case EnumAttribute.skillDmgReduction:
                case EnumAttribute.finalDmgBounus:
                case EnumAttribute.finalDmgReduction:
                    return true;
                // Hp and anger fall in the false group with troops.
                case EnumAttribute.hp:
                case EnumAttribute.anger:
                    return false;
            }

            // Any attribute with no case here also counts as not percent.
            return false;
        }

        /// <summary>
        /// Adds a signed FP delta to one stat. A negative delta lowers it and nothing clamps the
        /// result, so Hp or Troops can drop below zero. Attributes without a case are ignored, as
        /// in SetPropertiesVale.
        /// </summary>
        public void AddPropertiesVale(EnumAttribute _type, FP _vale)
        {
            switch (_type)
            {
                case EnumAttribute.hp:
                    Hp += _vale;
                    break;
                case EnumAttribute.anger:
                    // The delta itself is cast to int before adding, so only its whole part
                    // counts. Anger 10 plus a delta of 2.5 gives 12, and repeated adds of 0.5
                    // never raise it.
                    Anger += (int) _vale;
                    break;
                case EnumAttribute.strength:
                    Strength += _vale;
                    break;
                case EnumAttribute.intellect:
                    Intellect += _vale;
                    break;
                case EnumAttribute.physique:
                    Physique += _vale;
                    break;
                case EnumAttribute.troops:
                    // Troops gets the same whole-number delta: 100 troops plus 3.8 gives 103.
                    Troops += (int) _vale;
                    break;
                case EnumAttribute.heroPhyAtk:
                    HeroPhyAtk += _vale;
                    break;
                case EnumAttribute.heroMagAtk:
                    HeroMagAtk += _vale;
                    break;
                case EnumAttribute.heroPhyDef:
                    HeroPhyDef += _vale;
                    break;
                case EnumAttribute.heroMagDef:
                    HeroMagDef += _vale;
                    break;
                case EnumAttribute.dodgeValue:
                    DodgeValue += _vale;
                    break;
                case EnumAttribute.critValue:
                    CritValue += _vale;
                    break;
                case EnumAttribute.critResistValue:
                    CritResistValue += _vale;
                    break;
                case EnumAttribute.percisionValue:
                    PercisionValue += _vale;
                    break;
                case EnumAttribute.critDamagePer:
                    CritDamagePer += _vale;
                    break;
                case EnumAttribute.soldierHp:
                    SoldierHp += _vale;
                    break;
                case EnumAttribute.soldierPhyAtk:
                    SoldierPhyAtk += _vale;
                    break;
                case EnumAttribute.soldierMagAtk:
                    SoldierMagAtk += _vale;
                    break;
                case EnumAttribute.soldierPhyDef:
                    SoldierPhyDef += _vale;
                    break;
                case EnumAttribute.soldierMagDef:
                    SoldierMagDef += _vale;
                    break;
                case EnumAttribute.physDmgBounus:
                    PhysDmgBounus += _vale;
                    break;
                case EnumAttribute.physDmgReduction:
                    PhysDmgReduction += _vale;
                    break;
                case EnumAttribute.magicDmgBounus:
                    MagicDmgBounus += _vale;
                    break;
                case EnumAttribute.magicDmgReduction:
                    MagicDmgReduction += _vale;
                    break;
                case EnumAttribute.normalAtkDmgBounus:
                    NormalAtkDmgBounus += _vale;
                    break;
                case EnumAttribute.normalAtkDmgReduction:
                    NormalAtkDmgReduction += _vale;
                    break;
                case EnumAttribute.skillDmgBounus:
                    SkillDmgBounus += _vale;
                    break;
                case EnumAttribute.skillDmgReduction:
                    SkillDmgReduction += _vale;
                    break;
                case EnumAttribute.finalDmgBounus:
                    FinalDmgBounus += _vale;
                    break;
                case EnumAttribute.finalDmgReduction:
                    FinalDmgReduction += _vale;
                    break;
            }
        }

        /// <summary>
        /// Reads one stat by the same thirty attribute cases that the setters handle, with anger
        /// and troops returned as FP.
        /// </summary>
        public FP GetPropertiesVale(EnumAttribute _type)
        {
            switch (_type)
            {
                case EnumAttribute.hp:
                    return Hp;
                case EnumAttribute.anger:
                    return Anger;
                case EnumAttribute.strength:
                    return Strength;
                case EnumAttribute.intellect:
                    return Intellect;
                case EnumAttribute.physique:
                    return Physique;
                case EnumAttribute.troops:
                    return Troops;
                case EnumAttribute.heroPhyAtk:
                    return HeroPhyAtk;
                case EnumAttribute.heroMagAtk:
                    return HeroMagAtk;
                case EnumAttribute.heroPhyDef:
                    return HeroPhyDef;
                case EnumAttribute.heroMagDef:
                    return HeroMagDef;
                case EnumAttribute.dodgeValue:
                    return DodgeValue;
                case EnumAttribute.critValue:
                    return CritValue;
                case EnumAttribute.critResistValue:
                    return CritResistValue;
                case EnumAttribute.percisionValue:
                    return PercisionValue;
                case EnumAttribute.critDamagePer:
                    return CritDamagePer;
                case EnumAttribute.soldierHp:
                    return SoldierHp;
                case EnumAttribute.soldierPhyAtk:
                    return SoldierPhyAtk;
                case EnumAttribute.soldierMagAtk:
                    return SoldierMagAtk;
                case EnumAttribute.soldierPhyDef:
                    return SoldierPhyDef;
                case EnumAttribute.soldierMagDef:
                    return SoldierMagDef;
                case EnumAttribute.physDmgBounus:
                    return PhysDmgBounus;
                case EnumAttribute.physDmgReduction:
                    return PhysDmgReduction;
                case EnumAttribute.magicDmgBounus:
                    return MagicDmgBounus;
                case EnumAttribute.magicDmgReduction:
                    return MagicDmgReduction;
                case EnumAttribute.normalAtkDmgBounus:
                    return NormalAtkDmgBounus;
                case EnumAttribute.normalAtkDmgReduction:
                    return NormalAtkDmgReduction;
                case EnumAttribute.skillDmgBounus:
                    return SkillDmgBounus;
                case EnumAttribute.skillDmgReduction:
                    return SkillDmgReduction;
                case EnumAttribute.finalDmgBounus:
                    return FinalDmgBounus;
                case EnumAttribute.finalDmgReduction:
                    return FinalDmgReduction;
            }

            // An unlisted attribute returns 0 instead of failing, so a 0 result cannot tell an
            // unsupported attribute from a stat that is really zero.
            return 0;
        }
    }
}
