/*
 * Gathers the plain enums and one struct that game-side code uses to tag UI tabs, building and
 * city states, guild results, chat, heroes and actor properties. Most enums are numbered
 * implicitly from 0 in declaration order, so inserting or reordering a member shifts every later
 * value and changes what any stored or compared integer means. A few, such as ActorPropertyType
 * and CounterTypeEnum, pin explicit numbers with gaps, and ESLGLayer runs one member per index
 * from 0 to 31.
 */
namespace SLGGame
{
    public enum AcceleratedConstruction
    {
        Building = 0,
        Science,
        Skill,
        Apparatus,
    }

    public enum ActivationStatus
    {
        NotActivated = 0,
        BeActiviated,
        Activiated,
    }

    /// <summary>
    /// Success is 0, so a zero-initialized result reads as Success; the other members count up from
    /// 1.
    /// </summary>
    public enum ActivityRes
    {
        Success = 0,
        ActivityActivation,
        ActivityEnd,
        ActivityClose,
        ActivityItemNotEnough,
    }

    public enum Actor2DAnimState
    {
        None = 0,
        Idle,
        move,
        attack,
        death,
    }

    public enum ActorExhibitionType
    {
        None = 0,
        Model,
        ActorUI,
        Tutorial,
    }

    /// <summary>
    /// Values are explicit: 16, 17, 33 and 40 to 49 are unassigned, so Enum.IsDefined returns false
    /// for them, and a loop from 1 to EndFlag meets unnamed values.
    /// </summary>
    public enum ActorPropertyType
    {
        None = 0,
        Strength = 1,
        Intelligence = 2,
        Physique = 3,
        Politics = 4,
        Charm = 5,
        Troops = 6,
        PhyAtk = 7,
        MagAtk = 8,
        PhyDef = 9,
        MagDef = 10,
        HP = 11,
        Anger = 12,
        MoveSpeed = 13,
        AtkSpeed = 14,
        AtkRange = 15,
        DodgeValue = 18,
        CritValue = 19,
        PercisionValue = 20,
        CritResistValue = 21,
        CritDamagePer = 22,
        PhysDmgBounus = 23,
        PhysDmgReduction = 24,
        MagicDmgBounus = 25,
        MagicDmgReduction = 26,
        NormalAtkDmgBounus = 27,
        NormalAtkDmgReduction = 28,
        SkillDmgBounus = 29,
        SkillDmgReduction = 30,
        FinalDmgBounus = 31,
        FinalDmgReduction = 32,
        SoldierHp = 34,
        SoldierPhyAtk = 35,
        SoldierMagAtk = 36,
        SoldierPhyDef = 37,
        SoldierMagDef = 38,
        SoldierWeight = 39,
        GrowHP = 50,
        GrowPhyAtk = 51,
        GrowMagAtk = 52,
        GrowPhyDef = 53,
        GrowMagDef = 54,
        /// <summary>
        /// EndFlag is the largest value, one past GrowMagDef at 54.
        /// </summary>
        EndFlag = 55,
    }

    public enum AdvanceSelect
    {
        March = 0,
        City,
    }

    public enum ArmyBuildingState
    {
        None = 0,
        Recruit,
        Cure,
    }

    public enum ArtifactViewType
    {
        None = 0,
        Force,
        Upgrade,
    }

    public enum BattleEffectType
    {
        Low = 0,
        Middle,
        High,
    }

    public enum BattleFightType
    {
        Customs = 0,
        Seignior,
    }

    public enum BookmarksType
    {
        Common = 0,
        Friend,
        Enemy,
        All,
    }

    public enum BuffValueType
    {
        None = 0,
        FixedValue,
        Percent,
        ProspMaxBuff,
        ProspDebuff,
    }

    public enum BuildingBehavior
    {
        None = 0,
        Recruit,
        CureSoliders,
        ResourceReserves,
    }

    public enum BuildingBubbleType
    {
        None = 0,
        ResourceCollect,
        ArmyIdle,
        ArmyRecruitOrCure,
        ApparatusIdle,
        ApparatusFree,
        ApparatusUpgrade,
        ScienceIdle,
        ScienceFree,
        ScienceResearch,
        PetSchoolIdle,
        PetSchoolFree,
        PetSchoolResearch,
    }

    public enum BuildingPropertyType
    {
        None = 0,
        DefaultBuilding,
        BuildingResource,
        BuildingSoldier,
        BuildingWarehouse,
        BuildingScience,
        BuildingCityWall,
        BuildingInsightEye,
    }

    public enum BuildingUnlockType
    {
        MainCityLevel = 0,
        UnlockGround,
    }

    /// <summary>
    /// As a struct, passing or storing a ChapterStruct copies both fields; a default one has
    /// chapterId 0 and the zero value of adventureType.
    /// </summary>
    public struct ChapterStruct
    {
        public int chapterId;
        public RefData.EnumDungeonsType adventureType;
    }

