/*
 * Keeps the client's roster of owned heroes and works out each hero's combat attributes and fight
 * power. It draws on reference tables, city passive effects from MainCityModel, worn equipment,
 * runes and building appointments. BizHero is the static entry point: server replies arrive
 * through InitServerHero, OnAddHeroList and the On/Get…Res handlers, which create or look up
 * DataHero objects in the shared HeroPersistent.HaveHeroDict and update their raw fields. Each
 * stat change is followed by DataHero.CalculateProperties, which zeroes the attribute map,
 * rebuilds it in a fixed order of layers, and finishes with CalculatePower. InitSoliderDic must
 * fill the army-kind map before any DataHero is constructed, because the constructor asks
 * BizHero.GetTopSolider for its soldier.
 */
namespace SLGGame {
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using GC2GS;
    using GC2GS.p004_ActorOp;
    
    
    /// <summary>
    /// Outer container for the hero types; it holds no state itself, since every shared value lives
    /// in the static members of HeroPersistent and BizHero.
    /// </summary>
    public class HeroModule {
        
        /// <summary>
        /// The XLua hotfix attribute on this and every member lets xLua patch the member from Lua
        /// at run time; the body itself does nothing.
        /// </summary>
        [XLua.HotfixAttribute()]
        public HeroModule() {
        }
        
        /// <summary>
        /// Soldier unit attached to a hero: its army id, its level, the soldier stats for that
        /// level and the skill ids the unit brings. DataHero's constructor fills it by calling
        /// SetArmyID, then SetArmyLevel, then InitArmData, which reads both values, so that order
        /// is required.
        /// </summary>
        [XLua.HotfixAttribute()]
        public class ArmData {

            private int armyID;
            
            private int armyLevel;
            
            /// <summary>
            /// Uses EnumComparerUtil.enumAttribute as key comparer. DataHero seeds attribute values
            /// 1 through 54 with zero, and InitArmData overwrites only the five soldier stats, so
            /// every other entry stays zero.
            /// </summary>
            private Dictionary<SLGGame.RefData.EnumAttribute, float> _properties = new Dictionary<SLGGame.RefData.EnumAttribute, float>(EnumComparerUtil.enumAttribute);

            /// <summary>
            /// Skill ids copied from the unit's level row by InitArmData, which appends without
            /// clearing, so a second InitArmData call would list each id twice.
            /// </summary>
            private List<long> skillList = new List<long>();
            
            [XLua.HotfixAttribute()]
            public ArmData() {
                return;
            }
            
            public int ArmyId {
                [XLua.HotfixAttribute()]
                get {
                    return armyID;
                }
            }
            
            public int ArmyLevel {
                [XLua.HotfixAttribute()]
                get {
                    return armyLevel;
                }
            }
            
            public Dictionary<SLGGame.RefData.EnumAttribute, float> Properties {
                [XLua.HotfixAttribute()]
                get {
                    return _properties;
                }
            }
            
            public List<long> SkillList {
                [XLua.HotfixAttribute()]
                get {
                    return skillList;
                }
            }
            
            /// <summary>
            /// Must be set before InitArmData, which looks up the ActorLvl row by this id.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void SetArmyID(int _armyID) {
                this.armyID = _armyID;
            }
            
