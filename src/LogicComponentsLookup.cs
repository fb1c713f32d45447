/// <summary>
/// Maps every component of the Logic context to a fixed integer index and keeps two parallel
/// tables, componentNames and componentTypes, whose entries at each index describe that same
/// component. Entities store components by these indices, so a constant, its name string and its
/// type must sit at the same position in all three places. Indices 0 to 39 hold listener
/// components, 40 to 122 hold SLGBattle components, and 123 to 127 hold five more listener
/// components. TotalComponents gives the size of this index space and equals the length of both
/// arrays.
/// </summary>
public static class LogicComponentsLookup {

    /// <summary>
    /// Index 0 opens the first listener block, which runs to 39 in alphabetical order of names. A
    /// listener and the component it watches have no fixed index distance: ActorDeadListener is 0
    /// and ActorDead is 40, a gap of 40, but ActorStateListener is 4 and ActorState is 48, a gap of
    /// 44. Code must therefore use each constant by name and never derive one index from another by
    /// arithmetic.
    /// </summary>
    public const int ActorDeadListener = 0;
    public const int ActorHierarchyListener = 1;
    public const int ActorHpListener = 2;
    public const int ActorSpListener = 3;
    public const int ActorStateListener = 4;
    public const int AddHeroStatusListener = 5;
    public const int AngerSkillChgListener = 6;
    public const int AttackerGSSwitchListener = 7;
    public const int BattleGroundStateListener = 8;
    public const int BattleProcesListener = 9;
    public const int BattleStateListener = 10;
    public const int BuffAddNoticeListener = 11;
    public const int BuffDisappearNoticeListener = 12;
    public const int BuffManageListener = 13;
    /// <summary>
    /// CityWallRemovedListener has no entry named CityWallRemoved in this table; the nearest
    /// related component is CityWall at 68.
    /// </summary>
    public const int CityWallRemovedListener = 14;
    public const int DefenderGSSwitchListener = 15;
    public const int DelaySkillEffectListener = 16;
    public const int DirectionListener = 17;
    public const int DodgeNoticeListener = 18;
    public const int DotChgListener = 19;
    public const int EnemySkillStateListener = 20;
    public const int HealListener = 21;
    public const int HeroSkillStateListener = 22;
    public const int ImmuneNoticeListener = 23;
    public const int InformationListener = 24;
    public const int MoveCompleteListener = 25;
    public const int MoveTargetListener = 26;
    public const int PlayerSkillAttackShowNoticeListener = 27;
    public const int PlayerSkillDefenceShowNoticeListener = 28;
    public const int PlayerSkillExhibitionListener = 29;
    public const int PlayerSkillListener = 30;
    public const int PlayerSkillStateListener = 31;
    public const int PositionListener = 32;
    public const int PrepareStateListener = 33;
    public const int RecordRealNumberListener = 34;
    public const int ShieldChgListener = 35;
    public const int ShieldManageListener = 36;
    public const int SkillEffectListener = 37;
    public const int SkillListener = 38;
    public const int SkillReleaseSwitchListener = 39;
    /// <summary>
    /// Index 40 starts the SLGBattle block, which runs to Wound at 122, giving 83 entries (122 - 40
    /// + 1). Its order matches a case-insensitive alphabetical order of the full type names rather
    /// than the short names. For example, MoveComplete (91) comes before Move (92) because
    /// MoveCompleteComponent sorts before MoveComponent.
    /// </summary>
    public const int ActorDead = 40;
    public const int ActorHierarchy = 41;
    /// <summary>
    /// ActorHp (42) maps to the type SLGBattle.ActorHp, which has no Component suffix; ActorSp (47)
    /// and SkillInfo (113) follow the same pattern. A type therefore cannot be built from a name by
    /// appending Component; componentTypes is the only mapping.
    /// </summary>
    public const int ActorHp = 42;
    public const int ActorInstance = 43;
    public const int ActorMark = 44;
    public const int ActorOnPlaceMark = 45;
    public const int ActorRangeType = 46;
    public const int ActorSp = 47;
    public const int ActorState = 48;
    public const int ActorType = 49;
    public const int AddHeroStatus = 50;
    public const int AI = 51;
    public const int AiEnable = 52;
    public const int AngerSkillChg = 53;
    public const int AstrologyBulletInstance = 54;
    public const int AttackerGSSwitch = 55;
    public const int Attacktarget = 56;
    public const int AutoFight = 57;
    public const int Battle = 58;
    public const int BattleGroundState = 59;
    public const int BattleProces = 60;
    public const int BattleState = 61;
    public const int BuffAddNotice = 62;
    public const int BuffDisappearNotice = 63;
    public const int BuffManage = 64;
    public const int BuffProperties = 65;
    public const int BulletInstance = 66;
    public const int CastSkillCommand = 67;
    public const int CityWall = 68;
    public const int CreateActorCommand = 69;
    public const int DefenderGSSwitch = 70;
    public const int DelaySkillEffect = 71;
    public const int DestroyComplete = 72;
    public const int Direction = 73;
    public const int DodgeNotice = 74;
    public const int DotChg = 75;
    public const int DotManage = 76;
    public const int EnemySkillState = 77;
    public const int FightGlobalSkill = 78;
    public const int Fighting = 79;
    public const int Follow = 80;
    public const int ForceAttack = 81;
    public const int Heal = 82;
    public const int HeroSkill = 83;
    public const int HeroSkillState = 84;
    /// <summary>
    /// HPLimit (85) follows HeroSkillState (84) by the same case-insensitive rule, since "he" sorts
    /// before "hp".
    /// </summary>
    public const int HPLimit = 85;
    public const int ImmuneNotice = 86;
    public const int Information = 87;
    public const int LoadActors = 88;
    public const int Loading = 89;
    public const int LoadLevel = 90;
    public const int MoveComplete = 91;
    public const int Move = 92;
    public const int Mover = 93;
    public const int MoveTarget = 94;
    public const int NeedDestroy = 95;
    public const int PlayerSkillAttackShowNotice = 96;
    /// <summary>
    /// PlayerSkillCommand (97) comes before PlayerSkill (98) because PlayerSkillCommandComponent
    /// sorts before PlayerSkillComponent at the letter after "Com" (m before p).
    /// </summary>
    public const int PlayerSkillCommand = 97;
    public const int PlayerSkill = 98;
    public const int PlayerSkillDefenceShowNotice = 99;
    public const int PlayerSkillExhibition = 100;
    public const int PlayerSkillMessage = 101;
    public const int PlayerSkillState = 102;
    public const int Position = 103;
    public const int PrepareState = 104;
    public const int RecordRealNumber = 105;
    public const int RVOMove = 106;
    public const int ShieldChg = 107;
    public const int ShieldManage = 108;
    public const int Skill = 109;
    public const int SkillCooldown = 110;
    public const int SkillDamageAllInfo = 111;
    public const int SkillEffect = 112;
    public const int SkillInfo = 113;
    public const int SkillReleaseSwitch = 114;
    public const int SoundManage = 115;
    public const int StatusDisappear = 116;
    public const int Subordinate = 117;
    public const int Summoner = 118;
    public const int Time = 119;
    public const int Valocity = 120;
    public const int VictoryPos = 121;
    /// <summary>
    /// Wound at 122 closes the SLGBattle block, and the next index continues with listeners rather
    /// than another SLGBattle component. Inserting a new component anywhere above therefore shifts
    /// every later constant, these trailing listeners included, and both arrays must be shifted the
    /// same way.
    /// </summary>
    public const int Wound = 122;
    /// <summary>
    /// Indices 123 to 127 are listeners placed after the SLGBattle block instead of inside the 0 to
    /// 39 listener block. Alphabetically they would fall after SkillReleaseSwitchListener, so a
    /// check such as index &lt; 40 does not identify every listener.
    /// </summary>
    public const int SoundManageListener = 123;
    public const int StatusDisappearListener = 124;
    public const int ValocityListener = 125;
    public const int VictoryPosListener = 126;
    public const int WoundListener = 127;