    public enum ChatChannel
    {
        None = 0,
        World,
        Guild,
        System,
        GuildRecruit,
    }

    public enum ChatClickType
    {
        None = 0,
        Coordinate,
        DreamCompetition,
        Report,
        GuildRecruit,
    }

    public enum ChatType
    {
        Text = 0,
        Emoji,
        Coordinate,
        GuildInfo,
        WarReport,
    }

    /// <summary>
    /// Zero is the success member, so default(CheckNameResEnum) reads as success; each failure kind
    /// counts up from 1 in declaration order.
    /// </summary>
    public enum CheckNameResEnum
    {
        Sussess = 0,
        NameLengthShort,
        NameLengthLong,
        NameWrongFormat,
        NameSensitive,
        InsufficientDiamonds,
        NameExist,
        NameError,
    }

    public enum CityBuildingMapType
    {
        None = 0,
        NoFix,
        Tree1,
        Tree2,
        Tree3,
        Stone,
    }

    public enum CityBuildingState
    {
        None = 0,
        Create,
        ReadyMove,
        Move,
        Fix,
        FixOk,
        Cancle,
    }

    /// <summary>
    /// None is 0, so the seventeen building kinds take 1 (Castle) through 17 (Froge).
    /// </summary>
    public enum CityBuildingType
    {
        None = 0,
        Castle,
        CityWall,
        Warehouse,
        GoldMine,
        Sawmill,
        Quarry,
        Smelt,
        Farm,
        Institute,
        Barracks,
        Hospital,
        StrengthenAltar,
        RecycleBin,
        Mintage,
        PetSchool,
        Altar,
        Froge,
    }

    /// <summary>
    /// Shield is 0, so a default-initialized state reads as Shield rather than as an explicit none.
    /// </summary>
    public enum CityHegemonyState
    {
        Shield = 0,
        Opening,
        Scramble,
        Truce,
    }

    public enum CityMapUnlockState
    {
        None = 0,
        Fog,
        Boss,
        Unlock,
    }

    /// <summary>
    /// Explicit sparse values (1 to 4, 24, 32) keep each name's number fixed whatever the member
    /// order; casting an in-between integer such as 5 gives an unnamed value.
    /// </summary>
    public enum CounterTypeEnum
    {
        NONE = 0,
        BldgQueue = 1,
        ScienceQueue = 2,
        FetchedEliteLevelId = 3,
        FetchedLevelId = 4,
        WorldCityVisitBuff = 24,
        Arean1challengedNewRecord = 32,
    }

    public enum CreateNameType
    {
        RoleName = 0,
        GuildName,
        GuildCode,
    }

    public enum DailyRefreshValueType
    {
        EliteChallengeTimes = 0,
        GuildDonate,
        Arena1TodayFight,
        Arena1TodayBuyReset,
        WorldCityVisit,
    }

    /// <summary>
    /// Once is 0 and Ten is 1, so the values are indexes, not draw counts.
    /// </summary>
    public enum DrawTimesType
    {
        Once = 0,
        Ten,
    }

    public enum EArmsType
    {
        Apparatus = 0,
        Science,
        Astrology,
    }

    /// <summary>
    /// BIRTH, SKILL and VICTORY make this list longer than BattleActorState; by integer, IDLE is 6
    /// here and 4 there.
    /// </summary>
    public enum ESLGActorState
    {
        NONE = 0,
        BIRTH,
        ATTACK,
        SKILL,
        MOVE,
        RUN,
        IDLE,
        CONTROL,
        DYING,
        DEATH,
        VICTORY,
    }

    /// <summary>
    /// NONE is 0 and the eight directions take 1 to 8, each member a 45-degree step from the one
    /// before, so on wrapping DOWN_LEFT (8) neighbours DOWN (1).
    /// </summary>
    public enum ESLGAnimDirection
    {
        NONE = 0,
        DOWN,
        DOWN_RIGHT,
        RIGHT,
        UP_RIGHT,
        UP,
        UP_LEFT,
        LEFT,
        DOWN_LEFT,
    }

    /// <summary>
    /// There are exactly 32 members, numbered 0 to 31 implicitly; each LAYER_n name matches its own
    /// value, which lets a reader check the numbering at a glance (GAME_ACTOR sits at 13).
    /// </summary>
    public enum ESLGLayer
    {
        DEFAULT = 0,
        TRANSPARENT_FX,
        IGNORE_RAYCAST,
        LAYER_3,
        WATER,
        UI,
        LAYER_6,
        LAYER_7,
        CityGround,
        Ground,
        GO_TRIGGER,
        GAME_UNIT,
        GAME_UNIT_SHADOW,
        GAME_ACTOR,
        GAME_SCENE,
        Building,
        LAYER_16,
        LAYER_17,
        LAYER_18,
        LAYER_19,
        GAME_IGNORE_LAYER,
        LAYER_21,
        LAYER_22,
        LAYER_23,
        LAYER_24,
        CAST_SKILL_CAMERA,
        LAYER_26,
        LAYER_27,
        LAYER_28,
        LAYER_29,
        GAME_FIELD_OF_VIEW,
        LAYER_31,
    }

