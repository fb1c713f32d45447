// Heroes, equipment, teams and the campaign: the heroes' levels (HeroExp, General.CurrentMaxHeroLevel, up to the lord's
// level, StandInHeroes.LORD_LEVEL at the start) and stars (HeroStar, General.CurrentMaxHeroStar), the first hero's card (Item), the guild pub's
// task (PubTaskDoc), the forge building, its artifact and materials (BuildingInfo, Item, EquipInfo, ArtifactUpDoc,
// TreasureStuffDoc, their source ArtifactAccessDoc: a bundle, Item, ResBundle, Reward), the altar (BuildingInfo, AltarDoc of the normal and the senior altar, AltarLibraryDoc, its reel: Item), the heroes'
// exp (Item) and the recycle building (BuildingInfo), the head piece's upgrades (EquipUp), the hero list's handbook (FunctionOpenDoc).

namespace DataMaker
{
    public static partial class Program
    {
        /// <summary> the heroes' highest level and star </summary>
        private const int MAX_HERO_LEVEL = 60, MAX_HERO_STAR = 5;
        /// <summary> the heroes' quality (Actor), which keys their stars (HeroStar); the attack and defence a level adds (ActorLvl) and
        /// the accuracy a star adds (HeroStar), which their power weighs </summary>
        private const EnumHeroQuality HERO_QUALITY = EnumHeroQuality.green;
        private const int LEVEL_GROWTH = 10, STAR_PERCISION = 10;
        /// <summary> the heroes' cards: of their heroes' quality by its name (the bag's card details show EnumHeroQuality_ and the card's),
        /// their names in its colour (WordColorDoc 2, as the heroes' green) </summary>
        private const EnumQuality CARD_QUALITY = EnumQuality.green;

