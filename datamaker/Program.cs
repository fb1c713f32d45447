// Makes config-table data with the tables' generated builder methods. Each part of the game writes its rows in a
// file of its own (City.cs, Army.cs, Heroes.cs, WorldMap.cs, Social.cs, Shop.cs); this file writes the start's
// rows: the starting VIP level (Vip), the asset-to-bundle map (assetToAb), and the rows the tutorial battle of
// two small armies reads (General, MonsterTeam, Monster, Actor, ActorLvl, SoliderDoc, SkillLevel,
// SkillActiveEffectGroup, SkillActiveEffect, Bullet, Effect, Buff, Sfx, ArtFont, GuildLanguageIndex, GridInfo),
// the battle tutorial's sounds and the altar draw's (Audio), and the tutorial's first step (Tutorial). Every other table that CLRefDataModule
// loads gets a generic first row (FirstRows.cs). Output (committed): UnityData/Data/Resources/RefData/V2/Output/fb_data.
//   dotnet run --project datamaker [-- OUTDIR]
using System;
using System.Collections.Generic;
using System.IO;

namespace DataMaker
{
    public static partial class Program
    {
        public static int Main(string[] _args)
        {
            string dir = _args.Length > 0 ? _args[0] : Path.Combine("UnityData", "Data", "Resources", "RefData", "V2", "Output", "fb_data");
            Directory.CreateDirectory(dir);
            _write(dir, "Vip.bytes", _vip());
            _monsterTeam();
            _monsterRows();
            _actorRows();
            _actorLvlRows();
            _soliderDoc();
            _skillLevel();
            _write(dir, "SkillActiveEffectGroup.bytes", _skillActiveEffectGroup());
            _write(dir, "SkillActiveEffect.bytes", _skillActiveEffect());
            _write(dir, "Bullet.bytes", _bullet());
            _write(dir, "Effect.bytes", _effect());
            _write(dir, "Buff.bytes", _buff());
            _sfxRows();
            _write(dir, "ArtFont.bytes", _artFont());
            _write(dir, "GuildLanguageIndex.bytes", _guildLanguageIndex());
            _write(dir, "GridInfo.bytes", _gridInfo());
            _audio();
            _tutorial();
            _write(dir, "TriggerDialogueDoc.bytes", _triggerDialogueDoc());
            _write(dir, "OptionalTutorial.bytes", _optionalTutorial());
            _write(dir, "assetToAb.bytes", _assetToAb());
            // each part's rows (a table a part writes gets no generic first row)
            _city(dir);
            _army(dir);
            _heroes(dir);
            _worldMap(dir);
            _social(dir);
            _shop(dir);
            _mail(dir);
            _tutorialSteps(dir);
            _write(dir, "General.bytes", _general());
            _writeRows(dir);
            _firstRows(dir);
            if (_args.Length == 0)
                Language.write("UnityData");
            return 0;
        }

        /// <summary> the table files written so far: the generic first-row step skips them </summary>
        private static readonly HashSet<string> _g_written = new HashSet<string>();

        private static void _write(string _dir, string _name, byte[] _bytes)
        {
            _g_written.Add(_name);
            File.WriteAllBytes(Path.Combine(_dir, _name), _bytes);
            Console.WriteLine(_name + ": " + _bytes.Length + " bytes");
        }

        // the Spine shader's bundle, the one the code loads it from (an asset the code names with its bundle)
        private static byte[] _assetToAb()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(256);
            Offset<assetToAb> shader = assetToAb.CreateassetToAb(b, b.CreateString("Spine-SkeletonGraphic"), b.CreateString(SLGGame.DmConstant.ShaderString));
            assetToAbRefData.FinishassetToAbRefDataBuffer(b, assetToAbRefData.CreateassetToAbRefData(b, assetToAbRefData.CreateAssetToAbsVector(b, new[] { shader })));
            return b.SizedByteArray();
        }