    /// <summary>
    /// At 128, this is one more than the highest index, 127. Entitas sizes each entity's component
    /// storage from it, so adding a component means adding a constant, a name and a type at the
    /// same position and raising this count.
    /// </summary>
    public const int TotalComponents = 128;

    /// <summary>
    /// Each string is the constant's name with no Component suffix, and the string at index i
    /// labels the component whose constant equals i; for example, componentNames[42] is "ActorHp"
    /// and componentNames[92] is "Move". The array length must equal TotalComponents.
    /// </summary>
    public static readonly string[] componentNames = {
        "ActorDeadListener",
        "ActorHierarchyListener",
        "ActorHpListener",
        "ActorSpListener",
        "ActorStateListener",
        "AddHeroStatusListener",
        "AngerSkillChgListener",
        "AttackerGSSwitchListener",
        "BattleGroundStateListener",
        "BattleProcesListener",
        "BattleStateListener",
        "BuffAddNoticeListener",
        "BuffDisappearNoticeListener",
        "BuffManageListener",
        "CityWallRemovedListener",
        "DefenderGSSwitchListener",
        "DelaySkillEffectListener",
        "DirectionListener",
        "DodgeNoticeListener",
        "DotChgListener",
        "EnemySkillStateListener",
        "HealListener",
        "HeroSkillStateListener",
        "ImmuneNoticeListener",
        "InformationListener",
        "MoveCompleteListener",
        "MoveTargetListener",
        "PlayerSkillAttackShowNoticeListener",
        "PlayerSkillDefenceShowNoticeListener",
        "PlayerSkillExhibitionListener",
        "PlayerSkillListener",
        "PlayerSkillStateListener",
        "PositionListener",
        "PrepareStateListener",
        "RecordRealNumberListener",
        "ShieldChgListener",
        "ShieldManageListener",
        "SkillEffectListener",
        "SkillListener",
        "SkillReleaseSwitchListener",
        "ActorDead",
        "ActorHierarchy",
        "ActorHp",
        "ActorInstance",
        "ActorMark",
        "ActorOnPlaceMark",
        "ActorRangeType",
        "ActorSp",
        "ActorState",
        "ActorType",
        "AddHeroStatus",
        "AI",
        "AiEnable",
        "AngerSkillChg",
        "AstrologyBulletInstance",
        "AttackerGSSwitch",
        "Attacktarget",
        "AutoFight",
        "Battle",
        "BattleGroundState",
        "BattleProces",
        "BattleState",
        "BuffAddNotice",
        "BuffDisappearNotice",
        "BuffManage",
        "BuffProperties",
        "BulletInstance",
        "CastSkillCommand",
        "CityWall",
        "CreateActorCommand",
        "DefenderGSSwitch",
        "DelaySkillEffect",
        "DestroyComplete",
        "Direction",
        "DodgeNotice",
        "DotChg",
        "DotManage",
        "EnemySkillState",
        "FightGlobalSkill",
        "Fighting",
        "Follow",
        "ForceAttack",
        "Heal",
        "HeroSkill",
        "HeroSkillState",
        "HPLimit",
        "ImmuneNotice",
        "Information",
        "LoadActors",
        "Loading",
        "LoadLevel",
        "MoveComplete",
        "Move",
        "Mover",
        "MoveTarget",
        "NeedDestroy",
        "PlayerSkillAttackShowNotice",
        "PlayerSkillCommand",
        "PlayerSkill",
        "PlayerSkillDefenceShowNotice",
        "PlayerSkillExhibition",
        "PlayerSkillMessage",
        "PlayerSkillState",
        "Position",
        "PrepareState",
        "RecordRealNumber",
        "RVOMove",
        "ShieldChg",
        "ShieldManage",
        "Skill",
        "SkillCooldown",
        "SkillDamageAllInfo",
        "SkillEffect",
        "SkillInfo",
        "SkillReleaseSwitch",
        "SoundManage",
        "StatusDisappear",
        "Subordinate",
        "Summoner",
        "Time",
        "Valocity",
        "VictoryPos",
        "Wound",
        "SoundManageListener",
        "StatusDisappearListener",
        "ValocityListener",
        "VictoryPosListener",
        "WoundListener"
    };