        private static void _heroes(string _dir)
        {
            _write(_dir, "HeroStar.bytes", _heroStar());
            _write(_dir, "HeroExp.bytes", _heroExp());
            _addRows(b => new[] { WordColorDoc.CreateWordColorDoc(b, 2, b.CreateString("<color=#109D06FF>")) });
            // a hero's power weighs the attributes the heroes hold (ActorLvl, runes, equipment), each by 1, and the accuracy a star
            // adds (a percent, counted in ten-thousandths) a point each
            _addRows(b => System.Array.ConvertAll(new[] { (EnumAttribute.troops, 1), (EnumAttribute.heroPhyAtk, 1), (EnumAttribute.heroPhyDef, 1), (EnumAttribute.soldierHp, 1),
                (EnumAttribute.percisionValue, 10000) }, a => PowerCalculateWeightDoc.CreatePowerCalculateWeightDoc(b, id: (int)a.Item1, attribute: a.Item1, calculateType: 1,
                weight: a.Item2, magicWeight: a.Item2, physicWeight: a.Item2)));
            _addRows(b => new[] { _heroItem(b, StandInStartingCity.HERO_REF_ID, EnumItemType.HeroCard, "Archer Captain", CARD_QUALITY),
                _heroItem(b, StandInHeroes.SECOND_HERO_ID, EnumItemType.HeroCard, "Bandit Archer", CARD_QUALITY),
                _heroItem(b, StandInHeroes.RUNE_MATERIAL, EnumItemType.Rune, "Rune Stone"), _heroItem(b, StandInHeroes.EQUIP_ID, EnumItemType.Equip, "Archer Cap"),
                _heroItem(b, StandInHeroes.ARTIFACT_ID, EnumItemType.Artifact, "Archer Horn", EnumQuality.red),
                _heroItem(b, StandInHeroes.ARTIFACT_NEXT_ID, EnumItemType.Artifact, "Archer Horn II", EnumQuality.red),
                _heroItem(b, StandInHeroes.EXP_STIVE_ITEM, EnumItemType.ExpStive, "Hero Exp"), _heroItem(b, StandInHeroes.ALTAR_REEL_ID, EnumItemType.None, "Altar Reel") });
            // the treasure (forge) building, and what forging the artifact costs: a little gold, a short time
            _addRows(b => new[] { _building(b, StandInHeroes.FORGE_REF_ID, EnumBuildingType.Froge, "Forge"),
                _building(b, StandInHeroes.ALTAR_REF_ID, EnumBuildingType.Altar, "Altar"), _building(b, StandInHeroes.RECYCLE_REF_ID, EnumBuildingType.RecycleBin, "Recycle") });
            // the normal and the senior altar: their one library of cards, each as likely; the senior's row holds the chest's score,
            // the senior draws' reel prices (a reel a draw, as DrawCardMgr counts them) and diamond prices (within the account's diamonds)
            _addRows(b => new[] { AltarDoc.CreateAltarDoc(b, id: (int)EnumAltarType.Normal, altarLibraryListOffset: AltarDoc.CreateAltarLibraryListVector(b, new[] { 1 })),
                AltarDoc.CreateAltarDoc(b, id: (int)EnumAltarType.Senior, rewardPoint: StandInHeroes.ALTAR_CHEST_SCORE, item1oncePrice: 1, item1tenTimesPrice: 10,
                    item2oncePrice: 10, item2tenTimesPrice: 100,
                    altarLibraryListOffset: AltarDoc.CreateAltarLibraryListVector(b, new[] { 1 })) });
            _addRows(b =>
            {
                AltarLibraryDoc.StartItemListVector(b, StandInHeroes.ALTAR_CARDS.Length);
                foreach (int card in StandInHeroes.ALTAR_CARDS)
                    StructHeroCard.CreateStructHeroCard(b, card, 1);
                return new[] { AltarLibraryDoc.CreateAltarLibraryDoc(b, id: 1, itemListOffset: b.EndVector()) };
            });
            // the head piece's upgrades (white): a little gold a level
            _addRows(b =>
            {
                Offset<EquipUp>[] ups = new Offset<EquipUp>[StandInHeroes.EQUIP_MAX_LEVEL];
                for (int i = 0; i < ups.Length; i++)
                    ups[i] = EquipUp.CreateEquipUp(b, id: i + 1, quality: EnumQuality.white, level: i + 1, costGold: StandInHeroes.EQUIP_UP_GOLD * (i + 1));
                return ups;
            });
            // the artifact's forging asks one of the forge's first material, which its slot shows; the materials' merge and split
            _addRows(b =>
            {
                ArtifactUpDoc.StartCostStuffVector(b, 1);
                StructCostMaterialList.CreateStructCostMaterialList(b, StandInMail.MATERIAL_ID, 1);
                VectorOffset stuff = b.EndVector();
                return new[] { ArtifactUpDoc.CreateArtifactUpDoc(b, id: StandInHeroes.ARTIFACT_ID, quality: EnumQuality.red, costGold: 10,
                costStuffOffset: stuff, costTime: StandInHeroes.FORGE_SEC), ArtifactUpDoc.CreateArtifactUpDoc(b, id: StandInHeroes.ARTIFACT_NEXT_ID, quality: EnumQuality.red,
                costGold: 10, costTime: StandInHeroes.FORGE_SEC) };
            });
            _addRows(b => new[] { _item(b, StandInMail.MATERIAL_ID, EnumItemType.ArtifactChip, "Horn Shard"),
                _item(b, StandInMail.MATERIAL_NEXT_ID, EnumItemType.ArtifactChip, "Horn Core") });
            _addRows(b => new[] { TreasureStuffDoc.CreateTreasureStuffDoc(b, id: StandInMail.MATERIAL_ID, synthesisNum: StandInMail.MATERIALS_A_MERGE,
                synthesis: StandInMail.MATERIAL_NEXT_ID), TreasureStuffDoc.CreateTreasureStuffDoc(b, id: StandInMail.MATERIAL_NEXT_ID,
                synthesisNum: StandInMail.MATERIALS_A_MERGE, reduction: StandInMail.MATERIAL_ID) });
            // where each artifact tier's materials come from (the forge's produce window): a bundle item of the first material (its
            // ResBundle row and the Reward row of what it gives), used as a resource bundle
            _addRows(b => System.Array.ConvertAll(StandInHeroes.ARTIFACT_TIERS, a => ArtifactAccessDoc.CreateArtifactAccessDoc(b, id: a, access: EnumArtifactAccess.Item,
                acessIdListOffset: ArtifactAccessDoc.CreateAcessIdListVector(b, new[] { StandInMail.MATERIAL_BUNDLE_ID }))));
            _addRows(b => new[] { _item(b, StandInMail.MATERIAL_BUNDLE_ID, EnumItemType.ResBundle, "Horn Shard Pack") });
            _addRows(b => new[] { ResBundle.CreateResBundle(b, id: StandInMail.MATERIAL_BUNDLE_ID, itemType: EnumItemType.ArtifactChip,
                quantity: StandInMail.MATERIALS_A_BUNDLE, resIconOffset: _resource(b), rewardId: StandInMail.MATERIAL_BUNDLE_ID) });
            _addRows(b =>
            {
                b.StartVector(16, 1, 4);
                StructRewardItem.CreateStructRewardItem(b, StandInMail.MATERIAL_ID, StandInMail.MATERIALS_A_BUNDLE, StandInMail.MATERIALS_A_BUNDLE, 1);
                return new[] { Reward.CreateReward(b, id: StandInMail.MATERIAL_BUNDLE_ID, rewardItemOffset: b.EndVector()) };
            });
            _write(_dir, "EquipInfo.bytes", _equipInfo());
            _addGeneral(b =>
            {
                // the attack type each slot of a team takes: the starting heroes are archers
                VectorOffset slots = General.CreateHeroAttackTypeVector(b, new[] { (int)EnumHeroAttackType.Ranged, (int)EnumHeroAttackType.Ranged, (int)EnumHeroAttackType.Ranged, (int)EnumHeroAttackType.Ranged, (int)EnumHeroAttackType.Ranged });
                return g =>
            {
                General.AddHeroAttackType(g, slots);
                General.AddCurrentMaxHeroLevel(g, MAX_HERO_LEVEL);
                General.AddCurrentMaxHeroStar(g, MAX_HERO_STAR);
                // the art of a hero's or an item's quality, army kind and camp: blank textures
                foreach (string art in QUALITY_ART)
                    foreach (string quality in new[] { "White", "Green", "Blue", "Purple", "Orange", "Red", "Gold" })
                        _generalArt(g, art.Replace("*", quality));
                foreach (string art in new[] { "Dwarf", "Raider", "Wing", "Archer", "Witch", "ActorCampTypeIconMyth", "ActorCampTypeIconFantasy",
                    "ActorCampTypeIconHistory", "ActorCampTypeIconChaos", "TeamIcon" })
                    _generalArt(g, art);
            };
            });
            _write(_dir, "ChapterDoc.bytes", _chapterDoc());
            _write(_dir, "LevelDoc.bytes", _levelDoc());
            _addGeneral(b => g => General.AddBGMPvE(g, 10003));
            _write(_dir, "HeroRuneStage.bytes", _heroRuneStage());
            _write(_dir, "HeroRune.bytes", _heroRune());
            // the astrology skill's level 2: the team jobs raise it as the army's jobs do, either first
            _addRows(b => new[] { _astrology(b, StandInArmy.ASTROLOGY_ID + 2, 2) });
            // the astrology skill's levels (SkillLevel key: its type * 100 + its level), whose text the team's pet skill window shows
            _addRows(b => System.Array.ConvertAll(new[] { 1, 2 }, level => SkillLevel.CreateSkillLevel(b, id: StandInArmy.ASTROLOGY_TYPE_ID * 100 + level, descOffset: b.CreateString("Stargazing"),
                nameOffset: b.CreateString("Stargazing"), level: level)));
            // the artifacts' skill, whose text the equipment window's skill row shows
            _addRows(b => new[] { SkillLevel.CreateSkillLevel(b, id: StandInHeroes.ARTIFACT_ID, descOffset: b.CreateString("Forged Edge"), nameOffset: b.CreateString("Forged Edge"), level: 1) });
            // the castle's first row of three posts (CastleAppointDoc: the post window shows a row of three)
            _addRows(b => System.Array.ConvertAll(new[] { 1, 2, 3 }, post => CastleAppointDoc.CreateCastleAppointDoc(b, id: post, iconOffset: _resource(b), level: 1,
                nameOffset: b.CreateString("Post " + post))));
            // the first chapter's star boxes: a rune stone each
            _addRows(b =>
            {
                b.StartVector(8, 1, 4);
                StructRewardItemlList.CreateStructRewardItemlList(b, StandInHeroes.RUNE_MATERIAL, 1);
                return new[] { NormalReward.CreateNormalReward(b, id: StandInHeroes.CHAPTER_BOX_REWARD, rewardOffset: b.EndVector()) };
            });
            // the heroes' cards turn into tokens (the recycle building's decomposition)
            _addRows(b => new[] { HeroCard.CreateHeroCard(b, id: StandInStartingCity.HERO_REF_ID, actorId: StandInStartingCity.HERO_REF_ID, cardTurnToken: StandInHeroes.CARD_TOKENS),
                HeroCard.CreateHeroCard(b, id: StandInHeroes.SECOND_HERO_ID, actorId: StandInHeroes.SECOND_HERO_ID, cardTurnToken: StandInHeroes.CARD_TOKENS) });
            // the guild pub's task: one hero of any power, for a short time, no requirement and no reward
            _addRows(b => new[] { PubTaskDoc.CreatePubTaskDoc(b, id: StandInHeroes.PUB_TASK_ID, pubTaskNameOffset: b.CreateString("Pub Task"),
                pubTaskTime: StandInHeroes.PUB_TASK_SEC, pubTaskNeedPowers: 0) });
            // the hero list's handbook (the code the client names it by), open from the lord's first level: the login records it
            // shown, so the hero list's first opening plays no unlock display. The table's only row, it is the one the unlock
            // window reads for a function with no row (the chapter's GuideTask): its icon and text
            _addRows(b => new[] { FunctionOpenDoc.CreateFunctionOpenDoc(b, id: (int)EnumFunctionType.HeroList, descOffset: b.CreateString("Hero List"),
                iconOffset: _resource(b), state: 2, functionType: EnumFunctionType.HeroList, limitType: EnumLimitType.Player, limitLevel: 1) });
        }

