// Army and research rows: the barracks, hospital, ordnance, institute, pet school and city wall at level 1
// (BuildingInfo, BuildingSoldiers), the grain that training and healing cost (Item), the archers of army 3001 in
// the barracks' rank list and their icons (General; their SoliderDoc row is the start's, in Program.cs).
using System.Linq;

namespace DataMaker
{
    public static partial class Program
    {
        private static void _army(string _dir)
        {
            _armyBuildings();
            _research();
            // the wall at level 1: its durability, repaired 1 a second; one team of the lord's and one ally's may garrison it
            _write(_dir, "WallDoc.bytes", _wallDoc());
            _addGeneral(b =>
            {
                VectorOffset archers = General.CreateArcherRankVector(b, new[] { StandInStartingCity.SOLDIER_ID });
                // the institute's science categories (its window shows one a row): the science's, open at level 1
                General.StartCollegeScienceUnlockLevelVector(b, 1);
                StructCollegeScienceUnlockLevel.CreateStructCollegeScienceUnlockLevel(b, EnumScienceType.Soldier, 1);
                VectorOffset categories = b.EndVector();
                return g =>
                {
                    General.AddArcherRank(g, archers);
                    General.AddCollegeScienceUnlockLevel(g, categories);
                    General.AddWoundedSoldiersPercent(g, 0.5f);
                    General.AddArcher(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
                    General.AddSoldierHPIcon(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
                    General.AddSoldierPhyAtkIcon(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
                    General.AddSoldierMagAtkIcon(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
                    General.AddSoldierPhyDefIcon(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
                    General.AddSoldierMagDefIcon(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
                };
            });
        }

        /// <summary> the army part's buildings at level 1, and the barracks' and hospital's soldier limits (BuildingSoldiers, keyed by the building's upgrade id) </summary>
        private static void _armyBuildings()
        {
            _addRows(b => new[] {
                _armyBuilding(b, StandInArmy.BARRACKS_REF_ID, EnumBuildingType.Barracks, "Barracks"),
                _armyBuilding(b, StandInArmy.HOSPITAL_REF_ID, EnumBuildingType.Hospital, "Hospital"),
                _armyBuilding(b, StandInArmy.ORDNANCE_REF_ID, EnumBuildingType.Ordnance, "Ordnance"),
                _armyBuilding(b, StandInArmy.INSTITUTE_REF_ID, EnumBuildingType.Institute, "Institute"),
                _armyBuilding(b, StandInArmy.PET_SCHOOL_REF_ID, EnumBuildingType.PetSchool, "Pet School"),
                _armyBuilding(b, StandInArmy.WALL_REF_ID, EnumBuildingType.CityWall, "City Wall") });
            _addRows(b => new[] {
                BuildingSoldiers.CreateBuildingSoldiers(b, id: _upgradeId(StandInArmy.BARRACKS_REF_ID), productionMaxLimit: 1000),
                BuildingSoldiers.CreateBuildingSoldiers(b, id: _upgradeId(StandInArmy.HOSPITAL_REF_ID), capacity: 1000) });
        }

        /// <summary>
        /// The siege engine (ArmyApparatus), the science (ScienceTypeDoc, ScienceDoc) and the astrology skill (AstrologyTypeDoc,
        /// AstrologyDoc) the account holds at level 0, each with its level 1 at the next key (the client's "Id + 1"); the engine's rows
        /// go on to its top level; the science's and the skill's top level is their last row (level 2; the skill's is made with the
        /// team jobs'), the skill's text at each level's key.
        /// </summary>
        private static void _research()
        {
            // the siege engine's level L at APPARATUS_ID + L, each up to its top level (the client reads the next level's row), named by
            // the language row at its first key
            _addRows(b => Enumerable.Range(0, StandInArmy.APPARATUS_TOP_LEVEL + 1).Select(level => ArmyApparatus.CreateArmyApparatus(b,
                id: StandInArmy.APPARATUS_ID + level, actorId: StandInStartingCity.SOLDIER_ID, appLv: level, appType: EnumAppType.MagicGun, score: 10 * level,
                appname: StandInArmy.APPARATUS_ID)).ToArray());
            _addRows(b =>
            {
                StringOffset name = b.CreateString("Archery");
                VectorOffset icon = _resource(b);
                return new[] { ScienceTypeDoc.CreateScienceTypeDoc(b, id: StandInArmy.SCIENCE_TYPE_ID, scienceLvLimt: 2, scienceIconOffset: icon, scienceNameOffset: name) };
            });
            _addRows(b => new[] { _science(b, StandInArmy.SCIENCE_ID, 0), _science(b, StandInArmy.SCIENCE_ID + 1, 1), _science(b, StandInArmy.SCIENCE_ID + 2, 2) });
            _addRows(b =>
            {
                StringOffset name = b.CreateString("Stargazing");
                VectorOffset icon = _resource(b);
                return new[] { AstrologyTypeDoc.CreateAstrologyTypeDoc(b, id: StandInArmy.ASTROLOGY_TYPE_ID, astrologyIconOffset: icon, astrologyNameOffset: name,
                    skillLvMax: 2, scienceLvLimt: 10) };
            });
            _addRows(b => new[] { _astrology(b, StandInArmy.ASTROLOGY_ID, 0), _astrology(b, StandInArmy.ASTROLOGY_ID + 1, 1) });
            // the skill's text at levels 1 and 2, as its research window reads it (SkillLevel at the AstrologyDoc key)
            _addRows(b => System.Array.ConvertAll(new[] { 1, 2 }, level => SkillLevel.CreateSkillLevel(b, id: StandInArmy.ASTROLOGY_ID + level,
                descOffset: b.CreateString("Stargazing"), nameOffset: b.CreateString("Stargazing"), level: level)));
        }

        private static Offset<ScienceDoc> _science(FlatBufferBuilder _b, int _id, int _level)
        {
            ScienceDoc.StartScienceDoc(_b);
            ScienceDoc.AddId(_b, _id);
            ScienceDoc.AddScienceId(_b, StandInArmy.SCIENCE_TYPE_ID);
            ScienceDoc.AddScienceLv(_b, _level);
            ScienceDoc.AddScienceType(_b, (int)EnumScienceType.Soldier);
            return ScienceDoc.EndScienceDoc(_b);
        }

        private static Offset<AstrologyDoc> _astrology(FlatBufferBuilder _b, int _id, int _level)
        {
            AstrologyDoc.StartAstrologyDoc(_b);
            AstrologyDoc.AddId(_b, _id);
            AstrologyDoc.AddPassiveType(_b, StandInArmy.ASTROLOGY_TYPE_ID);
            AstrologyDoc.AddSkillLv(_b, _level);
            AstrologyDoc.AddCostTime(_b, StandInArmy.ACTION_MS / 1000);
            return AstrologyDoc.EndAstrologyDoc(_b);
        }

        private static byte[] _wallDoc()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(256);
            Offset<WallDoc> wall = WallDoc.CreateWallDoc(b, id: _upgradeId(StandInArmy.WALL_REF_ID), wallDur: StandInArmy.WALL_MAX_BLOOD, crystalMax: 100, reWallDur: 1,
                coopNum: 1, garNum: 1, recrystal: 1);
            WallDocRefData.FinishWallDocRefDataBuffer(b, WallDocRefData.CreateWallDocRefData(b, WallDoc.CreateSortedVectorOfWallDoc(b, new[] { wall })));
            return b.SizedByteArray();
        }

        /// <summary> a soldier's cost of training or healing: grain (SoliderDoc's CruitCost, CureCost) </summary>
        private static VectorOffset _grainCost(FlatBufferBuilder _b)
        {
            SoliderDoc.StartCruitCostVector(_b, 1);
            StructCostMaterialList.CreateStructCostMaterialList(_b, StandInArmy.GRAIN_ITEM_ID, StandInArmy.SOLDIER_GRAIN);
            return _b.EndVector();
        }

        /// <summary> CityBuildModel.GetBuildingUpgradeId of a building at level 1 </summary>
        private static int _upgradeId(int _refId)
        {
            return 10000 + _refId * 100 + 1;
        }

        private static Offset<BuildingInfo> _armyBuilding(FlatBufferBuilder _b, int _id, EnumBuildingType _type, string _name)
        {
            return BuildingInfo.CreateBuildingInfo(_b, id: _id, buildingType: _type, buildingNameOffset: _b.CreateString(_name), maxLevel: 1,
                sizeX: 2, sizeY: 2, modelOffset: _resource(_b), mainBubbleOffset: _noBubble(_b), subBubbleOffset: _noBubble(_b), flyBubbleOffset: _noBubble(_b));
        }
    }
}