        private static byte[] _vip()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            Offset<Vip> vip0 = Vip.CreateVip(b,
                id: StandInStartingCity.VIP_LEVEL,
                vipNameOffset: b.CreateString("VIP " + StandInStartingCity.VIP_LEVEL),
                iconOffset: _resource(b),
                vipBuildingQueueNum: 1,
                vipScienceQueueNum: 1,
                vipEnergyLimit: 100,
                vipWarTokenLimit: StandInLord.WAR_TOKEN_LIMIT,
                vipMarketRefreshTimes: StandInShop.FREE_REFRESHES,
                // a march's speed-ups
                vipMarchSpeedUpTimes: 1,
                // a campaign level's daily attempts
                vipLevelTimeMax: 5,
                vipEliteLevelTimeMax: 3,
                // the guild gifts' one-key take
                vipNormalGuildGiftOK: true,
                vipRareGuildGiftOK: true,
                // the time left that a timed action may be finished free (the forge's free button shows for the last half of a forging)
                vipFreeSpeedUpTime: StandInHeroes.FORGE_SEC / 2);
            VectorOffset rows = Vip.CreateSortedVectorOfVip(b, new[] { vip0 });
            VipRefData.FinishVipRefDataBuffer(b, VipRefData.CreateVipRefData(b, rows));
            return b.SizedByteArray();
        }

        // ---- The battle of two small armies: the tutorial battle (GuideBattleStage) joins
        // General.TutorialAllyTeam (team 1) against General.TutorialEnemyTeam (team 2). Each team is
        // one archer general (monsters 101 and 201 on actors 1001 and 1002, each leading the army
        // actor 3001). Both use the attack skill 10001: an arrow (bullet 1) whose effect 1 deals
        // physical damage and may put the armour-break debuff (buff 1) on the target. AI 1
        // (Refdata/AI/ai_1.txt) makes a general attack its target. Sfx 1-4 are the effects these
        // rows name. ----
        private const int ALLY_TEAM = 1, ENEMY_TEAM = 2;
        private const int ALLY_MONSTER = 101, ENEMY_MONSTER = 201;
        private const int ALLY_GENERAL = 1001, ENEMY_GENERAL = 1002, ARMY = 3001;
        /// <summary> what a soldier of the army carries (a team's load when it gathers on the map) </summary>
        private const float SOLDIER_WEIGHT = 100;
        private const int ATTACK_SKILL = 10001, ARROW = 1, ARROW_EFFECT = 1, ARMOUR_BREAK = 1, AI = 1;
        private const int SFX_SKILL_FLASH = 1, SFX_ARROW = 2, SFX_ARROW_HIT = 3, SFX_ARMOUR_BREAK = 4;

        private static byte[] _general()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(4096);
            List<Action<FlatBufferBuilder>> adds = _g_generalFields.ConvertAll(f => f(b));
            General.StartGeneral(b);
            General.AddTutorialAllyTeam(b, ALLY_TEAM);
            General.AddTutorialEnemyTeam(b, ENEMY_TEAM);
            General.AddDungeonBattleTime(b, 90);
            General.AddHeroAngerMaxValue(b, 1000);
            General.AddAddAngerByHPPercent(b, 10);
            General.AddAddAngerByHPPercentValue(b, 100);
            General.AddWoundedSoldiersPercent(b, 0.5f);
            General.AddForceSlopeParameter(b, 1f);
            General.AddForceDisplacementParameter(b, 0f);
            General.AddForceIndexParameter(b, 1f);
            General.AddAttackCorrectionParameter(b, 1500f);
            General.AddDefenceCorrectionParameter(b, 1500f);
            General.AddDamageCorrectionParameter(b, 1f);
            General.AddRestraintReductionCoefficient(b, 1.2f);
            General.AddHeroSkilllFlashSfx(b, SFX_SKILL_FLASH);
            General.AddSkillShieldSfx(b, SFX_SKILL_FLASH);
            General.AddPurifySfx(b, SFX_SKILL_FLASH);
            General.AddDispelSfx(b, SFX_SKILL_FLASH);
            // the main city: the bubble of an idle building
            General.AddBuildingIdleSfx(b, StructGuildFlag.CreateStructGuildFlag(b, 6000, 1));
            foreach (Action<FlatBufferBuilder> add in adds)
                add(b);
            Offset<General> general = General.EndGeneral(b);
            VectorOffset rows = GeneralRefData.CreateGeneralsVector(b, new[] { general });
            GeneralRefData.FinishGeneralRefDataBuffer(b, GeneralRefData.CreateGeneralRefData(b, rows));
            return b.SizedByteArray();
        }

        private static void _monsterTeam()
        {
            _addRows(b => new[] {
                MonsterTeam.CreateMonsterTeam(b, id: ALLY_TEAM, monsterIdOffset: MonsterTeam.CreateMonsterIdVector(b, new[] { ALLY_MONSTER })),
                MonsterTeam.CreateMonsterTeam(b, id: ENEMY_TEAM, monsterIdOffset: MonsterTeam.CreateMonsterIdVector(b, new[] { ENEMY_MONSTER })) });
        }

        // ten soldiers of 100 hp each: 1000 hp; the enemy general is a little weaker
        private static Offset<Monster> _monster(FlatBufferBuilder _b, int _id, int _actorId, int _troops, int _heroPhyAtk)
        {
            return Monster.CreateMonster(_b, id: _id, actorId: _actorId, level: 1, troops: _troops, armyActorId: ARMY,
                moveSpeed: 1f, atkSpeed: 1f, strength: 10, intellect: 10, physique: 10,
                heroPhyAtk: _heroPhyAtk, heroMagAtk: 50, heroPhyDef: 80, heroMagDef: 80,
                dodgeValue: 500, critValue: 1000, percisionValue: 500, critDamagePer: 15000f,
                soldierPhyAtk: 20, soldierPhyDef: 10, soldierMagAtk: 10, soldierMagDef: 10, soldierHp: 100);
        }

        private static void _monsterRows()
        {
            _addRows(b => new[] { _monster(b, ALLY_MONSTER, ALLY_GENERAL, 10, 120), _monster(b, ENEMY_MONSTER, ENEMY_GENERAL, 8, 100) });
        }

        private static Offset<Actor> _actor(FlatBufferBuilder _b, int _id, string _name, EnumActorType _type, int _armyNum)
        {
            StringOffset name = _b.CreateString(_name);
            VectorOffset targets = Actor.CreateAttackActorTypeVector(_b, new[] { EnumActorType.HERO, EnumActorType.NORMAL });
            Actor.StartActor(_b);
            Actor.AddId(_b, _id);
            Actor.AddName(_b, name);
            Actor.AddIcon(_b, StructCommonResource.CreateStructCommonResource(_b, _id, 1));
            Actor.AddArmyKindtype(_b, EnumArmyKindType.Archer);
            Actor.AddActorType(_b, _type);
            // a hero's quality keys its stars (HeroStar); its soldiers are the army's (ArmyType, an Actor key: the card details name them);
            // its camp, whose text the card details show
            if (_type == EnumActorType.HERO)
            {
                Actor.AddHeroQuality(_b, HERO_QUALITY);
                Actor.AddActorCampType(_b, EnumActorCampType.History);
                Actor.AddArmyType(_b, ARMY);
            }
            Actor.AddHeroAttackType(_b, EnumHeroAttackType.Ranged);
            Actor.AddArmyNum(_b, _armyNum);
            Actor.AddAttackInterval(_b, 1.5f);
            Actor.AddBulletOffset(_b, StructBulletPos.CreateStructBulletPos(_b, 0f, 1.5f, 0.5f));
            Actor.AddHitOffset(_b, StructBulletPos.CreateStructBulletPos(_b, 0f, 1f, 0f));
            Actor.AddRadius(_b, 100);
            // heroes are 3D models (their victory walk turns the 3D model), the soldiers 2D
            Actor.AddModelType(_b, _type == EnumActorType.HERO ? EnumHeroModelType.MODEL_3D : EnumHeroModelType.MODEL_2D);
            Actor.AddCenterHeight(_b, 1f);
            Actor.AddHeadHeight(_b, 2f);
            Actor.AddAttackActorType(_b, targets);
            // shown in windows (the barracks' soldier) as a UI model: the exhibition's parent is the window's part
            Actor.AddNewModel(_b, 1);
            return Actor.EndActor(_b);
        }

        private static void _actorRows()
        {
            _addRows(b => new[] {
                _actor(b, ALLY_GENERAL, "Archer Captain", EnumActorType.HERO, 0),
                _actor(b, ENEMY_GENERAL, "Bandit Archer", EnumActorType.HERO, 0),
                _actor(b, ARMY, "Archers", EnumActorType.NORMAL, 10) });
        }

        // a hero's active skill by star level (index 0 the monster's, none; a hero's stars 1 to 5 the attack skill)
        private static Offset<ActorLvl> _actorLvl(FlatBufferBuilder _b, int _id, int _stars = 0, float _weight = 0)
        {
            int[] skills = new int[_stars + 1];
            for (int i = 1; i <= _stars; i++)
                skills[i] = ATTACK_SKILL;
            VectorOffset active = ActorLvl.CreateActiveSkillIdVector(_b, skills);
            ActorLvl.StartActorLvl(_b);
            ActorLvl.AddId(_b, _id);
            ActorLvl.AddModel(_b, StructCommonResource.CreateStructCommonResource(_b, _id, 1));
            ActorLvl.AddModelScale(_b, 10000f);
            ActorLvl.AddActiveSkillId(_b, active);
            ActorLvl.AddAttackSkillId(_b, ATTACK_SKILL);
            ActorLvl.AddAiId(_b, AI);
            ActorLvl.AddDefenceAiId(_b, AI);
            ActorLvl.AddLevel(_b, 1);
            ActorLvl.AddTroops(_b, StandInHeroes.troops(_id));
            ActorLvl.AddSoldierHp(_b, 100);
            ActorLvl.AddSoldierWeight(_b, _weight);
            // each level up adds attack and defence, which a hero's power weighs
            ActorLvl.AddHeroGrowPhyAtk(_b, LEVEL_GROWTH);
            ActorLvl.AddHeroGrowPhyDef(_b, LEVEL_GROWTH);
            return ActorLvl.EndActorLvl(_b);
        }

        private static void _actorLvlRows()
        {
            _addRows(b => new[] { _actorLvl(b, ALLY_GENERAL, 5), _actorLvl(b, ENEMY_GENERAL, 5), _actorLvl(b, ARMY, 0, SOLDIER_WEIGHT) });
        }

        private static void _soliderDoc()
        {
            _addRows(b => new[] { SoliderDoc.CreateSoliderDoc(b, id: ARMY, forbornOffset: SoliderDoc.CreateForbornVector(b, new[] { EnumArmyKindType.Wing }),
                hpStar: 1, atkStar: 1, phyDefStar: 1, magDefStar: 1,
                // trained in the barracks and healed in the hospital (the army part's rows), each soldier for grain
                barracksType: EnumBarracksType.Barracks, cruitCostOffset: _grainCost(b), cureCostOffset: _grainCost(b), productPram: 1, recruitSpeed: 1f, cureSpeed: 1f, score: 10) });
        }

        // the shot takes 800 ms, the arrow leaves at 300 ms and flies 15 units a second; its text by level, as a hero's skill detail lists it, and
        // its description, as the hero's skill tab and preview show it
        private static void _skillLevel()
        {
            _addRows(b => new[] { SkillLevel.CreateSkillLevel(b, id: ATTACK_SKILL, nameOffset: b.CreateString("Volley"), level: 1, actionTime: 800f,
                iconOffset: _resource(b), descOffset: b.CreateString("Shoots arrows at one enemy"), growthDescOffset: b.CreateString("A volley of arrows"),
                castDistance: 600f, actionNameOffset: b.CreateString("attack")) });
        }

        private static byte[] _skillActiveEffectGroup()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(256);
            VectorOffset rows = SkillActiveEffectGroup.CreateSortedVectorOfSkillActiveEffectGroup(b, new[] {
                SkillActiveEffectGroup.CreateSkillActiveEffectGroup(b, id: ATTACK_SKILL, level: 1, group_id: ATTACK_SKILL,
                    trigger_time: 300, chance: 10000) });
            SkillActiveEffectGroupRefData.FinishSkillActiveEffectGroupRefDataBuffer(b,
                SkillActiveEffectGroupRefData.CreateSkillActiveEffectGroupRefData(b, rows));
            return b.SizedByteArray();
        }

        // the skill's effects ride on its arrow, so its own effect list is empty
        private static byte[] _skillActiveEffect()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(256);
            VectorOffset rows = SkillActiveEffect.CreateSortedVectorOfSkillActiveEffect(b, new[] {
                SkillActiveEffect.CreateSkillActiveEffect(b, id: ATTACK_SKILL, bulletId: ARROW) });
            SkillActiveEffectRefData.FinishSkillActiveEffectRefDataBuffer(b, SkillActiveEffectRefData.CreateSkillActiveEffectRefData(b, rows));
            return b.SizedByteArray();
        }

        private static byte[] _bullet()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(256);
            VectorOffset effects = Bullet.CreateActiveEffectListVector(b, new[] { ARROW_EFFECT });
            VectorOffset sfx = Bullet.CreateSfxIdVector(b, new[] { SFX_ARROW });
            VectorOffset rows = Bullet.CreateSortedVectorOfBullet(b, new[] {
                Bullet.CreateBullet(b, id: ARROW, activeEffectListOffset: effects, bulletLength: 50, speed: 1500f,
                    activeEffectDelayTime: 300f, sfxIdOffset: sfx, bulletType: EnumBulletType.LINE, hitSfxId: SFX_ARROW_HIT) });
            BulletRefData.FinishBulletRefDataBuffer(b, BulletRefData.CreateBulletRefData(b, rows));
            return b.SizedByteArray();
        }

        // one target: 100 + the attack's physical damage; then a 30% chance of 3 s of armour break
        private static byte[] _effect()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(256);
            StringOffset info = b.CreateString("DMG:TAR:PHYS:100:10000:0;ADD_BUF:TAR:" + ARMOUR_BREAK + ":3");
            VectorOffset chance = Effect.CreateEffectTriggerProbabilityVector(b, new[] { 10000, 3000 });
            VectorOffset rows = Effect.CreateSortedVectorOfEffect(b, new[] {
                Effect.CreateEffect(b, id: ARROW_EFFECT, effectInfoListOffset: info, effectTargetCount: 1,
                    rangePos: EnumRangePos.TAR, useDodge: true, useCrit: true, effectTriggerProbabilityOffset: chance,
                    rangeType: (int)EnumRangeType.SINGLE) });
            EffectRefData.FinishEffectRefDataBuffer(b, EffectRefData.CreateEffectRefData(b, rows));
            return b.SizedByteArray();
        }

        // armour break: physical damage taken is 20% less reduced
        private static byte[] _buff()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(256);
            Buff.StartPropertyVector(b, 1);
            StructAttributeType.CreateStructAttributeType(b, EnumAttribute.physDmgReduction, -2000f);
            VectorOffset property = b.EndVector();
            VectorOffset rows = Buff.CreateSortedVectorOfBuff(b, new[] {
                Buff.CreateBuff(b, id: ARMOUR_BREAK, propertyOffset: property, buffAdditionType: EnumBuffAdditionType.DEBUFF,
                    sfxId: SFX_ARMOUR_BREAK, groupLevel: 1, buffSuperpositionRule: EnumBuffSuperpositionRule.Refresh) });
            BuffRefData.FinishBuffRefDataBuffer(b, BuffRefData.CreateBuffRefData(b, rows));
            return b.SizedByteArray();
        }

        // the effect's resource (SfxIndex, the struct the view loads it by) is written inline, in the table
        private static Offset<Sfx> _sfx(FlatBufferBuilder _b, int _id, int _duration, EnumPlayPos _pos)
        {
            Sfx.StartSfx(_b);
            Sfx.AddSfxIndex(_b, StructCommonResource.CreateStructCommonResource(_b, 50000, _id));
            Sfx.AddId(_b, _id);
            Sfx.AddDuration(_b, _duration);
            Sfx.AddSfxType(_b, EnumHeroModelType.MODEL_2D);
            Sfx.AddMainId(_b, 50000);
            Sfx.AddSubId(_b, _id);
            Sfx.AddMaxCacheCount(_b, 4);
            Sfx.AddMinCacheCount(_b, 1);
            Sfx.AddPlayPos(_b, _pos);
            return Sfx.EndSfx(_b);
        }

        private static void _sfxRows()
        {
            _addRows(b => new[] {
                _sfx(b, SFX_SKILL_FLASH, 500, EnumPlayPos.CENTER), _sfx(b, SFX_ARROW, 0, EnumPlayPos.CENTER),
                _sfx(b, SFX_ARROW_HIT, 300, EnumPlayPos.CENTER), _sfx(b, SFX_ARMOUR_BREAK, 3000, EnumPlayPos.HEAD) });
        }

        // the formation a general's soldiers are placed in when the battle has a view, keyed by the army
        // size (ArmyNum 10): two rows of five behind the general (the defender's side mirrors it)
        private static byte[] _gridInfo()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(256);
            SLGGame.RefData.GridInfo.StartXyInfoListVector(b, 10);
            for (int i = 9; i >= 0; i--)
                StructXYInfoList.CreateStructXYInfoList(b, (i % 5 - 2) * 2, -2 - i / 5 * 2);
            VectorOffset xy = b.EndVector();
            VectorOffset rows = SLGGame.RefData.GridInfo.CreateSortedVectorOfGridInfo(b, new[] { SLGGame.RefData.GridInfo.CreateGridInfo(b, id: 10, xyInfoListOffset: xy) });
            GridInfoRefData.FinishGridInfoRefDataBuffer(b, GridInfoRefData.CreateGridInfoRefData(b, rows));
            return b.SizedByteArray();
        }

        // the sounds the battle tutorial names: its background music 10003 and the battle's victory sound
        // 20129, and the altar draw's card sound 20013; each one clip of the audio bundle audio/audio_1 (audio_1_<id>)
        private static void _audio()
        {
            _addRows(b =>
            {
                int[] ids = { 10003, 20013, 20129 };
                Offset<Audio>[] rows = new Offset<Audio>[ids.Length];
                for (int i = 0; i < ids.Length; i++)
                {
                    Audio.StartAudioIndexVector(b, 1);
                    StructCommonResource.CreateStructCommonResource(b, 1, ids[i]);
                    rows[i] = Audio.CreateAudio(b, id: ids[i], audioIndexOffset: b.EndVector());
                }
                return rows;
            });
        }

        // the battle tutorial's first step, shown on its own screen (stage, UI scene and view TUTORIAL) with no
        // condition: its window Win_Tutorial_1 of the guide bundle ui/ui_guide
        private static void _tutorial()
        {
            _addRows(b => new[] { Tutorial.CreateTutorial(b, id: 1, conditionGroupObjOffset: b.CreateString(string.Empty),
                tutorialInfoOffset: b.CreateString("ui/ui_guide.unity3d:Win_Tutorial_1"),
                endNodeIdOffset: b.CreateString("TUTORIAL:TUTORIAL:TUTORIAL")) });
        }

        // a dialogue and an optional tutorial fire once their condition holds (an empty or unread condition always
        // holds): these first rows wait for a level-99 lord, so neither breaks into the start
        private const string LORD_LEVEL_99 = "PLAYER_LEVEL:99:99";

        private static byte[] _triggerDialogueDoc()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(256);
            Offset<TriggerDialogueDoc> first = TriggerDialogueDoc.CreateTriggerDialogueDoc(b, id: 1, conditionGroupObjOffset: b.CreateString(LORD_LEVEL_99), talkId: 1);
            TriggerDialogueDocRefData.FinishTriggerDialogueDocRefDataBuffer(b, TriggerDialogueDocRefData.CreateTriggerDialogueDocRefData(b,
                TriggerDialogueDoc.CreateSortedVectorOfTriggerDialogueDoc(b, new[] { first })));
            return b.SizedByteArray();
        }

        private static byte[] _optionalTutorial()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(256);
            Offset<OptionalTutorial> first = OptionalTutorial.CreateOptionalTutorial(b, id: 1, conditionGroupObjOffset: b.CreateString(LORD_LEVEL_99),
                pathOffset: b.CreateString("ui/ui_guide.unity3d:Win_Tutorial_1"), triggerNodeOffset: b.CreateString("TUTORIAL:TUTORIAL:TUTORIAL"));
            OptionalTutorialRefData.FinishOptionalTutorialRefDataBuffer(b, OptionalTutorialRefData.CreateOptionalTutorialRefData(b,
                OptionalTutorial.CreateSortedVectorOfOptionalTutorial(b, new[] { first })));
            return b.SizedByteArray();
        }

        // the battle view's number fonts: sprite name -> glyph index, ids 1..n
        private static byte[] _artFont()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(256);
            string[] names = { "miss_logo", "immune_logo" };
            Offset<ArtFont>[] fonts = new Offset<ArtFont>[names.Length];
            for (int i = 0; i < names.Length; i++)
                fonts[i] = ArtFont.CreateArtFont(b, ID: i + 1, desOffset: b.CreateString(names[i]), Index: i);
            VectorOffset rows = ArtFont.CreateSortedVectorOfArtFont(b, fonts);
            ArtFontRefData.FinishArtFontRefDataBuffer(b, ArtFontRefData.CreateArtFontRefData(b, rows));
            return b.SizedByteArray();
        }

        // keyed by the setting's language (EWCGLanguage.en_US)
        private static byte[] _guildLanguageIndex()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(256);
            VectorOffset rows = GuildLanguageIndex.CreateSortedVectorOfGuildLanguageIndex(b, new[] {
                GuildLanguageIndex.CreateGuildLanguageIndex(b, id: (int)EWCGLanguage.en_US, audioFirstId: 0,
                    guildLanguageOffset: b.CreateString("en_US")),
                // SettingMgr's language before any is chosen (zh_CN): the battle view keys this table by it
                GuildLanguageIndex.CreateGuildLanguageIndex(b, id: (int)EWCGLanguage.zh_CN, audioFirstId: 0,
                    guildLanguageOffset: b.CreateString("zh_CN")) });
            GuildLanguageIndexRefData.FinishGuildLanguageIndexRefDataBuffer(b, GuildLanguageIndexRefData.CreateGuildLanguageIndexRefData(b, rows));
            return b.SizedByteArray();
        }
    }
}