        /// <summary> the first chapter of the campaign: its one level, normal and elite, fought on the field scene 4/2; its star boxes </summary>
        private static byte[] _chapterDoc()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            VectorOffset normal = ChapterDoc.CreateNormalStagesVector(b, new[] { StandInHeroes.LEVEL_ID });
            VectorOffset elite = ChapterDoc.CreateHeroStagesVector(b, new[] { StandInHeroes.LEVEL_ID });
            ChapterDoc.StartSceneFightVector(b, 1);
            StructCommonResource.CreateStructCommonResource(b, 4, 2);
            VectorOffset scene = b.EndVector();
            StringOffset name = b.CreateString("Chapter 1");
            VectorOffset boxes = ChapterDoc.CreateChapterNormalRewardVector(b, System.Array.ConvertAll(StandInHeroes.CHAPTER_BOX_STARS, _ => StandInHeroes.CHAPTER_BOX_REWARD));
            ChapterDoc.StartChapterDoc(b);
            ChapterDoc.AddId(b, StandInHeroes.CHAPTER_ID);
            ChapterDoc.AddNormalStages(b, normal);
            ChapterDoc.AddHeroStages(b, elite);
            ChapterDoc.AddSceneFight(b, scene);
            ChapterDoc.AddSceneChapter(b, StructCommonResource.CreateStructCommonResource(b, 1, 1));
            ChapterDoc.AddName(b, name);
            ChapterDoc.AddChapterNormalReward(b, boxes);
            ChapterDoc.AddUnlockLevel(b, 1);
            Offset<ChapterDoc> chapter = ChapterDoc.EndChapterDoc(b);
            ChapterDocRefData.FinishChapterDocRefDataBuffer(b, ChapterDocRefData.CreateChapterDocRefData(b, ChapterDoc.CreateSortedVectorOfChapterDoc(b, new[] { chapter })));
            return b.SizedByteArray();
        }

