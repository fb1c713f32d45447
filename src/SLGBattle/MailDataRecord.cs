/*
 * Converts a mailed battle report between runtime objects and the generated US2FS structs.
 * MailDataRecord owns one TeamServerData per side, and each team owns a list of HeroServerData
 * plus halo ids and scalar settings. Every level has a matching pair of methods:
 * InitBySerializableStruct copies data in from a struct, and GetSerializableStruct builds a new
 * struct out. Both walk the same nesting from the record down to each hero, so the struct layout
 * mirrors the object layout.
 */
using System;
using System.Collections.Generic;
using XLua;

namespace SLGBattle
{
    /// <summary>
    /// Both team fields start null and are set only by InitBySerializableStruct or by direct
    /// assignment; GetSerializableStruct needs both to be non-null.
    /// </summary>
    [Serializable]
    [Hotfix]
    public class MailDataRecord
    {
        [CSharpCallLua]
        public TeamServerData MyTeamData;
        [CSharpCallLua]
        public TeamServerData EnemyTeamData;

        [Hotfix]
        public void InitBySerializableStruct(US2FS.US2FS_MailDataRecord _serializableStruct)
        {
            // New team objects are created on every load because TeamServerData's loader appends
            // to its lists; reusing the old teams would stack the heroes and halos of both loads.
            this.MyTeamData = new TeamServerData();
            this.EnemyTeamData = new TeamServerData();
            this.MyTeamData.InitBySerializableStruct(_serializableStruct.getMyTeamData());
            this.EnemyTeamData.InitBySerializableStruct(_serializableStruct.getEnemyTeamData());
        }

        [Hotfix]
        public US2FS.US2FS_MailDataRecord GetSerializableStruct()
        {
            var serializable = new US2FS.US2FS_MailDataRecord();
            serializable.setMyTeamData(MyTeamData.GetSerializableStruct());
            serializable.setEnemyTeamData(EnemyTeamData.GetSerializableStruct());
            return serializable;
        }
    }

    /// <summary>
    /// The lists start empty, so a newly made team serializes with no heroes and no halos; the
    /// scalar fields default to 0 and DefTip to null.
    /// </summary>
    [Serializable]
    [Hotfix]
    public class TeamServerData
    {
        [CSharpCallLua]
        public List<HeroServerData> HeroList = new List<HeroServerData>();

        [CSharpCallLua]
        public List<int> TeamHaloList = new List<int>();

        [CSharpCallLua]
        public int OrdnanceID;

        [CSharpCallLua]
        public int OrdnanceLevel;
        [CSharpCallLua]
        public int WarSkillArrangeOne;
        [CSharpCallLua]
        public int WarSkillArrangeTwo;
        [CSharpCallLua]
        public int WarSkillArrangeOneLevel;
        [CSharpCallLua]
        public int WarSkillArrangeTwoLevel;
        [CSharpCallLua]
        public long Power;
        [CSharpCallLua]
        public string DefTip;
        /// <summary>
        /// Scalars are overwritten, but heroes and halo ids are appended after whatever the lists
        /// already hold. Loading twice into the same instance therefore doubles both lists: two
        /// heroes in the struct become four entries.
        /// </summary>
        [Hotfix]
        public void InitBySerializableStruct(US2FS.US2FS_TeamServerData _serializableStruct)
        {
            // The struct's hero order is kept, so index i here matches index i in the source list,
            // and each entry gets its own HeroServerData.
            for (int i = 0; i < _serializableStruct.getHeroList().Count; i++)
            {
                var info = new HeroServerData();
                info.InitBySerializableStruct(_serializableStruct.getHeroList()[i]);
                HeroList.Add(info);
            }

            // Halo ids are copied as plain ints in source order, and duplicates are kept as
            // separate entries.
            for (int i = 0; i < _serializableStruct.getTeamHaloList().Count; i++)
            {
                this.TeamHaloList.Add(_serializableStruct.getTeamHaloList()[i]);
            }


            OrdnanceID = _serializableStruct.getOrdnanceID();
            OrdnanceLevel = _serializableStruct.getOrdnanceLevel(); 

            WarSkillArrangeOne = _serializableStruct.getWarSkillArrangeOne();
            WarSkillArrangeTwo = _serializableStruct.getWarSkillArrangeTwo();
            WarSkillArrangeOneLevel = _serializableStruct.getWarSkillArrangeOneLevel();
            WarSkillArrangeTwoLevel = _serializableStruct.getWarSkillArrangeTwoLevel();

            Power = _serializableStruct.getPower();
        DefTip = _serializableStruct.getDefTip();
        }