    public enum EWCGNoticeContentType
    {
        TEXT = 0,
        IMAGE,
    }

    public enum EffectParseType
    {
        None = 0,
        HeroSkill,
        BulletActiveEffect,
        BulletRangeEffect,
    }

    public enum EquipUsageType
    {
        None = 0,
        HeroEquip,
        ArtifactForge,
        ArtifactUpgrade,
    }

    public enum GoalsStatus
    {
        Close = 0,
        Open,
        Received,
    }

    public enum GuildApplyMode
    {
        Free = 0,
        Apply,
    }

    public enum GuildApplyState
    {
        Apply = 0,
        Applyed,
        Join,
    }

    public enum GuildCheckState
    {
        HaveGuild = 0,
        Free,
        Invited,
        CancelApply,
        Apply,
    }

    public enum GuildDonateType
    {
        None = 0,
        Normal,
        Advanced,
    }

    public enum GuildGiftEnum
    {
        None = 0,
        Normal,
        Rare,
    }

    public enum GuildGiftState
    {
        Reach = 0,
        Recieved,
    }

    /// <summary>
    /// President is 0 and Member is 4; an uninitialized GuildJob reads as President, and any
    /// ordering by integer puts President first.
    /// </summary>
    public enum GuildJob
    {
        President = 0,
        VicePresident,
        Guardian,
        Elite,
        Member,
    }

    public enum GuildMemberSortType
    {
        GuildJob = 0,
        CastleLevel,
        HistroyContribution,
        TodayContribution,
        RecentlyLogin,
        PlayerLevel,
        MilitaryRank,
        Merit,
        Strength,
        PeakForce,
    }

    /// <summary>
    /// Zero is the success member, and the 27 failure kinds follow from 1 to 27 in declaration
    /// order, so adding one at the end keeps the existing numbers.
    /// </summary>
    public enum GuildResEnum
    {
        Sussess = 0,
        NoFoundPlayerGuild,
        PermissionDenied,
        JoinedGuild,
        RepeatGuildName,
        RepeatGuildCode,
        InviteExpire,
        InvalidGuildName,
        InvalidGuildCode,
        NoEnoughDiamond,
        ApplyedGuild,
        NotApplying,
        NoFoundGuild,
        Invalid,
        GuildInfoUpdate,
        GuildJobMax,
        GuildMemberMax,
        NoFoundCity,
        NoEnoughProsperity,
        QuitGuildPunishment,
        GuildDonateLimit,
        NoEnoughItem,
        NoFoundRefData,
        AbandonGuildCityLimit,
        AbandonGuildCityNumberLimit,
        GuildApplyLimit,
        GuildAppliedLimit,
        GuildInviteFailByLevel,
    }

    public enum GuildTogType
    {
        GuildInfo = 0,
        GuildMember,
        GuildCity,
        GuildApply,
    }

    /// <summary>
    /// Because None is 0, each member's value equals its fate count: OneFate is 1 and FourFate is
    /// 4.
    /// </summary>
    public enum HeroFateNumType
    {
        None = 0,
        OneFate,
        TwoFate,
        ThreeFate,
        FourFate,
    }

    public enum HeroInfoTogType
    {
        Rune = 0,
        Skill,
        UpgradeStar,
        Equipment,
        Artifact,
        Fate,
    }

    public enum HeroListTabType
    {
        None = 0,
        All,
        History,
        Myth,
        Fantasy,
        Chaos,
        Hero,
        Chip,
        Resonance,
    }

    public enum HeroSelectType
    {
        None = 0,
        SetJob,
        TeamAdvance,
        OtherTeam,
    }

    public enum HeroSortType
    {
        None = 0,
        Level,
        Arm,
        Quality,
    }

    public enum HeroStateSortType
    {
        ALL = 0,
        Battle,
    }

    public enum HeroType
    {
        None = 0,
        PhyAtkStyle,
        MagAtkStyle,
        PhyDefStyle,
        MagDefStyle,
    }

    /// <summary>
    /// KingAnnouncement_1 to _3 take the values 4, 5 and 6, so the suffix is not the value.
    /// </summary>
    public enum HorseRaceLampType
    {
        Announcement = 0,
        DrawCard,
        AttactCity,
        ActorStarUp,
        KingAnnouncement_1,
        KingAnnouncement_2,
        KingAnnouncement_3,
        WorldCityAttack,
        MonsterMiss,
        MonsterMissing,
        CityArenaOpen,
        CityFightStart,
        GuildPlayerOnAtk,
        GuildCityOnAtk,
    }

    /// <summary>
    /// None is 0, and Invade and SpiedOn take 1 and 2.
    /// </summary>
    public enum InvadeType
    {
        None = 0,
        Invade,
        SpiedOn,
    }
}