        /// <summary> the campaign's first level: the tutorial's enemy team, for a little energy </summary>
        private static byte[] _levelDoc()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            VectorOffset monsters = LevelDoc.CreateMonsterIdsListVector(b, new[] { ENEMY_TEAM });
            VectorOffset icon = _resource(b);
            Offset<LevelDoc> level = LevelDoc.CreateLevelDoc(b, id: StandInHeroes.LEVEL_ID, sceneChapterId: StandInHeroes.CHAPTER_ID,
                dungeonsType: EnumDungeonsType.Normal, monsterIdsListOffset: monsters, nameOffset: b.CreateString("Level 1"), levelNum: 1,
                iconOffset: icon, rewardShowOffset: LevelDoc.CreateRewardShowVector(b, new int[0]), energy: StandInHeroes.LEVEL_ENERGY,
                recommendedTroops: 10, introOffset: b.CreateString("Level 1"));
            LevelDocRefData.FinishLevelDocRefDataBuffer(b, LevelDocRefData.CreateLevelDocRefData(b, LevelDoc.CreateSortedVectorOfLevelDoc(b, new[] { level })));
            return b.SizedByteArray();
        }

        /// <summary> the account's piece of equipment, a head piece of a little defence, and the artifact to forge (no attributes, a skill
        /// at its level 0: SkillLevel at its key) with its next tier </summary>
        private static byte[] _equipInfo()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            EquipInfo.StartBaseValueVector(b, 1);
            StructAttributeType.CreateStructAttributeType(b, EnumAttribute.heroPhyDef, 10f);
            VectorOffset baseValue = b.EndVector();
            EquipInfo.StartUpValueVector(b, 1);
            StructAttributeType.CreateStructAttributeType(b, EnumAttribute.heroPhyDef, 1f);
            VectorOffset upValue = b.EndVector();
            // resolved, it gives two rune stones back
            EquipInfo.StartDecompositionVector(b, 1);
            StructCostMaterialList.CreateStructCostMaterialList(b, StandInHeroes.RUNE_MATERIAL, StandInHeroes.EQUIP_STONES);
            VectorOffset decomposition = b.EndVector();
            Offset<EquipInfo> equip = EquipInfo.CreateEquipInfo(b, id: StandInHeroes.EQUIP_ID, baseValueOffset: baseValue, upValueOffset: upValue,
                EquipType: EnumItemType.Equip, Slot: EnumEquipSlot.Head, skillIDOffset: EquipInfo.CreateSkillIDVector(b, new int[0]), decompositionOffset: decomposition);
            Offset<EquipInfo> artifact = EquipInfo.CreateEquipInfo(b, id: StandInHeroes.ARTIFACT_ID, EquipType: EnumItemType.Artifact,
                skillIDOffset: EquipInfo.CreateSkillIDVector(b, new[] { StandInHeroes.ARTIFACT_ID }), promotedId: StandInHeroes.ARTIFACT_NEXT_ID);
            Offset<EquipInfo> next = EquipInfo.CreateEquipInfo(b, id: StandInHeroes.ARTIFACT_NEXT_ID, EquipType: EnumItemType.Artifact,
                skillIDOffset: EquipInfo.CreateSkillIDVector(b, new[] { StandInHeroes.ARTIFACT_ID }), degradeId: StandInHeroes.ARTIFACT_ID);
            EquipInfoRefData.FinishEquipInfoRefDataBuffer(b, EquipInfoRefData.CreateEquipInfoRefData(b, EquipInfo.CreateSortedVectorOfEquipInfo(b, new[] { equip, artifact, next })));
            return b.SizedByteArray();
        }

        /// <summary> an item of this part: its name, also its description (the card details show it), and one icon </summary>
        private static Offset<Item> _heroItem(FlatBufferBuilder _b, int _id, EnumItemType _type, string _name, EnumQuality _quality = EnumQuality.white)
        {
            VectorOffset icon = _resource(_b);
            StringOffset name = _b.CreateString(_name);
            return Item.CreateItem(_b, id: _id, itemType: _type, iconOffset: icon, quality: _quality, nameKeyOffset: name, desOffset: name, itemNameOffset: name);
        }

        /// <summary> General's art fields by quality (* the quality) </summary>
        private static readonly string[] QUALITY_ART = { "*", "*LvBg", "HeroBg*", "HeroFrame*", "HeroLvBg*", "ItemFrame*", "ItemBg*", "ItemFragment*" };

        private static void _generalArt(FlatBufferBuilder _g, string _field)
        {
            typeof(General).GetMethod("Add" + _field).Invoke(null, new object[] { _g, StructGuildFlag.CreateStructGuildFlag(_g, 1, 1) });
        }

        /// <summary> the first two rune stages of a hero (key: the hero's role type * 100 + the stage), each named: each five runes to activate </summary>
        private static byte[] _heroRuneStage()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            HeroRuneStage.StartAttributeTypeVector(b, 1);
            StructAttributeType.CreateStructAttributeType(b, EnumAttribute.heroPhyAtk, 10f);
            VectorOffset attr = b.EndVector();
            VectorOffset runes = HeroRuneStage.CreateRankTalListVector(b, StandInHeroes.RUNES);
            VectorOffset icon = _resource(b);
            // the second stage the same again: a hero at stage 1 still has runes to activate
            Offset<HeroRuneStage>[] stages = new Offset<HeroRuneStage>[2];
            for (int i = 0; i < stages.Length; i++)
            {
                // the generated builder stops before Name (field 6), which the stage window's rune shows
                StringOffset name = b.CreateString("Rune Stage " + (1 + i));
                b.StartObject(7);
                b.AddOffset(6, name.Value, 0);
                HeroRuneStage.AddCostGold(b, StandInHeroes.RUNE_STAGE_GOLD);
                HeroRuneStage.AddIcon(b, icon);
                HeroRuneStage.AddRankTalList(b, runes);
                HeroRuneStage.AddAttributeType(b, attr);
                HeroRuneStage.AddId(b, (int)EnumHeroType.None * 100 + 1 + i);
                stages[i] = HeroRuneStage.EndHeroRuneStage(b);
            }
            HeroRuneStageRefData.FinishHeroRuneStageRefDataBuffer(b, HeroRuneStageRefData.CreateHeroRuneStageRefData(b,
                HeroRuneStage.CreateSortedVectorOfHeroRuneStage(b, stages)));
            return b.SizedByteArray();
        }

        /// <summary> the runes of the first stage, each named: each costs one rune stone and a little exp </summary>
        private static byte[] _heroRune()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            Offset<HeroRune>[] runes = new Offset<HeroRune>[StandInHeroes.RUNES.Length];
            for (int i = 0; i < runes.Length; i++)
            {
                HeroRune.StartAttributeTypeVector(b, 1);
                StructAttributeType.CreateStructAttributeType(b, EnumAttribute.heroPhyAtk, 5f);
                VectorOffset attr = b.EndVector();
                HeroRune.StartCostMaterialListVector(b, 1);
                StructCostMaterialList.CreateStructCostMaterialList(b, StandInHeroes.RUNE_MATERIAL, 1);
                VectorOffset cost = b.EndVector();
                VectorOffset icon = _resource(b);
                // the generated builder stops before Name (field 5), which the rune's activation window shows
                StringOffset name = b.CreateString("Rune " + (1 + i));
                b.StartObject(6);
                b.AddOffset(5, name.Value, 0);
                HeroRune.AddIcon(b, icon);
                HeroRune.AddCostGold(b, StandInHeroes.RUNE_GOLD);
                HeroRune.AddCostMaterialList(b, cost);
                HeroRune.AddAttributeType(b, attr);
                HeroRune.AddId(b, StandInHeroes.RUNES[i]);
                runes[i] = HeroRune.EndHeroRune(b);
            }
            HeroRuneRefData.FinishHeroRuneRefDataBuffer(b, HeroRuneRefData.CreateHeroRuneRefData(b, HeroRune.CreateSortedVectorOfHeroRune(b, runes)));
            return b.SizedByteArray();
        }

        /// <summary>
        /// the star levels of the starting heroes (key: the actor's quality * 1000 + the star level): star 0, which a hero's
        /// attributes sum from, adds none; the second costs the cards the account holds, the third more gold than it holds
        /// </summary>
        private static byte[] _heroStar()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            int quality = (int)HERO_QUALITY * 1000;
            Offset<HeroStar>[] stars = {
                HeroStar.CreateHeroStar(b, id: quality, starLv: 0),
                HeroStar.CreateHeroStar(b, id: quality + 1, starLv: 1, skillLv: 1, percisionValue: STAR_PERCISION),
                HeroStar.CreateHeroStar(b, id: quality + 2, starLv: 2, skillLv: 1, percisionValue: STAR_PERCISION, costCard: StandInHeroes.HERO_STAR_CARDS, costGold: StandInHeroes.SECOND_STAR_GOLD),
                HeroStar.CreateHeroStar(b, id: quality + 3, starLv: 3, skillLv: 1, percisionValue: STAR_PERCISION, costCard: StandInHeroes.HERO_STAR_CARDS, costGold: StandInHeroes.THIRD_STAR_GOLD) };
            VectorOffset rows = HeroStar.CreateSortedVectorOfHeroStar(b, stars);
            HeroStarRefData.FinishHeroStarRefDataBuffer(b, HeroStarRefData.CreateHeroStarRefData(b, rows));
            return b.SizedByteArray();
        }

        /// <summary> the exp each hero level needs (key: the level) </summary>
        private static byte[] _heroExp()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            Offset<HeroExp>[] levels = new Offset<HeroExp>[MAX_HERO_LEVEL];
            for (int i = 0; i < levels.Length; i++)
                levels[i] = HeroExp.CreateHeroExp(b, id: i + 1, level: i + 1, exp: StandInHeroes.LEVEL_EXP * (i + 1));
            VectorOffset rows = HeroExp.CreateSortedVectorOfHeroExp(b, levels);
            HeroExpRefData.FinishHeroExpRefDataBuffer(b, HeroExpRefData.CreateHeroExpRefData(b, rows));
            return b.SizedByteArray();
        }
    }
}