        /// <summary>
        /// Scalars are written first, then each hero and halo id is passed to the add methods in
        /// index order.
        /// </summary>
        [Hotfix]
        public US2FS.US2FS_TeamServerData GetSerializableStruct()
        {
            var serializable = new US2FS.US2FS_TeamServerData();

            serializable.setOrdnanceID(OrdnanceID);
            serializable.setOrdnanceLevel(OrdnanceLevel);
            serializable.setWarSkillArrangeOne(WarSkillArrangeOne);
            serializable.setWarSkillArrangeTwo(WarSkillArrangeTwo);
            serializable.setWarSkillArrangeOneLevel(WarSkillArrangeOneLevel);
            serializable.setWarSkillArrangeTwoLevel(WarSkillArrangeTwoLevel);
            serializable.setPower(Power);
            serializable.setDefTip(DefTip);
            // Each hero converts itself, so a null entry in HeroList throws a
            // NullReferenceException here.
            for (int i = 0; i < HeroList.Count; i++)
            {
                serializable.addHeroList(HeroList[i].GetSerializableStruct());
            }
            for (int i = 0; i < TeamHaloList.Count; i++)
            {
                serializable.addTeamHaloList(TeamHaloList[i]);
            }
            return serializable;
        }
    }

    /// <summary>
    /// A flat record of one hero's setup and battle totals. Every int field is copied one-to-one in
    /// both directions, with no range check or conversion.
    /// </summary>
    [Serializable]
    [Hotfix]
    public class HeroServerData
    {
        [CSharpCallLua]
        public int HeroId;
        [CSharpCallLua]
        public int Level;
        [CSharpCallLua]
        public int StarLevel;
        [CSharpCallLua]
        public int RundStage;
        [CSharpCallLua]
        public int ArmyID;
        [CSharpCallLua]
        public int ArmyEnchantlvl;
        [CSharpCallLua]
        public int MaxTroop;
        [CSharpCallLua]
        public int TeamSlot;
        [CSharpCallLua]
        public int RemainingSoldier;
        [CSharpCallLua]
        public int WoundedSoldier;
        [CSharpCallLua]
        public int BekilledSoldier;
        [CSharpCallLua]
        public int BearDamage;
        [CSharpCallLua]
        public int TotalMagicBeHurt;
        [CSharpCallLua]
        public int SkillExportDamage;
        [CSharpCallLua]
        public int ExportDamage;
        [CSharpCallLua]
        public int TotalHeal;
        [CSharpCallLua]
        public int TotalHealShield;
        /// <summary>
        /// Every field is overwritten and there are no lists to accumulate, so reloading the same
        /// instance leaves nothing behind from the previous load.
        /// </summary>
        [Hotfix]
        public void InitBySerializableStruct(US2FS.US2FS_HeroServerData _serializableStruct)
        {
            HeroId = _serializableStruct.getHeroId();
            Level = _serializableStruct.getLevel();
            StarLevel = _serializableStruct.getStarLevel();
            RundStage = _serializableStruct.getRundStage();
            ArmyID = _serializableStruct.getArmyID();
            ArmyEnchantlvl = _serializableStruct.getArmyEnchantlvl();
            MaxTroop = _serializableStruct.getMaxTroop();
            TeamSlot = _serializableStruct.getTeamSlot(); 
            RemainingSoldier = _serializableStruct.getRemainingSoldier();   
            WoundedSoldier = _serializableStruct.getWoundedSoldier();
            BekilledSoldier = _serializableStruct.getBekilledSoldier(); 
            BearDamage = _serializableStruct.getBearDamage();
            TotalMagicBeHurt = _serializableStruct.getTotalMagicBeHurt();

            SkillExportDamage = _serializableStruct.getSkillExportDamage();
            ExportDamage = _serializableStruct.getExportDamage();
            TotalHeal = _serializableStruct.getTotalHeal();
            TotalHealShield = _serializableStruct.getTotalHealShield();

        }

        /// <summary>
        /// Builds a new struct and calls the setters in the same field order as the loader reads
        /// the getters.
        /// </summary>
        [Hotfix]
        public US2FS.US2FS_HeroServerData GetSerializableStruct()
        {
            var serializable = new US2FS.US2FS_HeroServerData();
            
            serializable.setHeroId(HeroId);
            serializable.setLevel(Level);
            serializable.setStarLevel(StarLevel);
            serializable.setRundStage(RundStage);
            serializable.setArmyID(ArmyID);
            serializable.setArmyEnchantlvl(ArmyEnchantlvl);
            serializable.setMaxTroop(MaxTroop);
            serializable.setTeamSlot(TeamSlot);
            serializable.setRemainingSoldier(RemainingSoldier);
            serializable.setWoundedSoldier(WoundedSoldier);
            serializable.setBekilledSoldier(BekilledSoldier);
            serializable.setBearDamage(BearDamage);
            serializable.setTotalMagicBeHurt(TotalMagicBeHurt);
            serializable.setSkillExportDamage(SkillExportDamage);
            serializable.setExportDamage(ExportDamage);
            serializable.setTotalHeal(TotalHeal);
            serializable.setTotalHealShield(TotalHealShield);
            
            return serializable;
        }
    }
}