            /// <summary>
            /// Multiplier for the per-level growth in InitArmData; set it before that call.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void SetArmyLevel(int _armyLevel) {
                this.armyLevel = _armyLevel;
            }
        }
        
        /// <summary>
        /// Holder of the static roster. Being a key in HaveHeroDict is what DataHero.Actived
        /// reports, so roster membership doubles as the activated flag.
        /// </summary>
        [XLua.HotfixAttribute()]
        private class HeroPersistent {
            
            /// <summary>
            /// Hero id to DataHero. BizHero.RefreshHero adds entries, InitServerHero empties it and
            /// OnDelHeroList removes ids. Being static, it is one map shared by every caller for
            /// the life of the app domain.
            /// </summary>
            public static Dictionary<int, SLGGame.HeroModule.DataHero> HaveHeroDict = new Dictionary<int, SLGGame.HeroModule.DataHero>();
            
            [XLua.HotfixAttribute()]
            public HeroPersistent() {
                return;
            }
        }
        
        /// <summary>
        /// One hero's state: raw server values (level, exp, stars, rune stage and runes, worn
        /// equipment) plus the derived attribute map and fight power. The setters only store raw
        /// values; derived values change only when CalculateProperties or one of its Calculate
        /// steps runs, so every handler pairs a change with a recalculation.
        /// </summary>
        [XLua.HotfixAttribute()]
        public class DataHero {
            
            private int heroId;
            
            /// <summary>
            /// Display name copied once from the Actor row in the constructor.
            /// </summary>
            public string name;
            
            private bool _actived;
            
            private int _level;
            
            private int _exp;
            
            private int _starLevel;
            
            private int _breakLevel;
            
            /// <summary>
            /// Written only by CalculatePower; starts at 0 and keeps its last value when
            /// CalculateProperties returns early.
            /// </summary>
            private int _fightPower;
            
            private HeroModule.ArmData armData;
            
            /// <summary>
            /// Copied from the Actor row; CalculateRuneProperties uses it to build stage keys.
            /// </summary>
            private SLGGame.RefData.EnumHeroType _roleType;
            
            /// <summary>
            /// Copied from the Actor row; CalculatePower uses it to pick the physical or magic
            /// branch.
            /// </summary>
            private SLGGame.RefData.EnumArmyKindType _armyType;
            
            /// <summary>
            /// Number of rune stages reached. CalculateRuneProperties walks stages 1 through this
            /// value, so 0 adds no stage bonuses.
            /// </summary>
            private int _runeStage;
            
            /// <summary>
            /// First entry of the level row's active skill list, set during CalculateProperties.
            /// </summary>
            private int _activeSkillId;
            
            /// <summary>
            /// Rebuilt from the level row on each full CalculateProperties pass; empty until the
            /// first one.
            /// </summary>
            private List<int> _skillIdList;

            /// <summary>
            /// Rebuilt alongside _skillIdList from the same level row.
            /// </summary>
            private List<int> _stratocracySkillList;
            
            /// <summary>
            /// The single artifact slot; null when no artifact is worn. SetEquipAdd replaces it and
            /// SetEquipRemove sets it to null.
            /// </summary>
            private EquipmentInfo _equipArtifact;
            
            /// <summary>
            /// Actor reference row for this hero, read by the constructor and by
            /// CalPercentSoldierValue, CalculateProperties and BizHero filters.
            /// </summary>
            private SLGGame.RefData.Actor actorRefdata;
            
            /// <summary>
            /// Table base values as CalculateProperties copies them, before any growth or bonus. It
            /// starts empty and holds only the keys that pass writes.
            /// </summary>
            private Dictionary<SLGGame.RefData.EnumAttribute, float> basicProperties = new Dictionary<SLGGame.RefData.EnumAttribute, float>(EnumComparerUtil.enumAttribute);
            
            /// <summary>
            /// Summed city percent bonus per soldier attribute. InitSoldierAttr creates it on first
            /// use and resets it on each CalPercentSoldierValue call.
            /// </summary>
            private Dictionary<SLGGame.RefData.EnumAttribute, float> soldierPercentDic;
            
            /// <summary>
            /// Final attribute map exposed as Properties. The constructor and each
            /// CalculateProperties pass seed EnumAttribute values 1 through 54 with zero. Every
            /// later step reads a key before writing it, so a bonus whose attribute lies outside
            /// those seeded keys would throw KeyNotFoundException.
            /// </summary>
            private Dictionary<SLGGame.RefData.EnumAttribute, float> _properties = new Dictionary<SLGGame.RefData.EnumAttribute, float>(EnumComparerUtil.enumAttribute);
            
            /// <summary>
            /// Scratch sum of stage and rune bonuses, cleared at the start of
            /// CalculateRuneProperties and then added onto _properties.
            /// </summary>
            private Dictionary<SLGGame.RefData.EnumAttribute, float> _runeProperties = new Dictionary<SLGGame.RefData.EnumAttribute, float>(EnumComparerUtil.enumAttribute);
            
            /// <summary>
            /// Worn non-artifact equipment keyed by item sid.
            /// </summary>
            private Dictionary<long, EquipmentInfo> _equipInfosDic = new Dictionary<long, EquipmentInfo>();
            
            /// <summary>
            /// Summed stats of all worn non-artifact items from the last
            /// CalculateHeroEquipProperties call, exposed through EquipListAttrDic.
            /// </summary>
            private Dictionary<SLGGame.RefData.EnumAttribute, float> _equipListAttrDic = new Dictionary<SLGGame.RefData.EnumAttribute, float>(EnumComparerUtil.enumAttribute);
            
            /// <summary>
            /// Scratch sum of resonance bonuses, rebuilt by CalculateEquipResonanceProperties
            /// whenever four or more items are worn.
            /// </summary>
            private Dictionary<SLGGame.RefData.EnumAttribute, float> _equipResonanceAttrDic = new Dictionary<SLGGame.RefData.EnumAttribute, float>(EnumComparerUtil.enumAttribute);
            
            private List<GC2GS_RuneInfo> _runeInfoList = new List<GC2GS_RuneInfo>();
            
            /// <summary>
            /// Ids of attributes that received a city percent bonus scaled by 10000 in
            /// AddInstitutePercentVale. CalculatePower divides those attributes by 10000 before
            /// weighting them. The Contains check keeps each id listed once, and the list is never
            /// emptied.
            /// </summary>
            private List<int> percentEnum = new List<int>();
            
            /// <summary>
            /// Builds an unowned hero at level 1 with zero stars, exp and rune stage. The Actor row
            /// for _hero_id must exist, because its name, hero type and army kind are read without
            /// a check. The soldier is the top soldier of the hero's army kind from
            /// BizHero.GetTopSolider, so InitSoliderDic must have run first. Its level is that
            /// soldier's top level. Construction does not add the hero to the roster.
            /// </summary>
            [XLua.HotfixAttribute()]
            public DataHero(int _hero_id) {
                actorRefdata = SLGGame.RefData.ActorTable.ActorsByKey(_hero_id);
                heroId = _hero_id;
                name = actorRefdata.Name;
                _breakLevel = 0;
                _starLevel = 0;
                _exp = 0;
                _actived = false;
                _fightPower = 0;
                _level = 1;
                _activeSkillId = 0;
                _skillIdList = new List<int>();
                _stratocracySkillList = new List<int>();
                // Seeds EnumAttribute values 1 through 54 with zero so later steps can read any of
                // them. Add cannot collide here because the map is fresh.
                for (int i = 1; (i < 55); i++) {
                    _properties.Add(((SLGGame.RefData.EnumAttribute)(i)), 0F);
                }
                armData = new HeroModule.ArmData();
                // Takes the top soldier of the hero's army kind; this throws if InitSoliderDic has
                // not run since the map was cleared.
                armData.SetArmyID(HeroModule.BizHero.GetTopSolider(actorRefdata.ArmyKindtype));
                // The soldier is always set to its top level, so InitArmData yields its strongest
                // stats.
                armData.SetArmyLevel(TransitionUtil.GetSoliderTopLv(armData.ArmyId));
                // Same seeding for the unit's map, so reads of any of these attributes succeed.
                for (int i = 1; (i < 55); i++) {
                    armData.Properties.Add(((SLGGame.RefData.EnumAttribute)(i)), 0F);
                }
                // Has to follow SetArmyID and SetArmyLevel, since it reads both.
                InitArmData();
                _roleType = actorRefdata.HeroType;
                _armyType = actorRefdata.ArmyKindtype;
                _runeStage = 0;
            }
            
            public int hero_id {
                [XLua.HotfixAttribute()]
                get {
                    return heroId;
                }
            }
            
            /// <summary>
            /// Checks membership in the static roster, not the _actived field. A DataHero that is
            /// constructed but not yet in HaveHeroDict reports false, which makes
            /// CalculateProperties return zeros unless forced.
            /// </summary>
            public bool Actived {
                [XLua.HotfixAttribute()]
                get {
                    return HeroModule.HeroPersistent.HaveHeroDict.ContainsKey(hero_id);
                }
            }
            
            public int Level {
                [XLua.HotfixAttribute()]
                get {
                    return _level;
                }
            }
            
            public int Exp {
                [XLua.HotfixAttribute()]
                get {
                    return _exp;
                }
            }
            
            public int StarLevel {
                [XLua.HotfixAttribute()]
                get {
                    return _starLevel;
                }
            }
            
            public int BreakLevel {
                [XLua.HotfixAttribute()]
                get {
                    return _breakLevel;
                }
            }
            
            public int FightPower {
                [XLua.HotfixAttribute()]
                get {
                    return _fightPower;
                }
            }
            
            /// <summary>
            /// Live map with only the base keys CalculateProperties has written.
            /// </summary>
            public Dictionary<SLGGame.RefData.EnumAttribute, float> BasicProperties {
                [XLua.HotfixAttribute()]
                get {
                    return basicProperties;
                }
            }
            
            /// <summary>
            /// Returns the live map rather than a snapshot; writes by callers change the hero's
            /// stats until the next CalculateProperties zeroes them.
            /// </summary>
            public Dictionary<SLGGame.RefData.EnumAttribute, float> Properties {
                [XLua.HotfixAttribute()]
                get {
                    return _properties;
                }
            }
            
            /// <summary>
            /// The unit built in the constructor; its stats are fixed at that point.
            /// </summary>
            public HeroModule.ArmData ArmData {
                [XLua.HotfixAttribute()]
                get {
                    return armData;
                }
            }
            
            public SLGGame.RefData.EnumHeroType RoleType {
                [XLua.HotfixAttribute()]
                get {
                    return _roleType;
                }
            }
            
            public SLGGame.RefData.EnumArmyKindType ArmyType {
                [XLua.HotfixAttribute()]
                get {
                    return _armyType;
                }
            }
            
            /// <summary>
            /// Same value as _runeStage; GetPassiveEffectDic compares it against each skill's rank
            /// limit.
            /// </summary>
            public int RundStage {
                [XLua.HotfixAttribute()]
                get {
                    return _runeStage;
                }
            }
            
            public int ActiveSkillId {
                [XLua.HotfixAttribute()]
                get {
                    return _activeSkillId;
                }
            }
            
            /// <summary>
            /// Filled only by an activated or forced CalculateProperties pass; empty before that.
            /// </summary>
            public List<int> SkillIdList {
                [XLua.HotfixAttribute()]
                get {
                    return _skillIdList;
                }
            }
            
            public List<int> StratocracySkillList {
                [XLua.HotfixAttribute()]
                get {
                    return _stratocracySkillList;
                }
            }
            
            /// <summary>
            /// Live map of worn non-artifact items; BizHero.GetHeroEquipmentInfo searches it by
            /// slot.
            /// </summary>
            public Dictionary<long, EquipmentInfo> EquipInfosDic {
                [XLua.HotfixAttribute()]
                get {
                    return _equipInfosDic;
                }
            }
            
            public Dictionary<SLGGame.RefData.EnumAttribute, float> EquipListAttrDic {
                [XLua.HotfixAttribute()]
                get {
                    return _equipListAttrDic;
                }
            }
            
            /// <summary>
            /// Null when no artifact is worn.
            /// </summary>
            public EquipmentInfo EquipArtifact {
                [XLua.HotfixAttribute()]
                get {
                    return _equipArtifact;
                }
            }
            
            /// <summary>
            /// Rune list as last set by InitInfo or SetRuneList; CalculateRuneProperties reads each
            /// entry's item id.
            /// </summary>
            public List<GC2GS_RuneInfo> RuneInfoList {
                [XLua.HotfixAttribute()]
                get {
                    return _runeInfoList;
                }
            }
            
            public SLGGame.RefData.Actor ActorRefdata {
                [XLua.HotfixAttribute()]
                get {
                    return actorRefdata;
                }
            }
            
            /// <summary>
            /// Copies a server record into the raw fields. The rune list field is assigned whatever
            /// list getRuneList returns. Equipment goes through SetEquipList, so ItemMgr's
            /// equipList must already hold the worn items. Derived stats stay untouched until
            /// CalculateProperties runs.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void InitInfo(GC2GS_ActorInfo _info) {
                _level = _info.getLevel();
                _exp = _info.getExp();
                _actived = true;
                _runeStage = _info.getGrade();
                _runeInfoList = _info.getRuneList();
                _starLevel = _info.getStarLevel();
                // Must come last here, because SetEquipList can return early on a missing item and
                // would otherwise skip the field assignments after it.
                SetEquipList(_info.getEquipSid());
            }
            
            /// <summary>
            /// Plain setters used by the server handlers; none of them recalculates, so derived
            /// stats lag until CalculateProperties runs.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void SetLevel(int _vale) {
                _level = _vale;
            }
            
            [XLua.HotfixAttribute()]
            public void SetStarLevel(int _vale) {
                _starLevel = _vale;
            }
            
            [XLua.HotfixAttribute()]
            public void SetExp(int _vale) {
                _exp = _vale;
            }
            
            /// <summary>
            /// Sets only the flag; Actived still reports roster membership.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void SetActive(bool _vale) {
                _actived = _vale;
            }
            
            [XLua.HotfixAttribute()]
            public void SetRuneStage(int _vale) {
                _runeStage = _vale;
            }
            
            /// <summary>
            /// Appends without removing anything, so sending the same rune twice makes
            /// CalculateRuneProperties count its attributes twice.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void SetRuneList(GC2GS_RuneInfo _runeInfo) {
                _runeInfoList.Add(_runeInfo);
            }
            
            /// <summary>
            /// Replaces the contents with Clear then AddRange. Passing the hero's own RuneInfoList
            /// would leave it empty, since it is cleared before AddRange reads it.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void SetRuneList(List<GC2GS_RuneInfo> _list) {
                _runeInfoList.Clear();
                _runeInfoList.AddRange(_list);
            }
            
            /// <summary>
            /// For each sid found in ItemMgr.equipList, Equip items go into _equipInfosDic under
            /// their own sid, Artifact items replace the single artifact slot, and any other item
            /// type is ignored. Sids missing from the bag are logged and skipped, and the loop
            /// carries on. Dictionary.Add throws on a sid already worn, so the list must hold only
            /// items not yet on the hero.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void SetEquipAdd(List<long> _equipSids) {
                for (int i = 0; (i < _equipSids.Count); i++) {
                    if (Singleton<ItemMgr>.instance.equipList.ContainsKey(_equipSids[i])) {
                        EquipmentInfo info = Singleton<ItemMgr>.instance.equipList[_equipSids[i]];
                        if ((info.itemRef.ItemType == SLGGame.RefData.EnumItemType.Equip)) {
                            _equipInfosDic.Add(info.sid, info);
                            continue;
                        }
                        if ((info.itemRef.ItemType == SLGGame.RefData.EnumItemType.Artifact)) {
                            _equipArtifact = info;
                        }
                        continue;
                    }
                    // Reached only for sids not in the bag; the continue statements above skip it
                    // for found items.
                    Debug.LogError(("不存在装备 SID：" + _equipSids[i]));
                }
            }
            
            /// <summary>
            /// Mirror of SetEquipAdd. It removes Equip entries by sid, where Remove does nothing
            /// for an unworn sid. For any Artifact sid it clears the artifact slot, whichever
            /// artifact is worn. Sids missing from the bag are logged and skipped.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void SetEquipRemove(List<long> _equipSids) {
                for (int i = 0; (i < _equipSids.Count); i++) {
                    if (Singleton<ItemMgr>.instance.equipList.ContainsKey(_equipSids[i])) {
                        EquipmentInfo info = Singleton<ItemMgr>.instance.equipList[_equipSids[i]];
                        if ((info.itemRef.ItemType == SLGGame.RefData.EnumItemType.Equip)) {
                            _equipInfosDic.Remove(info.sid);
                            continue;
                        }
                        if ((info.itemRef.ItemType == SLGGame.RefData.EnumItemType.Artifact)) {
                            _equipArtifact = null;
                        }
                        continue;
                    }
                    Debug.LogError(("不存在装备 SID：" + _equipSids[i]));
                }
            }
            
            /// <summary>
            /// Refreshes a worn item in place through SetData. An update for an unworn item or for
            /// the artifact changes nothing here.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void SetEquipUpdate(GC2GS_EquipInfo _info) {
                if (_equipInfosDic.ContainsKey(_info.getEquipSid())) {
                    _equipInfosDic[_info.getEquipSid()].SetData(_info);
                }
            }
            
            /// <summary>
            /// Attaches the worn set from InitInfo. Unlike SetEquipAdd, it stops at the first sid
            /// missing from the bag, so items after that one are not attached. It adds to what is
            /// already worn without clearing, so calling it twice with the same sids throws on the
            /// repeated Add.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void SetEquipList(List<long> _equipSidsList) {
                for (int i = 0; (i < _equipSidsList.Count); i++) {
                    EquipmentInfo info = null;
                    if (Singleton<ItemMgr>.instance.equipList.ContainsKey(_equipSidsList[i])) {
                        info = Singleton<ItemMgr>.instance.equipList[_equipSidsList[i]];
                    }
                    else {
                        // Logs the sid and stops the whole method, not just this item.
                        Debug.LogError(("英雄身上穿戴装备SID：" 
                                        + (_equipSidsList[i] + "， 但是在背包中不存在此装备")));
                        return;
                    }
                    if ((info.itemRef.ItemType == SLGGame.RefData.EnumItemType.Equip)) {
                        _equipInfosDic.Add(info.sid, info);
                        continue;
                    }
                    if ((info.itemRef.ItemType == SLGGame.RefData.EnumItemType.Artifact)) {
                        _equipArtifact = info;
                    }
                }
            }
            
            /// <summary>
            /// Soldier stat = base + growth × ArmyLevel. For example, base attack 50 with growth 4
            /// at level 10 gives 90; unlike hero levels there is no minus one. The five soldier
            /// stats are written through the indexer, which adds or overwrites, and the level row's
            /// skill ids are appended.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void InitArmData() {
                // The level row is keyed by the army id, so SetArmyID must already hold a valid
                // soldier id.
                SLGGame.RefData.ActorLvl armData1 = SLGGame.RefData.ActorLvlTable.ActorLvlsByKey(armData.ArmyId);
                this.ArmData.Properties[SLGGame.RefData.EnumAttribute.soldierPhyAtk] = (armData1.SoldierPhyAtk 
                            + (armData1.SoldierGrowPhyAtk * this.ArmData.ArmyLevel));
                this.ArmData.Properties[SLGGame.RefData.EnumAttribute.soldierPhyDef] = (armData1.SoldierPhyDef 
                            + (armData1.SoldierGrowPhyDef * this.ArmData.ArmyLevel));
                this.ArmData.Properties[SLGGame.RefData.EnumAttribute.soldierMagAtk] = (armData1.SoldierMagAtk 
                            + (armData1.SoldierGrowMagAtk * this.ArmData.ArmyLevel));
                this.ArmData.Properties[SLGGame.RefData.EnumAttribute.soldierMagDef] = (armData1.SoldierMagDef 
                            + (armData1.SoldierGrowMagDef * this.ArmData.ArmyLevel));
                this.ArmData.Properties[SLGGame.RefData.EnumAttribute.soldierHp] = (armData1.SoldierHp 
                            + (armData1.SoldierGrowHP * this.ArmData.ArmyLevel));
                // Appends to the existing list, so the unit's skills are those of this one row.
                for (int i = 0; (i < armData1.SkillIdListLength); i++) {
                    armData.SkillList.Add(armData1.SkillIdList(i));
                }
            }
            
            /// <summary>
            /// Full rebuild of _properties. It zeroes values 1–54, then returns with all zeros for
            /// a hero outside the roster unless forceCalculate is set. Otherwise layers apply in
            /// this order: table base, level growth, soldier stats, city institute bonuses, star
            /// bonuses, skill lists, equipment, artifact, resonance, appointment, runes and finally
            /// power. Reordering changes results, because the institute multipliers scale only what
            /// was added before them.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void CalculateProperties(bool forceCalculate = false) {
                // Each pass starts from zero; only basicProperties and percentEnum carry anything
                // over from earlier passes.
                _properties.Clear();
                for (int i = 1; (i < 55); i++) {
                    _properties.Add(((SLGGame.RefData.EnumAttribute)(i)), 0F);
                }
                // The early return leaves all zeros, but _fightPower and the skill lists keep
                // whatever an earlier pass left.
                if (((!Actived 
                            && !forceCalculate) == true)) {
                    return;
                }
                // Level row keyed by the hero id. It must exist, because every field below is read
                // from it.
                SLGGame.RefData.ActorLvl actor = SLGGame.RefData.ActorLvlTable.ActorLvlsByKey(hero_id);
                // Each line stores the table value in basicProperties and, through the chained
                // assignment, the same value in _properties.
                _properties[SLGGame.RefData.EnumAttribute.strength] = (basicProperties[SLGGame.RefData.EnumAttribute.strength] = actor.Strength);
                _properties[SLGGame.RefData.EnumAttribute.intellect] = (basicProperties[SLGGame.RefData.EnumAttribute.intellect] = actor.Intellect);
                _properties[SLGGame.RefData.EnumAttribute.physique] = (basicProperties[SLGGame.RefData.EnumAttribute.physique] = actor.Physique);
                _properties[SLGGame.RefData.EnumAttribute.politics] = (basicProperties[SLGGame.RefData.EnumAttribute.politics] = actor.Politics);
                _properties[SLGGame.RefData.EnumAttribute.charm] = (basicProperties[SLGGame.RefData.EnumAttribute.charm] = actor.Charm);
                _properties[SLGGame.RefData.EnumAttribute.troops] = (basicProperties[SLGGame.RefData.EnumAttribute.troops] = actor.Troops);
                _properties[SLGGame.RefData.EnumAttribute.anger] = (basicProperties[SLGGame.RefData.EnumAttribute.anger] = actor.Anger);
                _properties[SLGGame.RefData.EnumAttribute.heroPhyAtk] = (basicProperties[SLGGame.RefData.EnumAttribute.heroPhyAtk] = actor.HeroPhyAtk);
                _properties[SLGGame.RefData.EnumAttribute.heroMagAtk] = (basicProperties[SLGGame.RefData.EnumAttribute.heroMagAtk] = actor.HeroMagAtk);
                _properties[SLGGame.RefData.EnumAttribute.heroPhyDef] = (basicProperties[SLGGame.RefData.EnumAttribute.heroPhyDef] = actor.HeroPhyDef);
                _properties[SLGGame.RefData.EnumAttribute.heroMagDef] = (basicProperties[SLGGame.RefData.EnumAttribute.heroMagDef] = actor.HeroMagDef);
                _properties[SLGGame.RefData.EnumAttribute.dodgeValue] = (basicProperties[SLGGame.RefData.EnumAttribute.dodgeValue] = actor.DodgeValue);
                _properties[SLGGame.RefData.EnumAttribute.critValue] = (basicProperties[SLGGame.RefData.EnumAttribute.critValue] = actor.CritValue);
                _properties[SLGGame.RefData.EnumAttribute.percisionValue] = (basicProperties[SLGGame.RefData.EnumAttribute.percisionValue] = actor.PercisionValue);
                _properties[SLGGame.RefData.EnumAttribute.critResistValue] = (basicProperties[SLGGame.RefData.EnumAttribute.critResistValue] = actor.CritResistValue);
                _properties[SLGGame.RefData.EnumAttribute.critDamagePer] = (basicProperties[SLGGame.RefData.EnumAttribute.critDamagePer] = actor.CritDamagePer);
                _properties[SLGGame.RefData.EnumAttribute.moveSpeed] = (basicProperties[SLGGame.RefData.EnumAttribute.moveSpeed] = actor.MoveSpeed);
                // Quality comes from the Actor row's HeroQuality enum cast to int, not from the
                // level row.
                _properties[SLGGame.RefData.EnumAttribute.quality] = (basicProperties[SLGGame.RefData.EnumAttribute.quality] = ((int)(actorRefdata.HeroQuality)));
                _properties[SLGGame.RefData.EnumAttribute.physDmgBounus] = (basicProperties[SLGGame.RefData.EnumAttribute.physDmgBounus] = actor.PhysDmgBounus);
                _properties[SLGGame.RefData.EnumAttribute.physDmgReduction] = (basicProperties[SLGGame.RefData.EnumAttribute.physDmgReduction] = actor.PhysDmgReduction);
                _properties[SLGGame.RefData.EnumAttribute.magicDmgBounus] = (basicProperties[SLGGame.RefData.EnumAttribute.magicDmgBounus] = actor.MagicDmgBounus);
                _properties[SLGGame.RefData.EnumAttribute.magicDmgReduction] = (basicProperties[SLGGame.RefData.EnumAttribute.magicDmgReduction] = actor.MagicDmgReduction);
                _properties[SLGGame.RefData.EnumAttribute.normalAtkDmgBounus] = (basicProperties[SLGGame.RefData.EnumAttribute.normalAtkDmgBounus] = actor.NormalAtkDmgBounus);
                _properties[SLGGame.RefData.EnumAttribute.skillDmgBounus] = (basicProperties[SLGGame.RefData.EnumAttribute.skillDmgBounus] = actor.SkillDmgBounus);
                _properties[SLGGame.RefData.EnumAttribute.normalAtkDmgReduction] = (basicProperties[SLGGame.RefData.EnumAttribute.normalAtkDmgReduction] = actor.NormalAtkDmgReduction);
                _properties[SLGGame.RefData.EnumAttribute.skillDmgReduction] = (basicProperties[SLGGame.RefData.EnumAttribute.skillDmgReduction] = actor.SkillDmgReduction);
                _properties[SLGGame.RefData.EnumAttribute.finalDmgBounus] = (basicProperties[SLGGame.RefData.EnumAttribute.finalDmgBounus] = actor.FinalDmgBounus);
                _properties[SLGGame.RefData.EnumAttribute.finalDmgReduction] = (basicProperties[SLGGame.RefData.EnumAttribute.finalDmgReduction] = actor.FinalDmgReduction);
                // Growth adds onto the base just written, so it must follow the copies.
                CalculateLevelProperties(actor);
                // Adds the army unit's stats before the institute step so that city soldier
                // percents scale them.
                CalculateSoliderProperties();
                // Runs after the base, level and soldier values, so its percent multipliers scale
                // all three.
                CalculateInstituteProperties();
                // Star row for the current star level; CalculateHeroUpgradeProperties uses only
                // its StarLv and re-reads every row from 0 up to it.
                SLGGame.RefData.HeroStar heroStar = SLGGame.RefData.HeroStarTable.HeroStarsByKey(TransitionUtil.GetHeroStarID(hero_id, _starLevel));
                CalculateHeroUpgradeProperties(heroStar);
                // First entry of the row's active skill list.
                _activeSkillId = actor.ActiveSkillId(0);
                // Skill lists are cleared and refilled so they match the current level row.
                _skillIdList.Clear();
                for (int i = 0; (i < actor.SkillIdListLength); i++) {
                    _skillIdList.Add(actor.SkillIdList(i));
                }
                _stratocracySkillList.Clear();
                for (int i = 0; (i < actor.StratocracySkillListLength); i++) {
                    _stratocracySkillList.Add(actor.StratocracySkillList(i));
                }
                // Flat additions after the multipliers, so gear stats are not scaled by city
                // bonuses.
                this.CalculateHeroEquipProperties();
                this.CalculateHeroArtifactProperties();
                // Resonance depends on _equipInfosDic as filled by the equip setters, not on the
                // equipment totals computed just above.
                this.CalculateEquipResonanceProperties();
                // Passes true, so the hero's current appointment is looked up and added; the 0 job
                // id is ignored in that mode.
                this.CalculateSetJobProperties(true, 0);
                // Clears and rebuilds rune sums itself, then adds them once onto the freshly
                // zeroed map.
                this.CalculateRuneProperties();
                // Power comes last, after every additive layer is in place.
                this.CalculatePower();
            }
            
            /// <summary>
            /// Applies city passive bonuses from MainCityModel in three groups. Hero attack,
            /// defence and the four main stats get a percent multiplier and then a fixed bonus.
            /// Soldier stats get summed percent multipliers through CalPercentSoldierValue. Ratio
            /// stats get percent values scaled by 10000 and added, which also records them in
            /// percentEnum for CalculatePower.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void CalculateInstituteProperties() {
                AddInstituteVale(SLGGame.RefData.EnumPassiveEffectType.HeroPhyAtk, SLGGame.RefData.EnumAttribute.heroPhyAtk);
                AddInstituteVale(SLGGame.RefData.EnumPassiveEffectType.HeroPhyDef, SLGGame.RefData.EnumAttribute.heroPhyDef);
                AddInstituteVale(SLGGame.RefData.EnumPassiveEffectType.HeroMagAtk, SLGGame.RefData.EnumAttribute.heroMagAtk);
                AddInstituteVale(SLGGame.RefData.EnumPassiveEffectType.HeroMagDef, SLGGame.RefData.EnumAttribute.heroMagDef);
                
                AddInstituteVale(SLGGame.RefData.EnumPassiveEffectType.Strength, SLGGame.RefData.EnumAttribute.strength);
                AddInstituteVale(SLGGame.RefData.EnumPassiveEffectType.Intellect, SLGGame.RefData.EnumAttribute.intellect);
                AddInstituteVale(SLGGame.RefData.EnumPassiveEffectType.Physique, SLGGame.RefData.EnumAttribute.physique);
                AddInstituteVale(SLGGame.RefData.EnumPassiveEffectType.Troops, SLGGame.RefData.EnumAttribute.troops);
                
                CalPercentSoldierValue();
                //百分比加成
                AddInstitutePercentVale(SLGGame.RefData.EnumPassiveEffectType.DodgeValue, SLGGame.RefData.EnumAttribute.dodgeValue);
                AddInstitutePercentVale(SLGGame.RefData.EnumPassiveEffectType.PercisionValue, SLGGame.RefData.EnumAttribute.percisionValue);
                AddInstitutePercentVale(SLGGame.RefData.EnumPassiveEffectType.CritValue, SLGGame.RefData.EnumAttribute.critValue);
                AddInstitutePercentVale(SLGGame.RefData.EnumPassiveEffectType.CritResistValue, SLGGame.RefData.EnumAttribute.critResistValue);
                AddInstitutePercentVale(SLGGame.RefData.EnumPassiveEffectType.FinalDmgBounus, SLGGame.RefData.EnumAttribute.finalDmgBounus);
                AddInstitutePercentVale(SLGGame.RefData.EnumPassiveEffectType.FinalDmgReduction, SLGGame.RefData.EnumAttribute.finalDmgReduction);
                AddInstitutePercentVale(SLGGame.RefData.EnumPassiveEffectType.PhysDmgBounus, SLGGame.RefData.EnumAttribute.physDmgBounus);
                AddInstitutePercentVale(SLGGame.RefData.EnumPassiveEffectType.PhysDmgReduction, SLGGame.RefData.EnumAttribute.physDmgReduction);
                AddInstitutePercentVale(SLGGame.RefData.EnumPassiveEffectType.MagicDmgBounus, SLGGame.RefData.EnumAttribute.magicDmgBounus);
                AddInstitutePercentVale(SLGGame.RefData.EnumPassiveEffectType.MagicDmgReduction, SLGGame.RefData.EnumAttribute.magicDmgReduction);
                AddInstitutePercentVale(SLGGame.RefData.EnumPassiveEffectType.NormalAtkDmgBounus, SLGGame.RefData.EnumAttribute.normalAtkDmgBounus);
                AddInstitutePercentVale(SLGGame.RefData.EnumPassiveEffectType.NormalAtkDmgReduction, SLGGame.RefData.EnumAttribute.normalAtkDmgReduction);
                AddInstitutePercentVale(SLGGame.RefData.EnumPassiveEffectType.SkillDmgBounus, SLGGame.RefData.EnumAttribute.skillDmgBounus);
                AddInstitutePercentVale(SLGGame.RefData.EnumPassiveEffectType.SkillDmgReduction, SLGGame.RefData.EnumAttribute.skillDmgReduction);
            }
            
            /// <summary>
            /// Multiplies by 1 + percent, then adds the fixed value. Each part applies only when
            /// positive, so a zero or negative bonus leaves the stat alone. For example, 100 with
            /// 0.2 percent and 15 fixed gives 100 × 1.2 + 15 = 135, while adding the 15 first would
            /// give 138.
            /// </summary>
            [XLua.HotfixAttribute()]
            private void AddInstituteVale(SLGGame.RefData.EnumPassiveEffectType _effectType, SLGGame.RefData.EnumAttribute _attributeType) {
                float value = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(_effectType, (BuffValueType.Percent));
                if ((value > 0F)) {
                    this._properties[_attributeType] = (this._properties[_attributeType] * (1F + value));
                }
                float fixedValue = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(_effectType, (BuffValueType.FixedValue));
                if ((fixedValue > 0F)) {
                    this._properties[_attributeType] = (this._properties[_attributeType] + fixedValue);
                }
            }
            
            /// <summary>
            /// For ratio stats: the bonus fraction is scaled by 10000 and added, so 0.05 becomes
            /// +500. The attribute goes into percentEnum whenever the type is Percent, even when
            /// the bonus is zero, so CalculatePower later divides that stat by 10000.
            /// </summary>
            [XLua.HotfixAttribute()]
            private void AddInstitutePercentVale(SLGGame.RefData.EnumPassiveEffectType _effectType, SLGGame.RefData.EnumAttribute _attributeType, BuffValueType _type = BuffValueType.Percent) {
                float value = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(_effectType, (_type));
                if ((value > 0F)) {
                    this._properties[_attributeType] = (this._properties[_attributeType] + (value * 10000F));
                }
                if (((_type == BuffValueType.Percent) 
                            && !this.percentEnum.Contains(((int)(_attributeType))))) {
                    this.percentEnum.Add(((int)(_attributeType)));
                }
            }
            
            /// <summary>
            /// Collects every city passive-effect id that boosts a soldier stat for this hero's
            /// army kind. It sums their percent values per stat and multiplies each soldier stat
            /// once by 1 + sum. For example, physical attack 200 with bonuses 0.1 and 0.05 becomes
            /// 200 × 1.15 = 230, not 200 × 1.1 × 1.05. The map is keyed by effect id and
            /// Dictionary.Add throws on a repeat, so every id added here must be distinct.
            /// </summary>
            [XLua.HotfixAttribute()]
            private void CalPercentSoldierValue() {
                float value1 = 0F;
                // Resets the sums. The indexer reads below need an entry for every attribute that
                // appears as a value in the map.
                InitSoldierAttr();
                Dictionary<int, int> dic = new Dictionary<int, int>();
                // Which of the two sets of raw effect ids is used depends only on whether the kind
                // is Dwarf or Raider.
                if (actorRefdata.ArmyKindtype == SLGGame.RefData.EnumArmyKindType.Dwarf || actorRefdata.ArmyKindtype == SLGGame.RefData.EnumArmyKindType.Raider)
                {
                    dic.Add(141, (int)SLGGame.RefData.EnumAttribute.soldierPhyAtk);
                    dic.Add(142, (int)SLGGame.RefData.EnumAttribute.soldierMagAtk);
                    dic.Add(145, (int)SLGGame.RefData.EnumAttribute.soldierPhyDef);
                    dic.Add(147, (int)SLGGame.RefData.EnumAttribute.soldierMagDef);
                    dic.Add(149, (int)SLGGame.RefData.EnumAttribute.soldierHp);
                }
                else 
                {
                    dic.Add(143, (int)SLGGame.RefData.EnumAttribute.soldierPhyAtk);
                    dic.Add(144, (int)SLGGame.RefData.EnumAttribute.soldierMagAtk);
                    dic.Add(146, (int)SLGGame.RefData.EnumAttribute.soldierPhyDef);
                    dic.Add(148, (int)SLGGame.RefData.EnumAttribute.soldierMagDef);
                    dic.Add(150, (int)SLGGame.RefData.EnumAttribute.soldierHp);
                }

                // Kind-specific effects; a kind not named here adds none.
                switch (actorRefdata.ArmyKindtype)
                {
                    case SLGGame.RefData.EnumArmyKindType.Dwarf:
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.DwarfSoldierPhyAtk, (int)SLGGame.RefData.EnumAttribute.soldierPhyAtk);
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.DwarfSoldierPhyDef, (int)SLGGame.RefData.EnumAttribute.soldierPhyDef);
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.DwarfSoldierMagDef, (int)SLGGame.RefData.EnumAttribute.soldierMagDef);
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.DwarfSoldierHp, (int)SLGGame.RefData.EnumAttribute.soldierHp);
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Raider:
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.RaiderSoldierPhyAtk, (int)SLGGame.RefData.EnumAttribute.soldierPhyAtk);
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.RaiderSoldierPhyDef, (int)SLGGame.RefData.EnumAttribute.soldierPhyDef);
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.RaiderSoldierMagDef, (int)SLGGame.RefData.EnumAttribute.soldierMagDef);
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.RaiderSoldierHp, (int)SLGGame.RefData.EnumAttribute.soldierHp);
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Wing:
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.WingSoldierPhyDef, (int)SLGGame.RefData.EnumAttribute.soldierPhyDef);
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.WingSoldierMagAtk, (int)SLGGame.RefData.EnumAttribute.soldierMagAtk);
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.WingSoldierMagDef, (int)SLGGame.RefData.EnumAttribute.soldierMagDef);
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.WingSoldierHp, (int)SLGGame.RefData.EnumAttribute.soldierHp);
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Archer:
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.ArcherSoldierPhyAtk, (int)SLGGame.RefData.EnumAttribute.soldierPhyAtk);
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.ArcherSoldierPhyDef, (int)SLGGame.RefData.EnumAttribute.soldierPhyDef);
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.ArcherSoldierMagDef, (int)SLGGame.RefData.EnumAttribute.soldierMagDef);
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.ArcherSoldierHp, (int)SLGGame.RefData.EnumAttribute.soldierHp);
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Witch:
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.WitchSoldierMagAtk, (int)SLGGame.RefData.EnumAttribute.soldierMagAtk);
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.WitchSoldierMagDef, (int)SLGGame.RefData.EnumAttribute.soldierMagDef);
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.WitchSoldierPhyDef, (int)SLGGame.RefData.EnumAttribute.soldierPhyDef);
                        dic.Add((int)SLGGame.RefData.EnumPassiveEffectType.WitchSoldierHp, (int)SLGGame.RefData.EnumAttribute.soldierHp);
                        break;
                }
                // Effects shared by all army kinds.
                dic.Add(((int)SLGGame.RefData.EnumPassiveEffectType.SoldierPhyAtk), ((int)SLGGame.RefData.EnumAttribute.soldierPhyAtk));
                dic.Add(((int)SLGGame.RefData.EnumPassiveEffectType.SoldierMagAtk), ((int)SLGGame.RefData.EnumAttribute.soldierMagAtk));
                dic.Add(((int)SLGGame.RefData.EnumPassiveEffectType.SoldierPhyDef), ((int)SLGGame.RefData.EnumAttribute.soldierPhyDef));
                dic.Add(((int)SLGGame.RefData.EnumPassiveEffectType.SoldierMagDef), ((int)SLGGame.RefData.EnumAttribute.soldierMagDef));
                dic.Add(1, 39);
                dic.Add(((int)SLGGame.RefData.EnumPassiveEffectType.SoldierHp), ((int)SLGGame.RefData.EnumAttribute.soldierHp));
                // Only positive percents count; sums build up across all effect ids that point at
                // the same stat.
                foreach (KeyValuePair<int, int> pair in dic) {
                    value1 = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(((SLGGame.RefData.EnumPassiveEffectType)(pair.Key)), (BuffValueType.Percent));
                    if ((value1 > 0F)) {
                        this.soldierPercentDic[((SLGGame.RefData.EnumAttribute)(pair.Value))] = (this.soldierPercentDic[((SLGGame.RefData.EnumAttribute)(pair.Value))] + value1);
                    }
                }
                // Applies every entry in soldierPercentDic; entries whose sum stayed 0 leave the
                // stat unchanged.
                foreach (KeyValuePair<SLGGame.RefData.EnumAttribute, float> pair in soldierPercentDic) {
                    _properties[pair.Key] = (_properties[pair.Key] * (1 + pair.Value));
                }
            }
            
            /// <summary>
            /// Adds growth × (level − 1), so level 1 adds nothing and growth 5 at level 10 adds 45.
            /// Only troops and the four hero attack and defence stats grow with level.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void CalculateLevelProperties(SLGGame.RefData.ActorLvl _data) {
                this._properties[SLGGame.RefData.EnumAttribute.troops] = (this._properties[SLGGame.RefData.EnumAttribute.troops] 
                            + (_data.GrowTroops * (this._level - 1)));
                this._properties[SLGGame.RefData.EnumAttribute.heroPhyAtk] = (this._properties[SLGGame.RefData.EnumAttribute.heroPhyAtk] 
                            + (_data.HeroGrowPhyAtk * (this._level - 1)));
                this._properties[SLGGame.RefData.EnumAttribute.heroPhyDef] = (this._properties[SLGGame.RefData.EnumAttribute.heroPhyDef] 
                            + (_data.HeroGrowPhyDef * (this._level - 1)));
                this._properties[SLGGame.RefData.EnumAttribute.heroMagAtk] = (this._properties[SLGGame.RefData.EnumAttribute.heroMagAtk] 
                            + (_data.HeroGrowMagAtk * (this._level - 1)));
                this._properties[SLGGame.RefData.EnumAttribute.heroMagDef] = (this._properties[SLGGame.RefData.EnumAttribute.heroMagDef] 
                            + (_data.HeroGrowMagDef * (this._level - 1)));
            }
            
            /// <summary>
            /// Adds the army unit's five soldier stats, fixed at construction, onto the hero map.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void CalculateSoliderProperties() {
                this._properties[SLGGame.RefData.EnumAttribute.soldierHp] = (this._properties[SLGGame.RefData.EnumAttribute.soldierHp] 
                            + armData.Properties[SLGGame.RefData.EnumAttribute.soldierHp]);
                this._properties[SLGGame.RefData.EnumAttribute.soldierPhyAtk] = (this._properties[SLGGame.RefData.EnumAttribute.soldierPhyAtk] 
                            + armData.Properties[SLGGame.RefData.EnumAttribute.soldierPhyAtk]);
                this._properties[SLGGame.RefData.EnumAttribute.soldierPhyDef] = (this._properties[SLGGame.RefData.EnumAttribute.soldierPhyDef] 
                            + armData.Properties[SLGGame.RefData.EnumAttribute.soldierPhyDef]);
                this._properties[SLGGame.RefData.EnumAttribute.soldierMagAtk] = (this._properties[SLGGame.RefData.EnumAttribute.soldierMagAtk] 
                            + armData.Properties[SLGGame.RefData.EnumAttribute.soldierMagAtk]);
                this._properties[SLGGame.RefData.EnumAttribute.soldierMagDef] = (this._properties[SLGGame.RefData.EnumAttribute.soldierMagDef] 
                            + armData.Properties[SLGGame.RefData.EnumAttribute.soldierMagDef]);
            }
            
            /// <summary>
            /// Adds star bonuses to six stats, each the sum over all star rows up to the current
            /// one, through GetAdditionValue.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void CalculateHeroUpgradeProperties(SLGGame.RefData.HeroStar _data) {
                this._properties[SLGGame.RefData.EnumAttribute.critValue] = (this._properties[SLGGame.RefData.EnumAttribute.critValue] 
                            + GetAdditionValue(_data, SLGGame.RefData.EnumAttribute.critValue));
                this._properties[SLGGame.RefData.EnumAttribute.percisionValue] = (this._properties[SLGGame.RefData.EnumAttribute.percisionValue] 
                            + GetAdditionValue(_data, SLGGame.RefData.EnumAttribute.percisionValue));
                this._properties[SLGGame.RefData.EnumAttribute.critResistValue] = (this._properties[SLGGame.RefData.EnumAttribute.critResistValue] 
                            + GetAdditionValue(_data, SLGGame.RefData.EnumAttribute.critResistValue));
                this._properties[SLGGame.RefData.EnumAttribute.dodgeValue] = (this._properties[SLGGame.RefData.EnumAttribute.dodgeValue] 
                            + GetAdditionValue(_data, SLGGame.RefData.EnumAttribute.dodgeValue));
                this._properties[SLGGame.RefData.EnumAttribute.anger] = (this._properties[SLGGame.RefData.EnumAttribute.anger] 
                            + GetAdditionValue(_data, SLGGame.RefData.EnumAttribute.anger));
                this._properties[SLGGame.RefData.EnumAttribute.troops] = (this._properties[SLGGame.RefData.EnumAttribute.troops] 
                            + GetAdditionValue(_data, SLGGame.RefData.EnumAttribute.troops));
            }
            
            /// <summary>
            /// Loops star levels 0 through _refData.StarLv inclusive and sums the chosen stat from
            /// each of this hero's rows, so bonuses add up. At star 2 with crit 10, 20 and 30 per
            /// row, the result is 60. Rows are looked up by hero_id; only StarLv is taken from the
            /// row passed in. Attributes outside the six cases add 0.
            /// </summary>
            [XLua.HotfixAttribute()]
            private float GetAdditionValue(SLGGame.RefData.HeroStar _refData, SLGGame.RefData.EnumAttribute _attrType) {
                float additionValue = 0;
                for (int i = 0; i <= _refData.StarLv; i++) {
                    SLGGame.RefData.HeroStar _refdata = SLGGame.RefData.HeroStarTable.HeroStarsByKey(TransitionUtil.GetHeroStarID(hero_id, i));
                    switch (_attrType) {
                        
                        #region 兵力
                        case SLGGame.RefData.EnumAttribute.troops:
                            additionValue += _refdata.Troops;
                            break;
                        #endregion

                        #region 怒气上限
                        case SLGGame.RefData.EnumAttribute.anger:
                            additionValue += _refdata.Anger;
                            break;
                        #endregion

                        #region 会心
                        case SLGGame.RefData.EnumAttribute.critValue:
                            additionValue += _refdata.CritValue;
                            break;
                        #endregion

                        #region 命中
                        case SLGGame.RefData.EnumAttribute.percisionValue:
                            additionValue += _refdata.PercisionValue;
                            break;
                        #endregion

                        #region 会心抵抗
                        case SLGGame.RefData.EnumAttribute.critResistValue:
                            additionValue += _refdata.CritResistValue;
                            break;
                        #endregion

                        #region 闪避
                        case SLGGame.RefData.EnumAttribute.dodgeValue:
                            additionValue += _refdata.DodgeValue;
                            break;
                        #endregion
                    }
                }
                return additionValue;
            }
            
            /// <summary>
            /// Sums the attrDic of every worn non-artifact item into _equipListAttrDic, which is
            /// rebuilt each time, and adds the totals to _properties. Two items with crit 100 and
            /// 50 add 150.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void CalculateHeroEquipProperties() {
                this._equipListAttrDic.Clear();
                foreach (KeyValuePair<long, EquipmentInfo> pair in _equipInfosDic) {
                    foreach (KeyValuePair<SLGGame.RefData.EnumAttribute, float> data in pair.Value.attrDic) {
                        // The first item to carry an attribute creates its entry; later items add
                        // to it.
                        if (!this._equipListAttrDic.ContainsKey(data.Key)) {
                            this._equipListAttrDic.Add(data.Key, data.Value);
                        }
                        else {
                            this._equipListAttrDic[data.Key] = (this._equipListAttrDic[data.Key] + data.Value);
                        }
                    }
                }
                foreach (KeyValuePair<SLGGame.RefData.EnumAttribute, float> attrIter in _equipListAttrDic) {
                    this._properties[attrIter.Key] = (this._properties[attrIter.Key] + attrIter.Value);
                }
            }
            
            /// <summary>
            /// Adds the artifact's stats directly; does nothing when no artifact is worn.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void CalculateHeroArtifactProperties() {
                if ((_equipArtifact == null)) {
                    return;
                }
                foreach (KeyValuePair<SLGGame.RefData.EnumAttribute, float> data in _equipArtifact.attrDic) {
                    this._properties[data.Key] = (this._properties[data.Key] + data.Value);
                }
            }
            
            /// <summary>
            /// Needs at least four worn items. The threshold comes from GetSatisfyConditionsLevel,
            /// and every EquipRes row with MinLv at or below it adds its buffs, so bonuses stack
            /// across all reached tiers. With levels 5, 7, 3 and 9 the threshold is 3: rows with
            /// MinLv 1 and 3 both apply, but a MinLv 5 row does not.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void CalculateEquipResonanceProperties() {
                if ((_equipInfosDic.Count < 4)) {
                    return;
                }
                _equipResonanceAttrDic.Clear();
                int minLv = GetSatisfyConditionsLevel(_equipInfosDic);
                int equipResCount = SLGGame.RefData.EquipResTable.Count;
                // Rows are read by key ii + 1 for every ii below the table count, so the keys must
                // run from 1 to Count.
                for (int ii = 0; (ii < equipResCount); ii++) {
                    SLGGame.RefData.EquipRes equipRes = SLGGame.RefData.EquipResTable.EquipRessByKey((ii + 1));
                    //lv条件满足
                    if ((equipRes.MinLv <= minLv)) {
                        for (int jj = 0; (jj < equipRes.BuffabilityLength); jj++) {
                            SLGGame.RefData.EnumAttribute type = equipRes.Buffability(jj).Value.Type;
                            float val = equipRes.Buffability(jj).Value.Value;
                            if (!_equipResonanceAttrDic.ContainsKey(type)) {
                                _equipResonanceAttrDic.Add(type, val);
                            }
                            else {
                                _equipResonanceAttrDic[type] = (_equipResonanceAttrDic[type] + val);
                            }
                        }
                    }
                }
                // Adds the stacked resonance sums onto the hero map.
                foreach (KeyValuePair<SLGGame.RefData.EnumAttribute, float> iter in _equipResonanceAttrDic) {
                    _properties[iter.Key] = (_properties[iter.Key] + iter.Value);
                }
            }
            
            /// <summary>
            /// With _add true, the job id is looked up from BuildingSetJobMgr for this hero and
            /// that job's attributes are added; the _jobID argument is ignored. With _add false,
            /// the given _jobID's attributes are subtracted. Nothing happens for -1 or for an id
            /// not below the table count. CalculateProperties uses add mode inside a full rebuild,
            /// while OnRecvSetJobChange applies it as a change on top of the current map.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void CalculateSetJobProperties(bool _add = true, int _jobID = 0) {
                int jobID = _jobID;
                if (_add) {
                    jobID = Singleton<BuildingSetJobMgr>.instance.ExistJobConfig(hero_id);
                }
                // The Count check keeps jobID within the table before the lookup below.
                if ((((jobID != -1) 
                            && (SLGGame.RefData.CastleAppointDocTable.Count > jobID)) == true)) {
                    SLGGame.RefData.CastleAppointDoc _config = SLGGame.RefData.CastleAppointDocTable.CastleAppointDocs(jobID);
                    for (int ii = 0; (ii < _config.AttributeLength); ii++) {
                        float val = _config.Attribute(ii).Value.Value;
                        if (_add) {
                            this._properties[_config.Attribute(ii).Value.Type] = (this._properties[_config.Attribute(ii).Value.Type] + val);
                        }
                        else {
                            this._properties[_config.Attribute(ii).Value.Type] = (this._properties[_config.Attribute(ii).Value.Type] - val);
                        }
                    }
                }
            }
            
            /// <summary>
            /// Returns the lowest level among the worn items when exactly four are worn, and 0 for
            /// any other count. Levels 12, 8, 15 and 10 give 8.
            /// </summary>
            [XLua.HotfixAttribute()]
            private int GetSatisfyConditionsLevel(Dictionary<long, EquipmentInfo> _infoDic) {
                if ((_infoDic.Count != 4)) {
                    return 0;
                }
                // int.MaxValue as a start guarantees the first item's level replaces it.
                int val = int.MaxValue;
                foreach (KeyValuePair<long, EquipmentInfo> pair in _infoDic) {
                    if ((pair.Value.level < val)) {
                        val = pair.Value.level;
                    }
                }
                return val;
            }
            
            /// <summary>
            /// Rebuilds rune bonuses from scratch. For each reached stage i from 1 to _runeStage,
            /// the stage row keyed (sbyte)RoleType × 100 + i adds its rank runes and its own
            /// attributes. Then each rune in _runeInfoList adds its attributes, and the totals go
            /// onto _properties. Role type 2 at stage 3 reads rows 201, 202 and 203. Called outside
            /// CalculateProperties, it adds onto the current map, so two calls without a rebuild
            /// count runes twice.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void CalculateRuneProperties() {
                _runeProperties.Clear();
                for (int i = 1; (i <= _runeStage); i++) {
                    // Each stage row must exist for this role type; stages are cumulative, so
                    // reaching stage 3 also grants stages 1 and 2.
                    SLGGame.RefData.HeroRuneStage rundStageRefData = SLGGame.RefData.HeroRuneStageTable.HeroRuneStagesByKey((((sbyte)(RoleType)) * 100) + i);
                    for (int ii = 0; (ii < rundStageRefData.RankTalListLength); ii++) {
                        AddOneRunePropertie(rundStageRefData.RankTalList(ii));
                    }
                    for (int ii = 0; (ii < rundStageRefData.AttributeTypeLength); ii++) {
                        SLGGame.RefData.EnumAttribute type = rundStageRefData.AttributeType(ii).Value.Type;
                        float val = rundStageRefData.AttributeType(ii).Value.Value;
                        if (_runeProperties.ContainsKey(type)) {
                            _runeProperties[type] = (_runeProperties[type] + val);
                        }
                        else {
                            _runeProperties.Add(type, val);
                        }
                    }
                }
                // Equipped runes add on top of the stage bonuses collected above.
                for (int i = 0; (i < _runeInfoList.Count); i++) {
                    AddOneRunePropertie(_runeInfoList[i].getItemId());
                }
                // The only point where rune sums reach _properties.
                foreach (KeyValuePair<SLGGame.RefData.EnumAttribute, float> iter in _runeProperties) {
                    _properties[iter.Key] = (_properties[iter.Key] + iter.Value);
                }
            }
            
            /// <summary>
            /// Adds one HeroRune row's attributes into _runeProperties, creating keys the first
            /// time they appear. It does not touch _properties, so CalculateRuneProperties must
            /// apply the sums afterwards.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void AddOneRunePropertie(int _runeId) {
                SLGGame.RefData.HeroRune _runeRefData = SLGGame.RefData.HeroRuneTable.HeroRunesByKey(_runeId);
                for (int ii = 0; (ii < _runeRefData.AttributeTypeLength); ii++) {
                    SLGGame.RefData.EnumAttribute type = _runeRefData.AttributeType(ii).Value.Type;
                    float val = _runeRefData.AttributeType(ii).Value.Value;
                    if (_runeProperties.ContainsKey(type)) {
                        _runeProperties[type] = (_runeProperties[type] + val);
                    }
                    else {
                        _runeProperties.Add(type, val);
                    }
                }
            }

            /// <summary>
            /// Turns _properties into a single number. Physical kinds (Dwarf, Raider, Archer) skip
            /// the three magic attack stats and use PhysicWeight; all other kinds skip the physical
            /// ones and use MagicWeight. Stats without a weight row are ignored, and stats in
            /// percentEnum are divided by 10000 first. Rows with CalculateType 1 feed physic_sum
            /// and all others feed magic_sum.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void CalculatePower() {
                double physic_sum = 0;
                double magic_sum = 0;
                foreach (KeyValuePair<SLGGame.RefData.EnumAttribute, float> pair in _properties) {
                    if ((ArmyType == SLGGame.RefData.EnumArmyKindType.Dwarf) 
                                || (ArmyType == SLGGame.RefData.EnumArmyKindType.Raider) 
                                || (ArmyType == SLGGame.RefData.EnumArmyKindType.Archer))
                    {
                        //物攻 分支屡伤加成 兵力攻击力 魔攻不计算
                        if ((pair.Key == SLGGame.RefData.EnumAttribute.heroMagAtk) 
                                    || (pair.Key == SLGGame.RefData.EnumAttribute.magicDmgBounus) 
                                    || (pair.Key == SLGGame.RefData.EnumAttribute.soldierMagAtk))
                        {
                            continue;
                        }
                        // Attribute keys are cast to sbyte to match the weight table's keys.
                        if (SLGGame.RefData.PowerCalculateWeightDocTable.ContainsKey(((sbyte)(pair.Key)))) {
                            SLGGame.RefData.PowerCalculateWeightDoc powerCalculateWeight = SLGGame.RefData.PowerCalculateWeightDocTable.PowerCalculateWeightDocsByKey(((sbyte)(pair.Key)));
                            // Undoes the ×10000 scaling from AddInstitutePercentVale, so 500
                            // counts as 0.05 here.
                            float temp = (!this.percentEnum.Contains(((int)(pair.Key))) ? pair.Value : (pair.Value / 10000));
                            if ((powerCalculateWeight.CalculateType == 1)) {
                                physic_sum = (physic_sum + (temp * powerCalculateWeight.PhysicWeight));
                            }
                            else {
                                magic_sum = (magic_sum + (temp * powerCalculateWeight.PhysicWeight));
                            }
                        }
                    }
                    else {
                        //魔攻 分支屡伤加成 兵力攻击力 物攻不计算
                        if ((pair.Key == SLGGame.RefData.EnumAttribute.heroPhyAtk) 
                                    || (pair.Key == SLGGame.RefData.EnumAttribute.physDmgBounus) 
                                    || (pair.Key == SLGGame.RefData.EnumAttribute.soldierPhyAtk))
                        {
                            continue;
                        }
                        if (SLGGame.RefData.PowerCalculateWeightDocTable.ContainsKey(((sbyte)(pair.Key)))) {
                            SLGGame.RefData.PowerCalculateWeightDoc powerCalculateWeight = SLGGame.RefData.PowerCalculateWeightDocTable.PowerCalculateWeightDocsByKey(((sbyte)(pair.Key)));
                            float temp = (!this.percentEnum.Contains(((int)(pair.Key))) ? pair.Value : (pair.Value / 10000));
                            if ((powerCalculateWeight.CalculateType == 1)) {
                                physic_sum = (physic_sum + (temp * powerCalculateWeight.MagicWeight));
                            }
                            else {
                                magic_sum = (magic_sum + (temp * powerCalculateWeight.MagicWeight));
                            }
                        }
                    }
                }
                // Result = physic_sum × (1 + K × (P + magic_sum)), truncated to int, so magic_sum
                // scales physic_sum rather than adding to it. With physic_sum 1000, magic_sum 2, K
                // 0.1 and P 3, the result is 1000 × 1.5 = 1500.
                this._fightPower = ((int)((physic_sum * (1 
                                + (SLGGame.RefData.GeneralTable.Instance.PowerCalK * (SLGGame.RefData.GeneralTable.Instance.PowerCalP + magic_sum))))));
            }
            
            /// <summary>
            /// Creates the map on first use and empties it after that, then sets a zero entry for
            /// each attribute value from soldierHp up to 39, so the reads in CalPercentSoldierValue
            /// find their keys.
            /// </summary>
            [XLua.HotfixAttribute()]
            public void InitSoldierAttr(){
                if(soldierPercentDic == null){
                    soldierPercentDic = new Dictionary<SLGGame.RefData.EnumAttribute, float>();
                }else{
                    soldierPercentDic.Clear();
                }
                for(int i = (int)SLGGame.RefData.EnumAttribute.soldierHp; i < 40;i++){
                   soldierPercentDic[((SLGGame.RefData.EnumAttribute)(i))] = 0f;
                }
            }
        }

        /// <summary>
        /// Static service layer made of server message handlers, request senders and table lookups.
        /// Its static fields hold the pending level-up callback, the last synthesis request, the
        /// army-kind soldier map and a reused result list, all shared by every caller.
        /// </summary>
        [XLua.HotfixAttribute()]
        public class BizHero {
            /// <summary>
            /// Only one callback is kept; a second RequestActorLvlUp before the reply replaces the
            /// first.
            /// </summary>
            private static Action _m_ActorLvlUpCallBack;
            
            /// <summary>
            /// Hero id saved by RequestActorSynthesisRes for OnRequestActorSynthesisRes, whose
            /// reply carries no id.
            /// </summary>
            private static int actorSynthesisID;
            
            /// <summary>
            /// Army kind (as sbyte) to top soldier id, rebuilt by InitSoliderDic.
            /// </summary>
            private static Dictionary<int, int> _soliderDic = new Dictionary<int, int>();
            
            /// <summary>
            /// Reused by GetDataHeroList, so each call empties the list an earlier caller still
            /// holds.
            /// </summary>
            private static List<SLGGame.HeroModule.DataHero> boHeroList = new List<SLGGame.HeroModule.DataHero>();
            
            [XLua.HotfixAttribute()]
            public BizHero() {
                return;
            }
            
            /// <summary>
            /// Base + (level − 1) × growth for the four hero attack and defence stats; base 80,
            /// growth 6 at level 5 gives 104. Any other attribute returns 0. It matches the base
            /// plus level layers of CalculateProperties, without city or gear bonuses.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static float GetHeroLevelProperties(SLGGame.RefData.EnumAttribute _type, SLGGame.RefData.ActorLvl _actorLvl, int _level) {
                float value = 0f;
                switch (_type) {
                    case SLGGame.RefData.EnumAttribute.heroPhyAtk:
                        value = (_actorLvl.HeroPhyAtk + ((_level - 1) * _actorLvl.HeroGrowPhyAtk));
                        break;
                    case SLGGame.RefData.EnumAttribute.heroPhyDef:
                        value = (_actorLvl.HeroPhyDef + ((_level - 1) * _actorLvl.HeroGrowPhyDef));
                        break;
                    case SLGGame.RefData.EnumAttribute.heroMagAtk:
                        value = (_actorLvl.HeroMagAtk + ((_level - 1) * _actorLvl.HeroGrowMagAtk));
                        break;
                    case SLGGame.RefData.EnumAttribute.heroMagDef:
                        value = (_actorLvl.HeroMagDef + ((_level - 1) * _actorLvl.HeroGrowMagDef));
                        break;
                    default:
                        break;
                }
                return value;
            }
            
            /// <summary>
            /// Maps an army kind to its kind-specific city effect for soldier HP; kinds outside the
            /// five listed give None, which GetArmyProperties skips.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static SLGGame.RefData.EnumPassiveEffectType GetSpecialArmyEffectTypeForHP(SLGGame.RefData.EnumArmyKindType _type) {
                SLGGame.RefData.EnumPassiveEffectType result = SLGGame.RefData.EnumPassiveEffectType.None;
                switch (_type) {
                    case SLGGame.RefData.EnumArmyKindType.Archer:
                        result = SLGGame.RefData.EnumPassiveEffectType.ArcherSoldierHp;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Dwarf:
                        result = SLGGame.RefData.EnumPassiveEffectType.DwarfSoldierHp;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Raider:
                        result = SLGGame.RefData.EnumPassiveEffectType.RaiderSoldierHp;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Witch:
                        result = SLGGame.RefData.EnumPassiveEffectType.WitchSoldierHp;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Wing:
                        result = SLGGame.RefData.EnumPassiveEffectType.WingSoldierHp;
                        break;
                    default:
                        break;
                }
                return result;
            }
            
            /// <summary>
            /// Only Witch and Wing have a magic-attack effect; Dwarf, Raider, Archer and unlisted
            /// kinds get None.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static SLGGame.RefData.EnumPassiveEffectType GetSpecialArmyEffectTypeForMagAtk(SLGGame.RefData.EnumArmyKindType _type) {
                SLGGame.RefData.EnumPassiveEffectType result = SLGGame.RefData.EnumPassiveEffectType.None;
                switch (_type) {
                    case SLGGame.RefData.EnumArmyKindType.Archer:
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Dwarf:
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Raider:
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Witch:
                        result = SLGGame.RefData.EnumPassiveEffectType.WitchSoldierMagAtk;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Wing:
                        result = SLGGame.RefData.EnumPassiveEffectType.WingSoldierMagAtk;
                        break;
                    default:
                        break;
                }
                return result;
            }
            
            /// <summary>
            /// Each of the five kinds has its own magic-defence effect; unlisted kinds get None.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static SLGGame.RefData.EnumPassiveEffectType GetSpecialArmyEffectTypeForMagDef(SLGGame.RefData.EnumArmyKindType _type) {
                SLGGame.RefData.EnumPassiveEffectType result = SLGGame.RefData.EnumPassiveEffectType.None;
                switch (_type) {
                    case SLGGame.RefData.EnumArmyKindType.Archer:
                        result = SLGGame.RefData.EnumPassiveEffectType.ArcherSoldierMagDef;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Dwarf:
                        result = SLGGame.RefData.EnumPassiveEffectType.DwarfSoldierMagDef;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Raider:
                        result = SLGGame.RefData.EnumPassiveEffectType.RaiderSoldierMagDef;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Witch:
                        result = SLGGame.RefData.EnumPassiveEffectType.WitchSoldierMagDef;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Wing:
                        result = SLGGame.RefData.EnumPassiveEffectType.WingSoldierMagDef;
                        break;
                    default:
                        break;
                }
                return result;
            }
            
            /// <summary>
            /// Each of the five kinds has its own physical-defence effect; unlisted kinds get None.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static SLGGame.RefData.EnumPassiveEffectType GetSpecialArmyEffectTypeForPhyDef(SLGGame.RefData.EnumArmyKindType _type) {
                SLGGame.RefData.EnumPassiveEffectType result = SLGGame.RefData.EnumPassiveEffectType.None;
                switch (_type) {
                    case SLGGame.RefData.EnumArmyKindType.Archer:
                        result = SLGGame.RefData.EnumPassiveEffectType.ArcherSoldierPhyDef;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Dwarf:
                        result = SLGGame.RefData.EnumPassiveEffectType.DwarfSoldierPhyDef;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Raider:
                        result = SLGGame.RefData.EnumPassiveEffectType.RaiderSoldierPhyDef;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Witch:
                        result = SLGGame.RefData.EnumPassiveEffectType.WitchSoldierPhyDef;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Wing:
                        result = SLGGame.RefData.EnumPassiveEffectType.WingSoldierPhyDef;
                        break;
                    default:
                        break;
                }
                return result;
            }
            
            /// <summary>
            /// Only Archer, Dwarf and Raider have a physical-attack effect; Witch, Wing and
            /// unlisted kinds get None.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static SLGGame.RefData.EnumPassiveEffectType GetSpecialArmyEffectTypeForPhyAtk(SLGGame.RefData.EnumArmyKindType _type) {
                SLGGame.RefData.EnumPassiveEffectType result = SLGGame.RefData.EnumPassiveEffectType.None;
                switch (_type) {
                    case SLGGame.RefData.EnumArmyKindType.Archer:
                        result = SLGGame.RefData.EnumPassiveEffectType.ArcherSoldierPhyAtk;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Dwarf:
                        result = SLGGame.RefData.EnumPassiveEffectType.DwarfSoldierPhyAtk;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Raider:
                        result = SLGGame.RefData.EnumPassiveEffectType.RaiderSoldierPhyAtk;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Witch:
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Wing:
                        break;
                    default:
                        break;
                }
                return result;
            }
            
            /// <summary>
            /// Melee and Ranged each map the five soldier stats to their own effect family; other
            /// attack types and non-soldier stats give None.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static SLGGame.RefData.EnumPassiveEffectType GetAttackTypeArms(SLGGame.RefData.EnumHeroAttackType _type, SLGGame.RefData.EnumAttribute _attributeType) {
                SLGGame.RefData.EnumPassiveEffectType result = SLGGame.RefData.EnumPassiveEffectType.None;
                if ((_type == SLGGame.RefData.EnumHeroAttackType.Melee)) {
                    switch (_attributeType) {
                        case SLGGame.RefData.EnumAttribute.soldierPhyAtk:
                            result = SLGGame.RefData.EnumPassiveEffectType.SRSoldierPhyAtk;
                            break;
                        case SLGGame.RefData.EnumAttribute.soldierPhyDef:
                            result = SLGGame.RefData.EnumPassiveEffectType.SRSoldierPhyDef;
                            break;
                        case SLGGame.RefData.EnumAttribute.soldierMagAtk:
                            result = SLGGame.RefData.EnumPassiveEffectType.SRSoldierMagAtk;
                            break;
                        case SLGGame.RefData.EnumAttribute.soldierMagDef:
                            result = SLGGame.RefData.EnumPassiveEffectType.SRSoldierMagDef;
                            break;
                        case SLGGame.RefData.EnumAttribute.soldierHp:
                            result = SLGGame.RefData.EnumPassiveEffectType.SRSoldierHp;
                            break;
                        default:
                            break;
                    }
                }
                else if ((_type == SLGGame.RefData.EnumHeroAttackType.Ranged)) {
                    switch (_attributeType) {
                        case SLGGame.RefData.EnumAttribute.soldierPhyAtk:
                            result = SLGGame.RefData.EnumPassiveEffectType.LRSoldierPhyAtk;
                            break;
                        case SLGGame.RefData.EnumAttribute.soldierPhyDef:
                            result = SLGGame.RefData.EnumPassiveEffectType.LRSoldierPhyDef;
                            break;
                        case SLGGame.RefData.EnumAttribute.soldierMagAtk:
                            result = SLGGame.RefData.EnumPassiveEffectType.LRSoldierMagAtk;
                            break;
                        case SLGGame.RefData.EnumAttribute.soldierMagDef:
                            result = SLGGame.RefData.EnumPassiveEffectType.LRSoldierMagDef;
                            break;
                        case SLGGame.RefData.EnumAttribute.soldierHp:
                            result = SLGGame.RefData.EnumPassiveEffectType.LRSoldierHp;
                            break;
                        default:
                            break;
                    }
                }
                return result;
            }
            
            /// <summary>
            /// Soldier stat at the soldier's top level: base + top level × growth, the same formula
            /// as InitArmData. Base HP 500 with growth 20 at top level 10 gives 700. Attributes
            /// other than the five soldier stats give 0.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static float GetArmyLevelAdditionProperties(int _armyID, SLGGame.RefData.EnumAttribute _type) {
                float grow = 0f;
                float basic = 0f;
                SLGGame.RefData.ActorLvl actorLvl = SLGGame.RefData.ActorLvlTable.ActorLvlsByKey(_armyID);
                int _topLevel = TransitionUtil.GetSoliderTopLv(_armyID);
                switch (_type) {
                    case SLGGame.RefData.EnumAttribute.soldierPhyAtk:
                        basic = actorLvl.SoldierPhyAtk;
                        grow = actorLvl.SoldierGrowPhyAtk;
                        break;
                    case SLGGame.RefData.EnumAttribute.soldierPhyDef:
                        basic = actorLvl.SoldierPhyDef;
                        grow = actorLvl.SoldierGrowPhyDef;
                        break;
                    case SLGGame.RefData.EnumAttribute.soldierMagAtk:
                        basic = actorLvl.SoldierMagAtk;
                        grow = actorLvl.SoldierGrowMagAtk;
                        break;
                    case SLGGame.RefData.EnumAttribute.soldierMagDef:
                        basic = actorLvl.SoldierMagDef;
                        grow = actorLvl.SoldierGrowMagDef;
                        break;
                    case SLGGame.RefData.EnumAttribute.soldierHp:
                        basic = actorLvl.SoldierHp;
                        grow = actorLvl.SoldierGrowHP;
                        break;
                    default:
                        break;
                }
                return (basic + (_topLevel * grow));
            }
            
            /// <summary>
            /// Sum of three percent city bonuses for one soldier stat of the given army: the common
            /// effect, the kind-specific one and the attack-type one, skipping any that are None.
            /// It returns the fraction, such as 0.1 + 0.05 + 0 = 0.15, not the boosted stat.
            /// Non-soldier attributes give 0.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static float GetArmyProperties(int _armyID, SLGGame.RefData.EnumAttribute _type) {
                SLGGame.RefData.Actor armyInfo = SLGGame.RefData.ActorTable.ActorsByKey(_armyID);
                int topLv = TransitionUtil.GetSoliderTopLv(_armyID);
                SLGGame.RefData.EnumPassiveEffectType type1 = SLGGame.RefData.EnumPassiveEffectType.None;
                float value = 0f;
                SLGGame.RefData.EnumPassiveEffectType type2 = SLGGame.RefData.EnumPassiveEffectType.None;
                SLGGame.RefData.EnumPassiveEffectType type3 = SLGGame.RefData.EnumPassiveEffectType.None;
                switch (_type) {
                    case SLGGame.RefData.EnumAttribute.soldierPhyAtk:
                        type1 = SLGGame.RefData.EnumPassiveEffectType.SoldierPhyAtk;
                        type2 = GetSpecialArmyEffectTypeForPhyAtk(armyInfo.ArmyKindtype);
                        type3 = GetAttackTypeArms(armyInfo.HeroAttackType, _type);
                        break;
                    case SLGGame.RefData.EnumAttribute.soldierPhyDef:
                        type1 = SLGGame.RefData.EnumPassiveEffectType.SoldierPhyDef;
                        type2 = GetSpecialArmyEffectTypeForPhyDef(armyInfo.ArmyKindtype);
                        type3 = GetAttackTypeArms(armyInfo.HeroAttackType, _type);
                        break;
                    case SLGGame.RefData.EnumAttribute.soldierMagAtk:
                        type1 = SLGGame.RefData.EnumPassiveEffectType.SoldierMagAtk;
                        type2 = GetSpecialArmyEffectTypeForMagAtk(armyInfo.ArmyKindtype);
                        type3 = GetAttackTypeArms(armyInfo.HeroAttackType, _type);
                        break;
                    case SLGGame.RefData.EnumAttribute.soldierMagDef:
                        type1 = SLGGame.RefData.EnumPassiveEffectType.SoldierMagDef;
                        type2 = GetSpecialArmyEffectTypeForMagDef(armyInfo.ArmyKindtype);
                        type3 = GetAttackTypeArms(armyInfo.HeroAttackType, _type);
                        break;
                    case SLGGame.RefData.EnumAttribute.soldierHp:
                        type1 = SLGGame.RefData.EnumPassiveEffectType.SoldierHp;
                        type2 = GetSpecialArmyEffectTypeForHP(armyInfo.ArmyKindtype);
                        type3 = GetAttackTypeArms(armyInfo.HeroAttackType, _type);
                        break;
                    default:
                        break;
                }
                if ((type1 != SLGGame.RefData.EnumPassiveEffectType.None)) {
                    value = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(type1, (BuffValueType.Percent));
                }
                if ((type2 != SLGGame.RefData.EnumPassiveEffectType.None)) {
                    value = (value + Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(type2, (BuffValueType.Percent)));
                }
                if ((type3 != SLGGame.RefData.EnumPassiveEffectType.None)) {
                    value = (value + Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(type3, (BuffValueType.Percent)));
                }
                return value;
            }
            
            /// <summary>
            /// Full roster load: empties HaveHeroDict, then builds each hero through RefreshHero.
            /// Existing heroes lose all client state, and a repeated id in the list keeps its first
            /// record.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void InitServerHero(List<GC2GS_ActorInfo> _hero_set) {
                HeroModule.HeroPersistent.HaveHeroDict.Clear();
                for (int i = 0; (i < _hero_set.Count); i++) {
                    RefreshHero(_hero_set[i]);
                }
            }
            
            /// <summary>
            /// Rebuilds the map for every EnumArmyKindType value from TransitionUtil.GetTopSolider.
            /// The indexer set means a repeated sbyte value overwrites instead of throwing.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void InitSoliderDic() {
                if ((_soliderDic == null)) {
                    _soliderDic = new Dictionary<int, int>();
                }
                _soliderDic.Clear();
                foreach (object v in Enum.GetValues(typeof(SLGGame.RefData.EnumArmyKindType))) {
                    SLGGame.RefData.EnumArmyKindType item = ((SLGGame.RefData.EnumArmyKindType)(v));
                    int key = ((sbyte)(item));
                    _soliderDic[key] = TransitionUtil.GetTopSolider(item);
                }
            }
            
            /// <summary>
            /// Returns -1 only when the map is null. Otherwise the kind must already be in the map,
            /// since the indexer throws KeyNotFoundException for a missing key.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static int GetTopSolider(SLGGame.RefData.EnumArmyKindType _type) {
                if ((_soliderDic == null)) {
                    return -1;
                }
                return _soliderDic[((sbyte)(_type))];
            }
            
            /// <summary>
            /// Creates a hero only if its id is not already owned; existing heroes are left
            /// unchanged, so this cannot update one. Order matters: InitSoliderDic before the
            /// constructor, and adding to HaveHeroDict before CalculateProperties so that Actived
            /// is true and the full calculation runs.
            /// </summary>
            [XLua.HotfixAttribute()]
            private static void RefreshHero(GC2GS_ActorInfo _data) {
                InitSoliderDic();
                if (!HeroModule.HeroPersistent.HaveHeroDict.ContainsKey(_data.getRefId())) {
                    SLGGame.HeroModule.DataHero dataHero = new SLGGame.HeroModule.DataHero(_data.getRefId());
                    HeroModule.HeroPersistent.HaveHeroDict.Add(_data.getRefId(), dataHero);
                    dataHero.InitInfo(_data);
                    dataHero.CalculateProperties();
                }
            }
            
            /// <summary>
            /// Adds new heroes without clearing the roster; ids already owned are ignored.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void OnAddHeroList(List<GC2GS_ActorInfo> _data) {
                for (int i = 0; (i < _data.Count); i++) {
                    RefreshHero(_data[i]);
                }
            }
            
            /// <summary>
            /// Removes owned ids; unknown ids are ignored.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void OnDelHeroList(List<int> _data) {
                for (int i = 0; (i < _data.Count); i++) {
                    int Id = _data[i];
                    if (HeroModule.HeroPersistent.HaveHeroDict.ContainsKey(Id)) {
                        HeroModule.HeroPersistent.HaveHeroDict.Remove(Id);
                    }
                }
            }
            
            /// <summary>
            /// Null for an id not in the roster. Many callers below use the result without a check,
            /// so they need an owned id.
            /// </summary>
            [XLua.HotfixAttribute()]
            private static SLGGame.HeroModule.DataHero GetHero(int _id) {
                if (HeroModule.HeroPersistent.HaveHeroDict.ContainsKey(_id)) {
                    return HeroModule.HeroPersistent.HaveHeroDict[_id];
                }
                return null;
            }
            
            /// <summary>
            /// Counts hero chip items in the bag through ItemMgr, not roster entries;
            /// GetActivedHeroCount counts the roster.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static int GetHeroCount() {
                return Singleton<ItemMgr>.instance.GetAllHeroChipList().Count;
            }
            
            /// <summary>
            /// Looks up the HeroCard row by hero id and returns the bag count of the item whose id
            /// is that row's ActorId.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static int GetHeroCardCount(int _heroID) {
                SLGGame.RefData.HeroCard heroCard = SLGGame.RefData.HeroCardTable.HeroCardsByKey(_heroID);
                return Singleton<ItemMgr>.instance.GetItemCount(heroCard.ActorId);
            }
            
            [XLua.HotfixAttribute()]
            public static int GetActivedHeroCount() {
                return HeroModule.HeroPersistent.HaveHeroDict.Count;
            }
            
            /// <summary>
            /// False for unknown ids. A hero found in the roster is Actived by definition, so in
            /// practice this gives the same answer as IsHaveHero.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static bool IsHeroActived(int _hero_id) {
                SLGGame.HeroModule.DataHero hero = GetHero(_hero_id);
                if ((hero == null)) {
                    return false;
                }
                return hero.Actived;
            }
            
            [XLua.HotfixAttribute()]
            public static bool IsHaveHero(int _heroId) {
                return HeroModule.HeroPersistent.HaveHeroDict.ContainsKey(_heroId);
            }
            
            /// <summary>
            /// Rebuilds the soldier map, then recomputes every owned hero. Call it when an input
            /// shared by all heroes changes, such as MainCityModel bonuses.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void CalculateAllProperties() {
                InitSoliderDic();
                foreach (KeyValuePair<int, SLGGame.HeroModule.DataHero> hero in HeroModule.HeroPersistent.HaveHeroDict) {
                    hero.Value.CalculateProperties();
                }
            }
            
            /// <summary>
            /// Logs and returns null for unknown ids, so callers must check the result.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static SLGGame.HeroModule.DataHero GetDataHero(int _id) {
                SLGGame.HeroModule.DataHero hero = GetHero(_id);
                if ((hero == null)) {
                    Debug.Log(String.Format("所指定的{0}英雄不存在", _id));
                    return null;
                }
                return hero;
            }
            
            /// <summary>
            /// Returns 0 and logs for unknown ids.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static int GetStarLvl(int _id) {
                SLGGame.HeroModule.DataHero hero = GetHero(_id);
                if ((hero == null)) {
                    Debug.Log(String.Format("所指定的{0}英雄不存在", _id));
                    return 0;
                }
                return hero.StarLevel;
            }
            
            /// <summary>
            /// Returns 0 and logs for unknown ids; owned heroes start at level 1.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static int GetHeroLvl(int _id) {
                SLGGame.HeroModule.DataHero hero = GetHero(_id);
                if ((hero == null)) {
                    Debug.Log(String.Format("所指定的{0}英雄不存在", _id));
                    return 0;
                }
                return hero.Level;
            }
            
            /// <summary>
            /// Returns the hero's live map, so changes made by the caller alter the hero until its
            /// next rebuild.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static Dictionary<SLGGame.RefData.EnumAttribute, float> GetHeroFightAttribute(int _id) {
                SLGGame.HeroModule.DataHero hero = GetHero(_id);
                if ((hero == null)) {
                    Debug.Log(String.Format("所指定的{0}英雄不存在", _id));
                    return null;
                }
                return hero.Properties;
            }
            
            /// <summary>
            /// Copies the current derived stats into a struct, with HP always 0. An unknown id
            /// gives default(BoHeroAttribute), all zeros with HeroID 0.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static SLGGame.HeroModule.BoHeroAttribute GetBoHeroAttribute(int _id) {
                SLGGame.HeroModule.DataHero hero = GetHero(_id);
                if ((hero == null)) {
                    Debug.Log(String.Format("所指定的{0}英雄不存在", _id));
                    return default(BoHeroAttribute);
                }
                SLGGame.HeroModule.BoHeroAttribute boHeroAtt = new SLGGame.HeroModule.BoHeroAttribute();
                boHeroAtt.Level = hero.Level;
                boHeroAtt.HeroID = hero.hero_id;
                boHeroAtt.Charm = hero.Properties[SLGGame.RefData.EnumAttribute.charm];
                boHeroAtt.Intellect = hero.Properties[SLGGame.RefData.EnumAttribute.intellect];
                boHeroAtt.Physique = hero.Properties[SLGGame.RefData.EnumAttribute.physique];
                boHeroAtt.Politics = hero.Properties[SLGGame.RefData.EnumAttribute.politics];
                boHeroAtt.Strength = hero.Properties[SLGGame.RefData.EnumAttribute.strength];
                boHeroAtt.Troops = hero.Properties[SLGGame.RefData.EnumAttribute.troops];
                boHeroAtt.HP = 0;
                boHeroAtt.Anger = hero.Properties[SLGGame.RefData.EnumAttribute.anger];
                boHeroAtt.MagAtk = hero.Properties[SLGGame.RefData.EnumAttribute.heroMagAtk];
                boHeroAtt.MagDef = hero.Properties[SLGGame.RefData.EnumAttribute.heroMagDef];
                boHeroAtt.PhyAtk = hero.Properties[SLGGame.RefData.EnumAttribute.heroPhyAtk];
                boHeroAtt.PhyDef = hero.Properties[SLGGame.RefData.EnumAttribute.heroPhyDef];
                boHeroAtt.PercisionValue = hero.Properties[SLGGame.RefData.EnumAttribute.percisionValue];
                boHeroAtt.CritDamagePer = hero.Properties[SLGGame.RefData.EnumAttribute.critDamagePer];
                boHeroAtt.CritResistValue = hero.Properties[SLGGame.RefData.EnumAttribute.critResistValue];
                boHeroAtt.CritValue = hero.Properties[SLGGame.RefData.EnumAttribute.critValue];
                boHeroAtt.DodgeValue = hero.Properties[SLGGame.RefData.EnumAttribute.dodgeValue];
                boHeroAtt.SkillDmgBounus = hero.Properties[SLGGame.RefData.EnumAttribute.skillDmgBounus];
                boHeroAtt.SkillDmgReduction = hero.Properties[SLGGame.RefData.EnumAttribute.skillDmgReduction];
                boHeroAtt.NormalAtkDmgBounus = hero.Properties[SLGGame.RefData.EnumAttribute.normalAtkDmgBounus];
                boHeroAtt.NormalAtkDmgReduction = hero.Properties[SLGGame.RefData.EnumAttribute.normalAtkDmgReduction];
                boHeroAtt.PhysDmgBounus = hero.Properties[SLGGame.RefData.EnumAttribute.physDmgBounus];
                boHeroAtt.PhysDmgReduction = hero.Properties[SLGGame.RefData.EnumAttribute.physDmgReduction];
                boHeroAtt.MagicDmgBounus = hero.Properties[SLGGame.RefData.EnumAttribute.magicDmgBounus];
                boHeroAtt.MagicDmgReduction = hero.Properties[SLGGame.RefData.EnumAttribute.magicDmgReduction];
                boHeroAtt.FinalDmgBounus = hero.Properties[SLGGame.RefData.EnumAttribute.finalDmgBounus];
                boHeroAtt.FinalDmgReduction = hero.Properties[SLGGame.RefData.EnumAttribute.finalDmgReduction];
                return boHeroAtt;
            }
            
            /// <summary>
            /// Returns the shared static list refilled with every owned hero in dictionary order.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static List<SLGGame.HeroModule.DataHero> GetDataHeroList() {
                boHeroList.Clear();
                foreach (KeyValuePair<int, SLGGame.HeroModule.DataHero> iter in HeroModule.HeroPersistent.HaveHeroDict) {
                    boHeroList.Add(iter.Value);
                }
                return boHeroList;
            }
            
            /// <summary>
            /// Counts owned heroes with the given attack type, leaving out _heroID when it is
            /// non-zero.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static int GetSortDataHeroCount(SLGGame.RefData.EnumHeroAttackType _type, int _heroID = 0, bool _only_actived = true) {
                int heroCount = 0;
                foreach (KeyValuePair<int, SLGGame.HeroModule.DataHero> kv in HeroModule.HeroPersistent.HaveHeroDict) {
                    if ((_heroID != 0) 
                                && (_heroID == kv.Key)) {
                        continue;
                    }
                    SLGGame.HeroModule.DataHero data = GetDataHero(kv.Key);
                    SLGGame.RefData.Actor actorRefdata = data.ActorRefdata;
                    if ((actorRefdata.HeroAttackType != _type)) {
                        continue;
                    }
                    heroCount++;
                }
                return heroCount;
            }
            
            /// <summary>
            /// No null check: the id must be owned and the attribute must be a key in the map.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static float GetSingleHeroAttribute(int _heroID, SLGGame.RefData.EnumAttribute _type) {
                SLGGame.HeroModule.DataHero hero = GetHero(_heroID);
                return hero.Properties[_type];
            }
            
            /// <summary>
            /// Troops after all layers; the id must be owned.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static float GetMaxTroops(int _heroID) {
                SLGGame.HeroModule.DataHero hero = GetHero(_heroID);
                return hero.Properties[SLGGame.RefData.EnumAttribute.troops];
            }
            
            /// <summary>
            /// First worn item whose slot matches, or null when none does. Artifacts are not
            /// searched; see GetHeroArtifactInfo.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static EquipmentInfo GetHeroEquipmentInfo(int _heroID, SLGGame.RefData.EnumEquipSlot _slot) {
                SLGGame.HeroModule.DataHero hero = GetHero(_heroID);
                foreach (KeyValuePair<long, EquipmentInfo> iter in hero.EquipInfosDic) {
                    if ((iter.Value.equipInfoRef.Slot == _slot)) {
                        return iter.Value;
                    }
                }
                return null;
            }
            
            /// <summary>
            /// Null when no artifact is worn; the id must be owned.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static EquipmentInfo GetHeroArtifactInfo(int _heroID) {
                SLGGame.HeroModule.DataHero hero = GetHero(_heroID);
                return hero.EquipArtifact;
            }
            
            /// <summary>
            /// Stores the callback and sends the level-up request; OnRecvActorLvlUp runs the
            /// callback and clears it when the reply arrives.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void RequestActorLvlUp(int _heroID, int _exp, Action _callBack) {
                _m_ActorLvlUpCallBack = _callBack;
                WCGGSClientListener.instance.sendMesByLog(GCWriter_004_002_ActorLvlUp.make_004_002_ActorLvlUp(_heroID, _exp));
            }
            
            /// <summary>
            /// Single-hero variant that neither shows the tip nor runs the stored callback.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void OnRecvCustomsActorLvlUp(int _actorID, int _newLevel, int _newExp) {
                HeroLevelUp(_actorID, _newLevel, _newExp);
            }
            
            /// <summary>
            /// Applies each hero's new level and exp, and shows the success tip once if at least
            /// one level changed. The stored callback runs once after all updates and is then
            /// cleared, even when no level changed.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void OnRecvActorLvlUp(List<GC2GS_ActorExp> _actorExp) {
                int count = 0;
                for (int i = 0; (i < _actorExp.Count); i++) {
                    bool result = HeroLevelUp(_actorExp[i].getActorItemId(), _actorExp[i].getNowLevel(), _actorExp[i].getNowExp());
                    if (result) {
                        count++;
                    }
                }
                if ((count > 0)) {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HeroUpgradeOk"));
                }
                if ((_m_ActorLvlUpCallBack != null)) {
                    _m_ActorLvlUpCallBack();
                    _m_ActorLvlUpCallBack = null;
                }
            }
            
            /// <summary>
            /// Exp is always stored. A rebuild and the UPDATE_HERO_LEVEL message happen only when
            /// the level differs, and the return value reports which case ran. The extra
            /// CalculatePower after CalculateProperties recomputes the same value.
            /// </summary>
            [XLua.HotfixAttribute()]
            private static bool HeroLevelUp(int _actorID, int _newLevel, int _newExp) {
                SLGGame.HeroModule.DataHero hero = GetHero(_actorID);
                int oldLevel = hero.Level;
                hero.SetExp(_newExp);
                if ((oldLevel != _newLevel)) {
                    hero.SetLevel(_newLevel);
                    hero.CalculateProperties();
                    hero.CalculatePower();
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_HERO_LEVEL, null);
                    return true;
                }
                return false;
            }
            
            /// <summary>
            /// Only sends the request; OnRecvActorStarUp applies the result.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void RequestActorStarUp(int _heroID) {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_004_008_ActorStar.make_004_008_ActorStar(_heroID));
            }
            
            /// <summary>
            /// Stores the new star level, rebuilds stats so GetAdditionValue covers the new rows,
            /// then broadcasts the hero id and star level.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void OnRecvActorStarUp(int _heroID, int _starLevel) {
                SLGGame.HeroModule.DataHero hero = GetHero(_heroID);
                hero.SetStarLevel(_starLevel);
                hero.CalculateProperties();
                hero.CalculatePower();
                SlgMsgStarLevel msg = new SlgMsgStarLevel();
                msg.heroId = _heroID;
                msg.starLevel = _starLevel;
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_HERO_STARLEVEL, msg);
            }
            
            /// <summary>
            /// Adjusts the current map in place instead of rebuilding. With _add true the job is
            /// re-read from BuildingSetJobMgr, so that manager must already reflect the new
            /// appointment.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void OnRecvSetJobChange(int _heroID, int _jobID, bool _add) {
                SLGGame.HeroModule.DataHero hero = GetHero(_heroID);
                hero.CalculateSetJobProperties(_add, _jobID);
                hero.CalculatePower();
            }
            
            /// <summary>
            /// Remembers the hero id for the reply handler, then sends the request.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void RequestActorSynthesisRes(int _heroID) {
                actorSynthesisID = _heroID;
                WCGGSClientListener.instance.sendMesByLog(GCWriter_004_004_ActorSynthesisRes.make_004_004_ActorSynthesis(_heroID));
            }
            
            /// <summary>
            /// Uses the id saved by the last request; the hero must already be in the roster,
            /// because GetHero's result is used without a check. SetActive does not change roster
            /// membership, so Actived is unaffected.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void OnRequestActorSynthesisRes() {
                SLGGame.HeroModule.DataHero hero = GetHero(actorSynthesisID);
                hero.SetActive(true);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_HERO_ACTIVE, null);
            }
            
            /// <summary>
            /// Only sends a request; the resulting rune list comes back through
            /// GetActorRuneListRes.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void OnActorRune(int _heroID, int _index) {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_004_005_ActorRune.make_004_005_ActorRune(_heroID, _index));
            }
            
            [XLua.HotfixAttribute()]
            public static void OnActorUpgradeStage(int _heroID) {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_004_006_ActorUpgradeStage.make_004_006_ActorUpgradeStage(_heroID));
            }
            
            [XLua.HotfixAttribute()]
            public static void OnActorOneKeyUpgradeStage(int _heroID) {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_004_007_ActorOneKeyUpgradeStage.make_004_007_ActorOneKeyUpgradeStage(_heroID));
            }
            
            /// <summary>
            /// Replaces stage and runes, then rebuilds. The additions from the separate
            /// CalculateRuneProperties call are discarded when CalculateProperties zeroes the map
            /// and runs runes again, so the final result counts runes once.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void GetActorRuneListRes(int _heroID, int _runeStage, List<GC2GS_RuneInfo> _runeInfoList, bool _isUpgradeLevel) {
                SLGGame.HeroModule.DataHero hero = GetHero(_heroID);
                hero.SetRuneStage(_runeStage);
                hero.SetRuneList(_runeInfoList);
                hero.CalculateRuneProperties();
                hero.CalculateProperties();
                hero.CalculatePower();
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_HERO_RUNELIST, new SlgMsgBool(_isUpgradeLevel));
            }
            
            /// <summary>
            /// Attaches the new items, then rebuilds; SetEquipAdd throws if any Equip sid is
            /// already worn.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void GetEquipPutOnRes(int _heroID, List<long> _sids) {
                SLGGame.HeroModule.DataHero hero = GetHero(_heroID);
                hero.SetEquipAdd(_sids);
                hero.CalculateProperties();
                hero.CalculatePower();
            }
            
            /// <summary>
            /// Detaches the items, then rebuilds so equipment, resonance and power reflect the
            /// smaller set.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void GetEquipTakeOffRes(int _heroID, List<long> _sids) {
                SLGGame.HeroModule.DataHero hero = GetHero(_heroID);
                hero.SetEquipRemove(_sids);
                hero.CalculateProperties();
                hero.CalculatePower();
            }
            
            /// <summary>
            /// Refreshes one worn item's data, then rebuilds; items not worn change nothing before
            /// the rebuild.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void GetEquipUpdateRes(int _heroID, GC2GS_EquipInfo _info) {
                SLGGame.HeroModule.DataHero hero = GetHero(_heroID);
                hero.SetEquipUpdate(_info);
                hero.CalculateProperties();
                hero.CalculatePower();
            }
            
            /// <summary>
            /// Overwrites exp, level, stars, rune stage and runes from an update message without
            /// recalculating, so stats and power stay stale until CalculateProperties runs.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static void ClearHeroData(GC2GS_004_013_ActorInfoUpdateRes _msg) {
                SLGGame.HeroModule.DataHero hero = GetHero(_msg.getActorId());
                hero.SetExp(_msg.getExp());
                hero.SetLevel(_msg.getLevel());
                hero.SetStarLevel(_msg.getStarLevel());
                hero.SetRuneStage(_msg.getGrade());
                hero.SetRuneList(_msg.getRuneInfoList());
            }

            /// <summary>
            /// Icon index from GeneralTable for each army kind; unlisted kinds keep the fallback
            /// pair set first.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static WCGGSpriteIndex GetArmyTypeSprite(SLGGame.RefData.EnumArmyKindType _type)
            {
                WCGGSpriteIndex res = new WCGGSpriteIndex();
                res.mainId = 40000;
                res.subId = 1;
                switch (_type) {
                    case SLGGame.RefData.EnumArmyKindType.Dwarf:
                        res.mainId = SLGGame.RefData.GeneralTable.Instance.Dwarf.Value.MainId;
                        res.subId = SLGGame.RefData.GeneralTable.Instance.Dwarf.Value.SubId;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Raider:
                        res.mainId = SLGGame.RefData.GeneralTable.Instance.Raider.Value.MainId;
                        res.subId = SLGGame.RefData.GeneralTable.Instance.Raider.Value.SubId;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Wing:
                        res.mainId = SLGGame.RefData.GeneralTable.Instance.Wing.Value.MainId;
                        res.subId = SLGGame.RefData.GeneralTable.Instance.Wing.Value.SubId;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Archer:
                        res.mainId = SLGGame.RefData.GeneralTable.Instance.Archer.Value.MainId;
                        res.subId = SLGGame.RefData.GeneralTable.Instance.Archer.Value.SubId;
                        break;
                    case SLGGame.RefData.EnumArmyKindType.Witch:
                        res.mainId = SLGGame.RefData.GeneralTable.Instance.Witch.Value.MainId;
                        res.subId = SLGGame.RefData.GeneralTable.Instance.Witch.Value.SubId;
                        break;
                }
                return res;
            }

            /// <summary>
            /// Icon index from GeneralTable for each camp type; other types keep the fallback pair
            /// set first.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static WCGGSpriteIndex GetCampTypeSprite(SLGGame.RefData.EnumActorCampType _type)
            {
                WCGGSpriteIndex res = new WCGGSpriteIndex();
                res.mainId = 40000;
                res.subId = 1;
                switch (_type) {
                    case SLGGame.RefData.EnumActorCampType.Myth:
                        res.mainId = SLGGame.RefData.GeneralTable.Instance.ActorCampTypeIconMyth.Value.MainId;
                        res.subId = SLGGame.RefData.GeneralTable.Instance.ActorCampTypeIconMyth.Value.SubId;
                        break;
                    case SLGGame.RefData.EnumActorCampType.Fantasy:
                        res.mainId = SLGGame.RefData.GeneralTable.Instance.ActorCampTypeIconFantasy.Value.MainId;
                        res.subId = SLGGame.RefData.GeneralTable.Instance.ActorCampTypeIconFantasy.Value.SubId;
                        break;
                    case SLGGame.RefData.EnumActorCampType.History:
                        res.mainId = SLGGame.RefData.GeneralTable.Instance.ActorCampTypeIconHistory.Value.MainId;
                        res.subId = SLGGame.RefData.GeneralTable.Instance.ActorCampTypeIconHistory.Value.SubId;
                        break;
                    default:
                        break;
                }

                return res;
            }

            /// <summary>
            /// Maps the camp type to a language key and returns its text; other types pass an empty
            /// key to GetLanguage.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static string GetCampTypeDesc(SLGGame.RefData.EnumActorCampType _type)
            {
                string res = string.Empty;
                switch (_type) {
                    case SLGGame.RefData.EnumActorCampType.Myth:
                        res = "CampInstructions2";
                        break;
                    case SLGGame.RefData.EnumActorCampType.Fantasy:
                        res = "CampInstructions3";
                        break;
                    case SLGGame.RefData.EnumActorCampType.History:
                        res = "CampInstructions1";
                        break;
                    default:
                        break;
                }

                return SLGLanguageSqlite.instance.GetLanguage(res);
            }

            /// <summary>
            /// Ratio stats are divided by 100 and shown with up to two decimals plus a percent
            /// sign, so 1250 becomes 12.5% and 500 becomes 5%. Everything else uses the default
            /// float ToString.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static string GetStringAttrValue(SLGGame.RefData.EnumAttribute _attrType, float _value)
            {
                string temp = string.Empty;
                switch (_attrType) {
                    case SLGGame.RefData.EnumAttribute.dodgeValue:
                    case SLGGame.RefData.EnumAttribute.critValue:
                    case SLGGame.RefData.EnumAttribute.percisionValue:
                    case SLGGame.RefData.EnumAttribute.critResistValue:
                    case SLGGame.RefData.EnumAttribute.critDamagePer:
                    case SLGGame.RefData.EnumAttribute.physDmgBounus:
                    case SLGGame.RefData.EnumAttribute.physDmgReduction:
                    case SLGGame.RefData.EnumAttribute.magicDmgBounus:
                    case SLGGame.RefData.EnumAttribute.magicDmgReduction:
                    case SLGGame.RefData.EnumAttribute.normalAtkDmgBounus:
                    case SLGGame.RefData.EnumAttribute.normalAtkDmgReduction:
                    case SLGGame.RefData.EnumAttribute.skillDmgBounus:
                    case SLGGame.RefData.EnumAttribute.skillDmgReduction:
                    case SLGGame.RefData.EnumAttribute.finalDmgBounus:
                    case SLGGame.RefData.EnumAttribute.finalDmgReduction:
                        temp = StringUtil.StringBuild((_value / 100).ToString("0.##"), "%");
                        break;
                    default:
                        temp = _value.ToString();
                        break;
                }

                return temp;
            }

            /// <summary>
            /// Sums passive-skill values by skill type over every hero in the battle team. For each
            /// hero it walks the level row's stratocracy skill list in order and stops at the first
            /// entry whose rank limit exceeds the hero's rune stage, so later entries are skipped
            /// too. Only PassiveSkill entries count, and their PassiveSkillDoc id is skill id × 100
            /// + star level + 1, so skill 37 at star 2 reads 3703.
            /// </summary>
            [XLua.HotfixAttribute()]
            public static Dictionary<int, int> GetPassiveEffectDic(int _teamId)
            {
                Dictionary<int, int> dic = new Dictionary<int, int>();
                BattleTeamInfo info = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_teamId);
                // Team slots with hero id 0 are skipped; any other id must be owned, because
                // GetDataHero's result is used without a check.
                for (int i = 0; i < info.HeroList.Count; i++) {
                    int heroId = info.HeroList[i].HeroID;
                    if (heroId == 0) continue;
                    RefData.ActorLvl actorLvl = RefData.ActorLvlTable.ActorLvlsByKey(heroId);
                    HeroModule.DataHero bizHero = BizHero.GetDataHero(heroId);
                    //这里算计的是属于对应英雄的觉醒技能
                    for (int j = 0; j < actorLvl.StratocracySkillListLength; j++) {
                        // break, not continue: rank limits are checked in list order and the walk
                        // ends at the first one not met.
                        if (!(bizHero.RundStage >= SLGGame.RefData.GeneralTable.Instance.StratocracySkillLimitByRank(j))) break;
                        RefData.StratocracySkill stratocracySkillDoc = RefData.StratocracySkillTable.StratocracySkillsByKey(actorLvl.StratocracySkillList(j));
                        if (stratocracySkillDoc.SciencePlusType != SLGGame.RefData.EnumSciencePlusType.PassiveSkill) continue;
                        int passiveSkillId = stratocracySkillDoc.Id * 100 + (bizHero.StarLevel + 1);
                        RefData.PassiveSkillDoc passiveSkillDoc = RefData.PassiveSkillDocTable.PassiveSkillDocsByKey(passiveSkillId);
                        int skillType = (int)passiveSkillDoc.SkillType;
                        // Values of the same skill type from different heroes and skills add
                        // together.
                        if (dic.ContainsKey(skillType))
                        {
                            dic[skillType] += passiveSkillDoc.Value;
                        } else {
                            dic.Add(skillType, passiveSkillDoc.Value);
                        }
                    }
                }
                return dic;
            }
        }

        /// <summary>
        /// Flat value copy of a hero's derived stats filled by GetBoHeroAttribute; being a struct,
        /// changes to it never reach the hero.
        /// </summary>
        public struct BoHeroAttribute {
            
            public float Strength;
            
            public float Intellect;
            
            public float Physique;
            
            public float Politics;
            
            public float Charm;
            
            public float Troops;
            
            public float HP;
            
            public float Anger;
            
            public float PhyAtk;
            
            public float MagAtk;
            
            public float PhyDef;
            
            public float MagDef;
            
            public float DodgeValue;
            
            public float CritValue;
            
            public float PercisionValue;
            
            public float CritResistValue;
            
            public float CritDamagePer;
            
            public float SkillDmgBounus;
            
            public float SkillDmgReduction;
            
            public float NormalAtkDmgBounus;
            
            public float NormalAtkDmgReduction;
            
            public float PhysDmgBounus;
            
            public float PhysDmgReduction;
            
            public float MagicDmgBounus;
            
            public float MagicDmgReduction;
            
            public float FinalDmgBounus;
            
            public float FinalDmgReduction;
            
            public int Level;
            
            public int HeroID;
        }
    }
}
