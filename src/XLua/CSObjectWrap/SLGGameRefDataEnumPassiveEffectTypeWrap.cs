/*
 * Exposes the C# enum SLGGame.RefData.EnumPassiveEffectType to Lua through xLua. __Register builds
 * the class table for one Lua state and places each named enum value on it as a static field. It
 * also adds a __CastFrom function that turns a Lua number or string into the enum. The object side
 * is opened and closed at once, since the enum gets no instance methods, metamethods, getters or
 * setters. The field list and the string branches in __CastFrom carry the same 153 names in the
 * same order, so they must be edited together.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Stateless static holder: nothing is cached between calls, so __Register can run once per Lua
    /// state and each run looks its own translator up from the state pointer it is given.
    /// </summary>
    public class SLGGameRefDataEnumPassiveEffectTypeWrap
    {
	    /// <summary>
	    /// Must run with L positioned for xLua registration. Begin/End object registration come
	    /// first and fully close before BeginClassRegister opens the class table, because every
	    /// RegisterObject and RegisterFunc below writes into the table at Utils.CLS_IDX, which is
	    /// only valid between BeginClassRegister and EndClassRegister.
	    /// </summary>
	    public static void __Register(RealStatePtr L)
        {
		    // The translator is tied to this particular Lua state; values pushed or registered
		    // below go through it, so a translator from another state cannot be substituted.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // All four member counts are zero because the enum exposes nothing per instance to
		    // Lua; if instance members were ever added, these counts and the matching arrays in
		    // EndObjectRegister would have to change together.
		    Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumPassiveEffectType), L, translator, 0, 0, 0, 0, -1);
		    // Passing null for every handler closes the object-side registration with no indexers
		    // or custom accessors, which matches the zero counts given to BeginObjectRegister just
		    // above.
		    Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumPassiveEffectType), L, translator, null, null, null, null, null);
		    // The field count 154 is the 153 enum names registered below plus the one __CastFrom
		    // function (153 + 1 = 154). Adding or removing a member means changing this number
		    // along with the RegisterObject line and the string branch in __CastFrom, so the three
		    // stay consistent.
		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumPassiveEffectType), L, null, 154, 0, 0);
		    
		    
		    // Each RegisterObject call stores a name as a key on the class table at CLS_IDX, with
		    // the enum value pushed through the translator. Lua code then reads these as static
		    // fields of the class. None is first here and first in the __CastFrom string chain, so
		    // the string "None" matches after one comparison.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumPassiveEffectType.None);
		    // The name literal must equal the C# member it pairs with. __CastFrom compares
		    // incoming strings against its own copy of the same literals, so renaming a member in
		    // only one list makes a field read and a string cast disagree about which names exist.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierWeight", SLGGame.RefData.EnumPassiveEffectType.SoldierWeight);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HuntSkillDmgBounus", SLGGame.RefData.EnumPassiveEffectType.HuntSkillDmgBounus);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HuntSoldierHp", SLGGame.RefData.EnumPassiveEffectType.HuntSoldierHp);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HuntNormalAtkDmgBounus", SLGGame.RefData.EnumPassiveEffectType.HuntNormalAtkDmgBounus);
		    // HeroPhyAtk through HeroMagDef occupy positions 6 to 9 of the 153 names. A Lua string
		    // cast to HeroMagDef therefore walks nine comparisons in __CastFrom before it pushes a
		    // value.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroPhyAtk", SLGGame.RefData.EnumPassiveEffectType.HeroPhyAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroPhyDef", SLGGame.RefData.EnumPassiveEffectType.HeroPhyDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroMagAtk", SLGGame.RefData.EnumPassiveEffectType.HeroMagAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroMagDef", SLGGame.RefData.EnumPassiveEffectType.HeroMagDef);
		    // Troops is position 10. Tracing __CastFrom with the string "Troops": None,
		    // SoldierWeight, the three Hunt names, and the four Hero names fail first, and the
		    // tenth comparison succeeds.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Troops", SLGGame.RefData.EnumPassiveEffectType.Troops);
		    // CritValue, CritResistValue, PercisionValue and DodgeValue sit at positions 11 to 14.
		    // Later in the list their Enemy-prefixed counterparts appear at positions 47 to 50,
		    // and both sets are separate names with their own branches.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CritValue", SLGGame.RefData.EnumPassiveEffectType.CritValue);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CritResistValue", SLGGame.RefData.EnumPassiveEffectType.CritResistValue);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PercisionValue", SLGGame.RefData.EnumPassiveEffectType.PercisionValue);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DodgeValue", SLGGame.RefData.EnumPassiveEffectType.DodgeValue);
		    // Strength, Physique and Intellect are positions 15 to 17. They are registered exactly
		    // as written, and Lua must use the same spelling both for field access and for the
		    // string form of a cast.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Strength", SLGGame.RefData.EnumPassiveEffectType.Strength);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Physique", SLGGame.RefData.EnumPassiveEffectType.Physique);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Intellect", SLGGame.RefData.EnumPassiveEffectType.Intellect);
		    // First of three five-name runs that cycle through the prefixes Dwarf, Wing, Raider,
		    // Witch and Archer (positions 18 to 22). Adding a sixth prefix means adding a line to
		    // each run here and a branch for each new name in __CastFrom.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DwarfSoldierPhyAtk", SLGGame.RefData.EnumPassiveEffectType.DwarfSoldierPhyAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WingSoldierMagAtk", SLGGame.RefData.EnumPassiveEffectType.WingSoldierMagAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RaiderSoldierPhyAtk", SLGGame.RefData.EnumPassiveEffectType.RaiderSoldierPhyAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WitchSoldierMagAtk", SLGGame.RefData.EnumPassiveEffectType.WitchSoldierMagAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArcherSoldierPhyAtk", SLGGame.RefData.EnumPassiveEffectType.ArcherSoldierPhyAtk);
		    // Second five-name run, positions 23 to 27. Unlike the first run, every entry here
		    // ends in Def, and Dwarf pairs with Phy while Wing pairs with Mag, so the suffix does
		    // not follow a single rule across a run.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DwarfSoldierPhyDef", SLGGame.RefData.EnumPassiveEffectType.DwarfSoldierPhyDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WingSoldierMagDef", SLGGame.RefData.EnumPassiveEffectType.WingSoldierMagDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RaiderSoldierPhyDef", SLGGame.RefData.EnumPassiveEffectType.RaiderSoldierPhyDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WitchSoldierMagDef", SLGGame.RefData.EnumPassiveEffectType.WitchSoldierMagDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArcherSoldierPhyDef", SLGGame.RefData.EnumPassiveEffectType.ArcherSoldierPhyDef);
		    // Positions 28 to 32 repeat the five prefixes with the Phy/Mag suffixes swapped
		    // relative to the run just above. DwarfSoldierMagDef and DwarfSoldierPhyDef are
		    // distinct names and each needs its own entry and branch.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DwarfSoldierMagDef", SLGGame.RefData.EnumPassiveEffectType.DwarfSoldierMagDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WingSoldierPhyDef", SLGGame.RefData.EnumPassiveEffectType.WingSoldierPhyDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RaiderSoldierMagDef", SLGGame.RefData.EnumPassiveEffectType.RaiderSoldierMagDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WitchSoldierPhyDef", SLGGame.RefData.EnumPassiveEffectType.WitchSoldierPhyDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArcherSoldierMagDef", SLGGame.RefData.EnumPassiveEffectType.ArcherSoldierMagDef);
		    // Hp run for the five prefixes, positions 33 to 37. ArcherSoldierHp at position 37 is
		    // matched in __CastFrom after 37 string comparisons.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DwarfSoldierHp", SLGGame.RefData.EnumPassiveEffectType.DwarfSoldierHp);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WingSoldierHp", SLGGame.RefData.EnumPassiveEffectType.WingSoldierHp);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RaiderSoldierHp", SLGGame.RefData.EnumPassiveEffectType.RaiderSoldierHp);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WitchSoldierHp", SLGGame.RefData.EnumPassiveEffectType.WitchSoldierHp);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArcherSoldierHp", SLGGame.RefData.EnumPassiveEffectType.ArcherSoldierHp);
		    // Five unprefixed Soldier entries, positions 38 to 42. "SoldierHp" as a string is
		    // compared against every earlier name first. This includes the five prefixed Hp names,
		    // and none of them matches because the comparison is against whole literals.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierPhyAtk", SLGGame.RefData.EnumPassiveEffectType.SoldierPhyAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierMagAtk", SLGGame.RefData.EnumPassiveEffectType.SoldierMagAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierPhyDef", SLGGame.RefData.EnumPassiveEffectType.SoldierPhyDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierMagDef", SLGGame.RefData.EnumPassiveEffectType.SoldierMagDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierHp", SLGGame.RefData.EnumPassiveEffectType.SoldierHp);
		    // Enemy-prefixed Hero names, positions 43 to 46. They mirror the Hero names at
		    // positions 6 to 9 but are separate enum members, so each has its own registration
		    // here and its own branch.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyHeroPhyAtk", SLGGame.RefData.EnumPassiveEffectType.EnemyHeroPhyAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyHeroPhyDef", SLGGame.RefData.EnumPassiveEffectType.EnemyHeroPhyDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyHeroMagAtk", SLGGame.RefData.EnumPassiveEffectType.EnemyHeroMagAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyHeroMagDef", SLGGame.RefData.EnumPassiveEffectType.EnemyHeroMagDef);
		    // Positions 47 to 50 mirror positions 11 to 14 with the Enemy prefix. A string cast of
		    // "EnemyCritValue" needs 47 comparisons, while "CritValue" needs 11.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyCritValue", SLGGame.RefData.EnumPassiveEffectType.EnemyCritValue);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyCritResistValue", SLGGame.RefData.EnumPassiveEffectType.EnemyCritResistValue);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyPercisionValue", SLGGame.RefData.EnumPassiveEffectType.EnemyPercisionValue);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyDodgeValue", SLGGame.RefData.EnumPassiveEffectType.EnemyDodgeValue);
		    // Enemy versions of the five unprefixed Soldier names, positions 51 to 55. These
		    // follow the same Phy/Mag, Atk/Def, Hp order as positions 38 to 42.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemySoldierPhyAtk", SLGGame.RefData.EnumPassiveEffectType.EnemySoldierPhyAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemySoldierMagAtk", SLGGame.RefData.EnumPassiveEffectType.EnemySoldierMagAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemySoldierPhyDef", SLGGame.RefData.EnumPassiveEffectType.EnemySoldierPhyDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemySoldierMagDef", SLGGame.RefData.EnumPassiveEffectType.EnemySoldierMagDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemySoldierHp", SLGGame.RefData.EnumPassiveEffectType.EnemySoldierHp);
		    // FinalDmgBounus and FinalDmgReduction are positions 56 and 57. The names are
		    // registered exactly as spelled in the C# enum, and a Lua string must match that
		    // spelling for __CastFrom to accept it.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FinalDmgBounus", SLGGame.RefData.EnumPassiveEffectType.FinalDmgBounus);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FinalDmgReduction", SLGGame.RefData.EnumPassiveEffectType.FinalDmgReduction);
		    // Five Capc names for Gold, Wood, Stone, Grain and Iron, positions 58 to 62, followed
		    // by five ProSpeed names in the same resource order at positions 63 to 67.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GoldCapc", SLGGame.RefData.EnumPassiveEffectType.GoldCapc);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WoodCapc", SLGGame.RefData.EnumPassiveEffectType.WoodCapc);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "StoneCapc", SLGGame.RefData.EnumPassiveEffectType.StoneCapc);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GrainCapc", SLGGame.RefData.EnumPassiveEffectType.GrainCapc);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IronCapc", SLGGame.RefData.EnumPassiveEffectType.IronCapc);
		    // Positions 63 to 67 follow the same resource order as the Capc block above. Keeping
		    // the two blocks parallel makes it easy to check by eye that no resource is missing
		    // from either block.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GoldProSpeed", SLGGame.RefData.EnumPassiveEffectType.GoldProSpeed);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WoodProSpeed", SLGGame.RefData.EnumPassiveEffectType.WoodProSpeed);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "StoneProSpeed", SLGGame.RefData.EnumPassiveEffectType.StoneProSpeed);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GrainProSpeed", SLGGame.RefData.EnumPassiveEffectType.GrainProSpeed);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IronProSpeed", SLGGame.RefData.EnumPassiveEffectType.IronProSpeed);
		    // Soldier production and heal entries, positions 68 to 74. SoldierCost at position 74
		    // is a different member from the numbered SR and LR cost names that come near the end
		    // of the list.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierCapc", SLGGame.RefData.EnumPassiveEffectType.SoldierCapc);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierProLimt", SLGGame.RefData.EnumPassiveEffectType.SoldierProLimt);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierProSpeed", SLGGame.RefData.EnumPassiveEffectType.SoldierProSpeed);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierHealCapc", SLGGame.RefData.EnumPassiveEffectType.SoldierHealCapc);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierHealLimt", SLGGame.RefData.EnumPassiveEffectType.SoldierHealLimt);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierHealSpeed", SLGGame.RefData.EnumPassiveEffectType.SoldierHealSpeed);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierCost", SLGGame.RefData.EnumPassiveEffectType.SoldierCost);
		    // WarehousePro and WarehouseCapc, positions 75 and 76. Each pair of a field and a
		    // string branch is independent, so removing one of these needs edits in three places:
		    // this line, its branch in __CastFrom, and the 154 count.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WarehousePro", SLGGame.RefData.EnumPassiveEffectType.WarehousePro);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WarehouseCapc", SLGGame.RefData.EnumPassiveEffectType.WarehouseCapc);
		    // Positions 77 to 80. ReWallDur follows WallDur, and ReCrystal precedes CostCrystal.
		    // The string chain keeps this same order, which is the order the comparisons run.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WallDur", SLGGame.RefData.EnumPassiveEffectType.WallDur);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReWallDur", SLGGame.RefData.EnumPassiveEffectType.ReWallDur);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReCrystal", SLGGame.RefData.EnumPassiveEffectType.ReCrystal);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CostCrystal", SLGGame.RefData.EnumPassiveEffectType.CostCrystal);
		    // SoldierUnlock and SoldierLevel, positions 81 and 82, followed by the Speed-suffixed
		    // names at positions 83 to 88.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierUnlock", SLGGame.RefData.EnumPassiveEffectType.SoldierUnlock);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierLevel", SLGGame.RefData.EnumPassiveEffectType.SoldierLevel);
		    // Speed-suffixed names at positions 83 to 88, from BulidSpeed to AstrologySpeed. The
		    // literal for each name must keep the enum's own spelling, because a corrected string
		    // would no longer name a registered member.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BulidSpeed", SLGGame.RefData.EnumPassiveEffectType.BulidSpeed);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ResearchSpeed", SLGGame.RefData.EnumPassiveEffectType.ResearchSpeed);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CollectSpeed", SLGGame.RefData.EnumPassiveEffectType.CollectSpeed);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AppSpeed", SLGGame.RefData.EnumPassiveEffectType.AppSpeed);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ProsperitySpeed", SLGGame.RefData.EnumPassiveEffectType.ProsperitySpeed);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AstrologySpeed", SLGGame.RefData.EnumPassiveEffectType.AstrologySpeed);
		    // Positions 89 to 93: WallSkill, DefendHurtPer, Protection, MarchSpdAllBonusPer and
		    // WarFever. Each needs one registration and one branch, like every other entry.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WallSkill", SLGGame.RefData.EnumPassiveEffectType.WallSkill);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DefendHurtPer", SLGGame.RefData.EnumPassiveEffectType.DefendHurtPer);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Protection", SLGGame.RefData.EnumPassiveEffectType.Protection);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MarchSpdAllBonusPer", SLGGame.RefData.EnumPassiveEffectType.MarchSpdAllBonusPer);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WarFever", SLGGame.RefData.EnumPassiveEffectType.WarFever);
		    // ArtifactSpeed at position 94 sits apart from the Speed block at positions 83 to 88.
		    // The string chain follows this list order, not any grouping by suffix.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArtifactSpeed", SLGGame.RefData.EnumPassiveEffectType.ArtifactSpeed);
		    // Recover and Limit names for HuntToken, WarToken and Energy. The three Recover names
		    // are at positions 95 to 97 and the three Limit names at 102 to 104, with four other
		    // names between them.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HuntTokenRecover", SLGGame.RefData.EnumPassiveEffectType.HuntTokenRecover);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WarTokenRecover", SLGGame.RefData.EnumPassiveEffectType.WarTokenRecover);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnergyRecover", SLGGame.RefData.EnumPassiveEffectType.EnergyRecover);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HuntHurtPer", SLGGame.RefData.EnumPassiveEffectType.HuntHurtPer);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TreasureStuffPer", SLGGame.RefData.EnumPassiveEffectType.TreasureStuffPer);
		    // MasterSkillPoint and MasterMilitaryPoint, positions 100 and 101. They come between
		    // the Recover and Limit groups.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MasterSkillPoint", SLGGame.RefData.EnumPassiveEffectType.MasterSkillPoint);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MasterMilitaryPoint", SLGGame.RefData.EnumPassiveEffectType.MasterMilitaryPoint);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HuntTokenLimit", SLGGame.RefData.EnumPassiveEffectType.HuntTokenLimit);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WarTokenLimit", SLGGame.RefData.EnumPassiveEffectType.WarTokenLimit);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnergyLimit", SLGGame.RefData.EnumPassiveEffectType.EnergyLimit);
		    // The Enemy-prefixed repeat of the three five-name runs and the Hp run, positions 105
		    // to 124. These are the same twenty prefixed names from positions 18 to 37 with Enemy
		    // in front, in the same order.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyDwarfSoldierPhyAtk", SLGGame.RefData.EnumPassiveEffectType.EnemyDwarfSoldierPhyAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyWingSoldierMagAtk", SLGGame.RefData.EnumPassiveEffectType.EnemyWingSoldierMagAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyRaiderSoldierPhyAtk", SLGGame.RefData.EnumPassiveEffectType.EnemyRaiderSoldierPhyAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyWitchSoldierMagAtk", SLGGame.RefData.EnumPassiveEffectType.EnemyWitchSoldierMagAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyArcherSoldierPhyAtk", SLGGame.RefData.EnumPassiveEffectType.EnemyArcherSoldierPhyAtk);
		    // Positions 110 to 114 mirror positions 23 to 27. Because the prefixed and
		    // Enemy-prefixed names are distinct members, a string cast of
		    // "EnemyDwarfSoldierPhyDef" never lands on DwarfSoldierPhyDef.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyDwarfSoldierPhyDef", SLGGame.RefData.EnumPassiveEffectType.EnemyDwarfSoldierPhyDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyWingSoldierMagDef", SLGGame.RefData.EnumPassiveEffectType.EnemyWingSoldierMagDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyRaiderSoldierPhyDef", SLGGame.RefData.EnumPassiveEffectType.EnemyRaiderSoldierPhyDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyWitchSoldierMagDef", SLGGame.RefData.EnumPassiveEffectType.EnemyWitchSoldierMagDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyArcherSoldierPhyDef", SLGGame.RefData.EnumPassiveEffectType.EnemyArcherSoldierPhyDef);
		    // Positions 115 to 119 mirror positions 28 to 32 and keep the same swapped Phy/Mag
		    // suffixes, so each of these Enemy names matches its counterpart exactly.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyDwarfSoldierMagDef", SLGGame.RefData.EnumPassiveEffectType.EnemyDwarfSoldierMagDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyWingSoldierPhyDef", SLGGame.RefData.EnumPassiveEffectType.EnemyWingSoldierPhyDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyRaiderSoldierMagDef", SLGGame.RefData.EnumPassiveEffectType.EnemyRaiderSoldierMagDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyWitchSoldierPhyDef", SLGGame.RefData.EnumPassiveEffectType.EnemyWitchSoldierPhyDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyArcherSoldierMagDef", SLGGame.RefData.EnumPassiveEffectType.EnemyArcherSoldierMagDef);
		    // Enemy Hp run, positions 120 to 124. EnemyArcherSoldierHp at position 124 is reached
		    // after 124 string comparisons in __CastFrom.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyDwarfSoldierHp", SLGGame.RefData.EnumPassiveEffectType.EnemyDwarfSoldierHp);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyWingSoldierHp", SLGGame.RefData.EnumPassiveEffectType.EnemyWingSoldierHp);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyRaiderSoldierHp", SLGGame.RefData.EnumPassiveEffectType.EnemyRaiderSoldierHp);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyWitchSoldierHp", SLGGame.RefData.EnumPassiveEffectType.EnemyWitchSoldierHp);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyArcherSoldierHp", SLGGame.RefData.EnumPassiveEffectType.EnemyArcherSoldierHp);
		    // Four Bounus names (positions 125 to 128) followed by four Reduction names (positions
		    // 129 to 132), both in Phys, Magic, NormalAtk, Skill order.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PhysDmgBounus", SLGGame.RefData.EnumPassiveEffectType.PhysDmgBounus);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MagicDmgBounus", SLGGame.RefData.EnumPassiveEffectType.MagicDmgBounus);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NormalAtkDmgBounus", SLGGame.RefData.EnumPassiveEffectType.NormalAtkDmgBounus);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SkillDmgBounus", SLGGame.RefData.EnumPassiveEffectType.SkillDmgBounus);
		    // The Reduction block is positions 129 to 132. It pairs one to one with the Bounus
		    // block above, in the same order.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PhysDmgReduction", SLGGame.RefData.EnumPassiveEffectType.PhysDmgReduction);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MagicDmgReduction", SLGGame.RefData.EnumPassiveEffectType.MagicDmgReduction);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NormalAtkDmgReduction", SLGGame.RefData.EnumPassiveEffectType.NormalAtkDmgReduction);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SkillDmgReduction", SLGGame.RefData.EnumPassiveEffectType.SkillDmgReduction);
		    // TowerLevel is position 133. It stands alone between the damage block and the
		    // numbered cost names.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TowerLevel", SLGGame.RefData.EnumPassiveEffectType.TowerLevel);
		    // SRSoldierCost and LRSoldierCost alternate for suffixes 1 to 4, at positions 134 to
		    // 141. The SR and LR names are used as they stand, and each numbered name is a
		    // separate member with its own branch.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SRSoldierCost1", SLGGame.RefData.EnumPassiveEffectType.SRSoldierCost1);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LRSoldierCost1", SLGGame.RefData.EnumPassiveEffectType.LRSoldierCost1);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SRSoldierCost2", SLGGame.RefData.EnumPassiveEffectType.SRSoldierCost2);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LRSoldierCost2", SLGGame.RefData.EnumPassiveEffectType.LRSoldierCost2);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SRSoldierCost3", SLGGame.RefData.EnumPassiveEffectType.SRSoldierCost3);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LRSoldierCost3", SLGGame.RefData.EnumPassiveEffectType.LRSoldierCost3);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SRSoldierCost4", SLGGame.RefData.EnumPassiveEffectType.SRSoldierCost4);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LRSoldierCost4", SLGGame.RefData.EnumPassiveEffectType.LRSoldierCost4);
		    // SR and LR stat names, positions 142 to 151. The order here alternates differently
		    // from the cost block: both SR attack names come before both LR attack names, and
		    // after that the SR and LR entries alternate.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SRSoldierPhyAtk", SLGGame.RefData.EnumPassiveEffectType.SRSoldierPhyAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SRSoldierMagAtk", SLGGame.RefData.EnumPassiveEffectType.SRSoldierMagAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LRSoldierPhyAtk", SLGGame.RefData.EnumPassiveEffectType.LRSoldierPhyAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LRSoldierMagAtk", SLGGame.RefData.EnumPassiveEffectType.LRSoldierMagAtk);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SRSoldierPhyDef", SLGGame.RefData.EnumPassiveEffectType.SRSoldierPhyDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LRSoldierPhyDef", SLGGame.RefData.EnumPassiveEffectType.LRSoldierPhyDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SRSoldierMagDef", SLGGame.RefData.EnumPassiveEffectType.SRSoldierMagDef);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LRSoldierMagDef", SLGGame.RefData.EnumPassiveEffectType.LRSoldierMagDef);
		    // SRSoldierHp and LRSoldierHp, positions 150 and 151.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SRSoldierHp", SLGGame.RefData.EnumPassiveEffectType.SRSoldierHp);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LRSoldierHp", SLGGame.RefData.EnumPassiveEffectType.LRSoldierHp);
		    // VisitReachRate at position 152 is followed by Charm at 153, the last name. A string
		    // cast of "Charm" is the costliest case, with all 153 comparisons.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VisitReachRate", SLGGame.RefData.EnumPassiveEffectType.VisitReachRate);
		    // Last of the 153 named fields. Any name appended after this point also needs a branch
		    // added before the final else in __CastFrom, and the 154 count in BeginClassRegister
		    // raised by one.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Charm", SLGGame.RefData.EnumPassiveEffectType.Charm);
		    
			
			
		    // The function is stored on the class table under the key __CastFrom, next to the 153
		    // value fields. It accounts for the "+1" in the 154 count passed to
		    // BeginClassRegister.
		    Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
		    
			
			// Closes the class table opened by BeginClassRegister. It must come after every
			// RegisterObject and RegisterFunc call, because those write into the table at CLS_IDX,
			// and that slot only refers to this class table between the two calls.
			Utils.EndClassRegister(typeof(SLGGame.RefData.EnumPassiveEffectType), L, translator);
        }
		
		
		
		
		/// <summary>
		/// The attribute marks this static method as a callback that native Lua can invoke
		/// directly. This is why it takes only the raw state pointer and has to find its translator
		/// itself rather than receive one.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            // The translator is looked up again from L rather than kept from __Register. The call
            // may come from any Lua state this class was registered in, and each state has its own
            // translator.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is read; any further arguments passed from Lua are ignored. The cast
            // is decided entirely by whether that first value is a number, a string or anything
            // else.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
			// Number path: the integer is cast to the enum directly, with no name lookup. For
			// example, passing 7 pushes (EnumPassiveEffectType)7, and any integer, including one
			// that matches no named member, is cast and pushed as it is.
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // The type-specific push helper on the translator puts the converted enum value on
			    // the Lua stack. This pushed value is the single result counted by the return 1 at
			    // the end.
			    translator.PushSLGGameRefDataEnumPassiveEffectType(L, (SLGGame.RefData.EnumPassiveEffectType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // String path: a linear chain of literal comparisons in the same order as the
			    // registration list. The first equal literal wins, so a name at position p costs p
			    // comparisons, and a string matching none of the 153 names falls through to the
			    // error branch.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
			    {
				    // Position 1, one comparison. Every branch pushes exactly one value and then
				    // skips the remaining else-ifs, so the method always reaches return 1 with one
				    // value on the stack.
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.None);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierWeight"))
			    {
				    // Each branch repeats one pattern: compare argument 1 with the literal, and on
				    // a match push the named enum member. When a member is added, copying this
				    // pattern with the new name keeps the chain in step with the registration
				    // list.
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SoldierWeight);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HuntSkillDmgBounus"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.HuntSkillDmgBounus);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HuntSoldierHp"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.HuntSoldierHp);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HuntNormalAtkDmgBounus"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.HuntNormalAtkDmgBounus);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HeroPhyAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.HeroPhyAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HeroPhyDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.HeroPhyDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HeroMagAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.HeroMagAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HeroMagDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.HeroMagDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Troops"))
			    {
				    // Troops branch, position 10. A Lua string "Troops" arrives here after nine
				    // failed comparisons and pushes the Troops member.
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.Troops);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CritValue"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.CritValue);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CritResistValue"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.CritResistValue);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PercisionValue"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.PercisionValue);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DodgeValue"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.DodgeValue);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Strength"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.Strength);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Physique"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.Physique);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Intellect"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.Intellect);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DwarfSoldierPhyAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.DwarfSoldierPhyAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WingSoldierMagAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WingSoldierMagAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RaiderSoldierPhyAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.RaiderSoldierPhyAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WitchSoldierMagAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WitchSoldierMagAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ArcherSoldierPhyAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.ArcherSoldierPhyAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DwarfSoldierPhyDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.DwarfSoldierPhyDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WingSoldierMagDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WingSoldierMagDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RaiderSoldierPhyDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.RaiderSoldierPhyDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WitchSoldierMagDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WitchSoldierMagDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ArcherSoldierPhyDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.ArcherSoldierPhyDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DwarfSoldierMagDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.DwarfSoldierMagDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WingSoldierPhyDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WingSoldierPhyDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RaiderSoldierMagDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.RaiderSoldierMagDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WitchSoldierPhyDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WitchSoldierPhyDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ArcherSoldierMagDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.ArcherSoldierMagDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DwarfSoldierHp"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.DwarfSoldierHp);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WingSoldierHp"))
			    {
				    // WingSoldierHp branch, position 34. This is reached only after
				    // "WingSoldierHp" has been compared against the 33 names before it, including
				    // WingSoldierMagAtk, WingSoldierMagDef and WingSoldierPhyDef, none of which
				    // equal the whole literal.
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WingSoldierHp);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RaiderSoldierHp"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.RaiderSoldierHp);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WitchSoldierHp"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WitchSoldierHp);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ArcherSoldierHp"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.ArcherSoldierHp);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierPhyAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SoldierPhyAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierMagAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SoldierMagAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierPhyDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SoldierPhyDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierMagDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SoldierMagDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierHp"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SoldierHp);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyHeroPhyAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyHeroPhyAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyHeroPhyDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyHeroPhyDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyHeroMagAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyHeroMagAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyHeroMagDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyHeroMagDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyCritValue"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyCritValue);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyCritResistValue"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyCritResistValue);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyPercisionValue"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyPercisionValue);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyDodgeValue"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyDodgeValue);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemySoldierPhyAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemySoldierPhyAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemySoldierMagAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemySoldierMagAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemySoldierPhyDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemySoldierPhyDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemySoldierMagDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemySoldierMagDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemySoldierHp"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemySoldierHp);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FinalDmgBounus"))
			    {
				    // FinalDmgBounus branch, position 56. The string must be spelled exactly as
				    // the member is registered, or it falls through every later branch to the
				    // invalid-string error.
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.FinalDmgBounus);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FinalDmgReduction"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.FinalDmgReduction);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GoldCapc"))
			    {
				    // Start of the Capc branches, position 58. They follow the same Gold, Wood,
				    // Stone, Grain, Iron order as the registration block, which keeps the two
				    // lists aligned for inspection.
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.GoldCapc);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WoodCapc"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WoodCapc);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "StoneCapc"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.StoneCapc);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GrainCapc"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.GrainCapc);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "IronCapc"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.IronCapc);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GoldProSpeed"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.GoldProSpeed);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WoodProSpeed"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WoodProSpeed);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "StoneProSpeed"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.StoneProSpeed);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GrainProSpeed"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.GrainProSpeed);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "IronProSpeed"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.IronProSpeed);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierCapc"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SoldierCapc);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierProLimt"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SoldierProLimt);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierProSpeed"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SoldierProSpeed);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierHealCapc"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SoldierHealCapc);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierHealLimt"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SoldierHealLimt);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierHealSpeed"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SoldierHealSpeed);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierCost"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SoldierCost);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WarehousePro"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WarehousePro);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WarehouseCapc"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WarehouseCapc);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WallDur"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WallDur);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ReWallDur"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.ReWallDur);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ReCrystal"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.ReCrystal);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CostCrystal"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.CostCrystal);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierUnlock"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SoldierUnlock);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierLevel"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SoldierLevel);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BulidSpeed"))
			    {
				    // BulidSpeed branch, position 83. The literal matches the registered field
				    // name, so a Lua string taken from a field name round-trips through this cast.
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.BulidSpeed);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ResearchSpeed"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.ResearchSpeed);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CollectSpeed"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.CollectSpeed);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "AppSpeed"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.AppSpeed);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ProsperitySpeed"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.ProsperitySpeed);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "AstrologySpeed"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.AstrologySpeed);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WallSkill"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WallSkill);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DefendHurtPer"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.DefendHurtPer);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Protection"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.Protection);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MarchSpdAllBonusPer"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.MarchSpdAllBonusPer);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WarFever"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WarFever);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ArtifactSpeed"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.ArtifactSpeed);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HuntTokenRecover"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.HuntTokenRecover);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WarTokenRecover"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WarTokenRecover);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnergyRecover"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnergyRecover);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HuntHurtPer"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.HuntHurtPer);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TreasureStuffPer"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.TreasureStuffPer);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MasterSkillPoint"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.MasterSkillPoint);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MasterMilitaryPoint"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.MasterMilitaryPoint);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HuntTokenLimit"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.HuntTokenLimit);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WarTokenLimit"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.WarTokenLimit);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnergyLimit"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnergyLimit);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyDwarfSoldierPhyAtk"))
			    {
				    // Start of the Enemy-prefixed soldier branches, position 105. The prefixed
				    // strings are whole-literal compared, so "DwarfSoldierPhyAtk" was already
				    // matched or rejected at position 18 and never reaches here.
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyDwarfSoldierPhyAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyWingSoldierMagAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyWingSoldierMagAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyRaiderSoldierPhyAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyRaiderSoldierPhyAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyWitchSoldierMagAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyWitchSoldierMagAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyArcherSoldierPhyAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyArcherSoldierPhyAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyDwarfSoldierPhyDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyDwarfSoldierPhyDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyWingSoldierMagDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyWingSoldierMagDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyRaiderSoldierPhyDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyRaiderSoldierPhyDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyWitchSoldierMagDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyWitchSoldierMagDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyArcherSoldierPhyDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyArcherSoldierPhyDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyDwarfSoldierMagDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyDwarfSoldierMagDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyWingSoldierPhyDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyWingSoldierPhyDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyRaiderSoldierMagDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyRaiderSoldierMagDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyWitchSoldierPhyDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyWitchSoldierPhyDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyArcherSoldierMagDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyArcherSoldierMagDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyDwarfSoldierHp"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyDwarfSoldierHp);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyWingSoldierHp"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyWingSoldierHp);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyRaiderSoldierHp"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyRaiderSoldierHp);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyWitchSoldierHp"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyWitchSoldierHp);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EnemyArcherSoldierHp"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.EnemyArcherSoldierHp);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PhysDmgBounus"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.PhysDmgBounus);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MagicDmgBounus"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.MagicDmgBounus);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NormalAtkDmgBounus"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.NormalAtkDmgBounus);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SkillDmgBounus"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SkillDmgBounus);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PhysDmgReduction"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.PhysDmgReduction);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MagicDmgReduction"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.MagicDmgReduction);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NormalAtkDmgReduction"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.NormalAtkDmgReduction);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SkillDmgReduction"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SkillDmgReduction);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TowerLevel"))
			    {
				    // TowerLevel branch, position 133, the last single name before the numbered SR
				    // and LR cost branches.
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.TowerLevel);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SRSoldierCost1"))
			    {
				    // Numbered cost branches alternate SR and LR for suffixes 1 to 4, as in the
				    // registration list. "SRSoldierCost1" and "SRSoldierCost2" differ only in the
				    // digit, and each still needs its own branch.
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SRSoldierCost1);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LRSoldierCost1"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.LRSoldierCost1);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SRSoldierCost2"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SRSoldierCost2);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LRSoldierCost2"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.LRSoldierCost2);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SRSoldierCost3"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SRSoldierCost3);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LRSoldierCost3"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.LRSoldierCost3);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SRSoldierCost4"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SRSoldierCost4);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LRSoldierCost4"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.LRSoldierCost4);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SRSoldierPhyAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SRSoldierPhyAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SRSoldierMagAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SRSoldierMagAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LRSoldierPhyAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.LRSoldierPhyAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LRSoldierMagAtk"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.LRSoldierMagAtk);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SRSoldierPhyDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SRSoldierPhyDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LRSoldierPhyDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.LRSoldierPhyDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SRSoldierMagDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SRSoldierMagDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LRSoldierMagDef"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.LRSoldierMagDef);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SRSoldierHp"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.SRSoldierHp);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LRSoldierHp"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.LRSoldierHp);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "VisitReachRate"))
			    {
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.VisitReachRate);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Charm"))
			    {
				    // Charm branch, position 153, the final match. Any string that gets here
				    // without matching has failed every comparison in the chain.
				    translator.PushSLGGameRefDataEnumPassiveEffectType(L, SLGGame.RefData.EnumPassiveEffectType.Charm);
			    }
                else
			    {
				    // Unmatched string: luaL_error reports a Lua error with this message, and its
				    // return value is passed back as the method's result. No enum value is pushed
				    // on this path.
				    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumPassiveEffectType!");
			    }
			}
			else
			{
				// Neither a number nor a string (for example nil, a table or a boolean): an error
				// is reported through luaL_error. The message appends the LuaTypes value read at
				// the start, so the offending type appears in the text.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumPassiveEffectType! Expect number or string, got + " + lua_type);
			}
            
            // Reached only after one of the 153 string branches or the number path has pushed
            // exactly one value. The 1 tells Lua how many results to take from the stack.
            return 1;
        }
    }
}