    /// <summary>
    /// Types line up with componentNames index by index; for example, componentTypes[92] is
    /// SLGBattle.MoveComponent, matching Move = 92. The first 40 and the last 5 entries are
    /// listener types with no namespace, and entries 40 to 122 are SLGBattle types.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(ActorDeadListenerComponent),
        typeof(ActorHierarchyListenerComponent),
        typeof(ActorHpListenerComponent),
        typeof(ActorSpListenerComponent),
        typeof(ActorStateListenerComponent),
        typeof(AddHeroStatusListenerComponent),
        typeof(AngerSkillChgListenerComponent),
        typeof(AttackerGSSwitchListenerComponent),
        typeof(BattleGroundStateListenerComponent),
        typeof(BattleProcesListenerComponent),
        typeof(BattleStateListenerComponent),
        typeof(BuffAddNoticeListenerComponent),
        typeof(BuffDisappearNoticeListenerComponent),
        typeof(BuffManageListenerComponent),
        typeof(CityWallRemovedListenerComponent),
        typeof(DefenderGSSwitchListenerComponent),
        typeof(DelaySkillEffectListenerComponent),
        typeof(DirectionListenerComponent),
        typeof(DodgeNoticeListenerComponent),
        typeof(DotChgListenerComponent),
        typeof(EnemySkillStateListenerComponent),
        typeof(HealListenerComponent),
        typeof(HeroSkillStateListenerComponent),
        typeof(ImmuneNoticeListenerComponent),
        typeof(InformationListenerComponent),
        typeof(MoveCompleteListenerComponent),
        typeof(MoveTargetListenerComponent),
        typeof(PlayerSkillAttackShowNoticeListenerComponent),
        typeof(PlayerSkillDefenceShowNoticeListenerComponent),
        typeof(PlayerSkillExhibitionListenerComponent),
        typeof(PlayerSkillListenerComponent),
        typeof(PlayerSkillStateListenerComponent),
        typeof(PositionListenerComponent),
        typeof(PrepareStateListenerComponent),
        typeof(RecordRealNumberListenerComponent),
        typeof(ShieldChgListenerComponent),
        typeof(ShieldManageListenerComponent),
        typeof(SkillEffectListenerComponent),
        typeof(SkillListenerComponent),
        typeof(SkillReleaseSwitchListenerComponent),
        typeof(SLGBattle.ActorDeadComponent),
        typeof(SLGBattle.ActorHierarchyComponent),
        typeof(SLGBattle.ActorHp),
        typeof(SLGBattle.ActorInstanceComponent),
        typeof(SLGBattle.ActorMarkComponent),
        typeof(SLGBattle.ActorOnPlaceMarkComponent),
        typeof(SLGBattle.ActorRangeTypeComponent),
        typeof(SLGBattle.ActorSp),
        typeof(SLGBattle.ActorStateComponent),
        typeof(SLGBattle.ActorTypeComponent),
        typeof(SLGBattle.AddHeroStatusComponent),
        typeof(SLGBattle.AIComponent),
        typeof(SLGBattle.AiEnableComponent),
        typeof(SLGBattle.AngerSkillChgComponent),
        typeof(SLGBattle.AstrologyBulletInstanceComponent),
        typeof(SLGBattle.AttackerGSSwitchComponent),
        typeof(SLGBattle.AttacktargetComponent),
        typeof(SLGBattle.AutoFightComponent),
        typeof(SLGBattle.BattleComponent),
        typeof(SLGBattle.BattleGroundStateComponent),
        typeof(SLGBattle.BattleProcesComponent),
        typeof(SLGBattle.BattleStateComponent),
        typeof(SLGBattle.BuffAddNoticeComponent),
        typeof(SLGBattle.BuffDisappearNoticeComponent),
        typeof(SLGBattle.BuffManageComponent),
        typeof(SLGBattle.BuffPropertiesComponent),
        typeof(SLGBattle.BulletInstanceComponent),
        typeof(SLGBattle.CastSkillCommandComponent),
        typeof(SLGBattle.CityWallComponent),
        typeof(SLGBattle.CreateActorCommandComponent),
        typeof(SLGBattle.DefenderGSSwitchComponent),
        typeof(SLGBattle.DelaySkillEffectComponent),
        typeof(SLGBattle.DestroyCompleteComponent),
        typeof(SLGBattle.DirectionComponent),
        typeof(SLGBattle.DodgeNoticeComponent),
        typeof(SLGBattle.DotChgComponent),
        typeof(SLGBattle.DotManageComponent),
        typeof(SLGBattle.EnemySkillStateComponent),
        typeof(SLGBattle.FightGlobalSkillComponent),
        typeof(SLGBattle.FightingComponent),
        typeof(SLGBattle.FollowComponent),
        typeof(SLGBattle.ForceAttackComponent),
        typeof(SLGBattle.HealComponent),
        typeof(SLGBattle.HeroSkillComponent),
        typeof(SLGBattle.HeroSkillStateComponent),
        typeof(SLGBattle.HPLimitComponent),
        typeof(SLGBattle.ImmuneNoticeComponent),
        typeof(SLGBattle.InformationComponent),
        typeof(SLGBattle.LoadActorsComponent),
        typeof(SLGBattle.LoadingComponent),
        typeof(SLGBattle.LoadLevelComponent),
        typeof(SLGBattle.MoveCompleteComponent),
        typeof(SLGBattle.MoveComponent),
        typeof(SLGBattle.MoverComponent),
        typeof(SLGBattle.MoveTargetComponent),
        typeof(SLGBattle.NeedDestroyComponent),
        typeof(SLGBattle.PlayerSkillAttackShowNoticeComponent),
        typeof(SLGBattle.PlayerSkillCommandComponent),
        typeof(SLGBattle.PlayerSkillComponent),
        typeof(SLGBattle.PlayerSkillDefenceShowNoticeComponent),
        typeof(SLGBattle.PlayerSkillExhibitionComponent),
        typeof(SLGBattle.PlayerSkillMessageComponent),
        typeof(SLGBattle.PlayerSkillStateComponent),
        typeof(SLGBattle.PositionComponent),
        typeof(SLGBattle.PrepareStateComponent),
        typeof(SLGBattle.RecordRealNumberComponent),
        typeof(SLGBattle.RVOMoveComponent),
        typeof(SLGBattle.ShieldChgComponent),
        typeof(SLGBattle.ShieldManageComponent),
        typeof(SLGBattle.SkillComponent),
        typeof(SLGBattle.SkillCooldownComponent),
        typeof(SLGBattle.SkillDamageAllInfoComponent),
        typeof(SLGBattle.SkillEffectComponent),
        typeof(SLGBattle.SkillInfo),
        typeof(SLGBattle.SkillReleaseSwitchComponent),
        typeof(SLGBattle.SoundManageComponent),
        typeof(SLGBattle.StatusDisappearComponent),
        typeof(SLGBattle.SubordinateComponent),
        typeof(SLGBattle.SummonerComponent),
        typeof(SLGBattle.TimeComponent),
        typeof(SLGBattle.ValocityComponent),
        typeof(SLGBattle.VictoryPosComponent),
        typeof(SLGBattle.WoundComponent),
        typeof(SoundManageListenerComponent),
        typeof(StatusDisappearListenerComponent),
        typeof(ValocityListenerComponent),
        typeof(VictoryPosListenerComponent),
        typeof(WoundListenerComponent)
    };
}
