/// <summary>
/// Supplies one cached entity matcher per component index of the LogicEntity context, plus four
/// shortcuts that build combined all-of and any-of matchers. Each property reads its own static
/// field and, if that field is still null, builds an all-of matcher for one fixed index, attaches
/// the LogicComponentsLookup name table, and stores the result, so later reads return that same
/// object. The 128 single-index properties cover indices 0 to 127, and each index is used exactly
/// once. Properties with a Listener suffix take 0 to 39 and 123 to 127, and the rest take 40 to
/// 122. The static cache fields are the only shared state, and nothing in this class sets them back
/// to null.
/// </summary>
public sealed class LogicMatcher {

    /// <summary>
    /// Lazily filled cache, one field per property below. Each field stays null until its property
    /// is first read, and from then on it holds that property's matcher for the life of the
    /// process.
    /// </summary>
    static Entitas.IMatcher<LogicEntity> _matcherActorDead;
    /// <summary>
    /// Listener caches sit next to the component whose name they extend, but their indices come
    /// from a separate block (0 to 39, then 123 to 127). They are not derived from the paired
    /// component's index.
    /// </summary>
    static Entitas.IMatcher<LogicEntity> _matcherActorDeadListener;
    static Entitas.IMatcher<LogicEntity> _matcherActorHierarchy;
    static Entitas.IMatcher<LogicEntity> _matcherActorHierarchyListener;
    static Entitas.IMatcher<LogicEntity> _matcherActorHp;
    static Entitas.IMatcher<LogicEntity> _matcherActorHpListener;
    static Entitas.IMatcher<LogicEntity> _matcherActorInstance;
    static Entitas.IMatcher<LogicEntity> _matcherActorMark;
    static Entitas.IMatcher<LogicEntity> _matcherActorOnPlaceMark;
    static Entitas.IMatcher<LogicEntity> _matcherActorRangeType;
    static Entitas.IMatcher<LogicEntity> _matcherActorSp;
    static Entitas.IMatcher<LogicEntity> _matcherActorSpListener;
    static Entitas.IMatcher<LogicEntity> _matcherActorState;
    static Entitas.IMatcher<LogicEntity> _matcherActorStateListener;
    static Entitas.IMatcher<LogicEntity> _matcherActorType;
    static Entitas.IMatcher<LogicEntity> _matcherAddHeroStatus;
    static Entitas.IMatcher<LogicEntity> _matcherAddHeroStatusListener;
    static Entitas.IMatcher<LogicEntity> _matcherAI;
    static Entitas.IMatcher<LogicEntity> _matcherAiEnable;
    static Entitas.IMatcher<LogicEntity> _matcherAngerSkillChg;
    static Entitas.IMatcher<LogicEntity> _matcherAngerSkillChgListener;
    static Entitas.IMatcher<LogicEntity> _matcherAstrologyBulletInstance;
    static Entitas.IMatcher<LogicEntity> _matcherAttackerGSSwitch;
    static Entitas.IMatcher<LogicEntity> _matcherAttackerGSSwitchListener;
    static Entitas.IMatcher<LogicEntity> _matcherAttacktarget;
    static Entitas.IMatcher<LogicEntity> _matcherAutoFight;
    static Entitas.IMatcher<LogicEntity> _matcherBattle;
    static Entitas.IMatcher<LogicEntity> _matcherBattleGroundState;
    static Entitas.IMatcher<LogicEntity> _matcherBattleGroundStateListener;
    static Entitas.IMatcher<LogicEntity> _matcherBattleProces;
    static Entitas.IMatcher<LogicEntity> _matcherBattleProcesListener;
    static Entitas.IMatcher<LogicEntity> _matcherBattleState;
    static Entitas.IMatcher<LogicEntity> _matcherBattleStateListener;
    static Entitas.IMatcher<LogicEntity> _matcherBuffAddNotice;
    static Entitas.IMatcher<LogicEntity> _matcherBuffAddNoticeListener;
    static Entitas.IMatcher<LogicEntity> _matcherBuffDisappearNotice;
    static Entitas.IMatcher<LogicEntity> _matcherBuffDisappearNoticeListener;
    static Entitas.IMatcher<LogicEntity> _matcherBuffManage;
    static Entitas.IMatcher<LogicEntity> _matcherBuffManageListener;
    static Entitas.IMatcher<LogicEntity> _matcherBuffProperties;
    /// <summary>
    /// The cache fields follow the same name order as the properties, but the field order itself
    /// has no effect on which index a property uses. Only the literal passed to AllOf in each
    /// getter decides that.
    /// </summary>
    static Entitas.IMatcher<LogicEntity> _matcherBulletInstance;
    static Entitas.IMatcher<LogicEntity> _matcherCastSkillCommand;
    static Entitas.IMatcher<LogicEntity> _matcherCityWall;
    static Entitas.IMatcher<LogicEntity> _matcherCityWallRemovedListener;
    static Entitas.IMatcher<LogicEntity> _matcherCreateActorCommand;
    static Entitas.IMatcher<LogicEntity> _matcherDefenderGSSwitch;
    static Entitas.IMatcher<LogicEntity> _matcherDefenderGSSwitchListener;
    static Entitas.IMatcher<LogicEntity> _matcherDelaySkillEffect;
    static Entitas.IMatcher<LogicEntity> _matcherDelaySkillEffectListener;
    static Entitas.IMatcher<LogicEntity> _matcherDestroyComplete;
    static Entitas.IMatcher<LogicEntity> _matcherDirection;
    static Entitas.IMatcher<LogicEntity> _matcherDirectionListener;
    static Entitas.IMatcher<LogicEntity> _matcherDodgeNotice;
    static Entitas.IMatcher<LogicEntity> _matcherDodgeNoticeListener;
    static Entitas.IMatcher<LogicEntity> _matcherDotChg;
    static Entitas.IMatcher<LogicEntity> _matcherDotChgListener;
    static Entitas.IMatcher<LogicEntity> _matcherDotManage;
    static Entitas.IMatcher<LogicEntity> _matcherEnemySkillState;
    static Entitas.IMatcher<LogicEntity> _matcherEnemySkillStateListener;
    static Entitas.IMatcher<LogicEntity> _matcherFightGlobalSkill;
    static Entitas.IMatcher<LogicEntity> _matcherFighting;
    static Entitas.IMatcher<LogicEntity> _matcherFollow;
    static Entitas.IMatcher<LogicEntity> _matcherForceAttack;
    static Entitas.IMatcher<LogicEntity> _matcherHeal;
    static Entitas.IMatcher<LogicEntity> _matcherHealListener;
    static Entitas.IMatcher<LogicEntity> _matcherHeroSkill;
    static Entitas.IMatcher<LogicEntity> _matcherHeroSkillState;
    static Entitas.IMatcher<LogicEntity> _matcherHeroSkillStateListener;
    static Entitas.IMatcher<LogicEntity> _matcherHPLimit;
    static Entitas.IMatcher<LogicEntity> _matcherImmuneNotice;
    static Entitas.IMatcher<LogicEntity> _matcherImmuneNoticeListener;
    static Entitas.IMatcher<LogicEntity> _matcherInformation;
    static Entitas.IMatcher<LogicEntity> _matcherInformationListener;
    static Entitas.IMatcher<LogicEntity> _matcherLoadActors;
    static Entitas.IMatcher<LogicEntity> _matcherLoading;
    static Entitas.IMatcher<LogicEntity> _matcherLoadLevel;
    static Entitas.IMatcher<LogicEntity> _matcherMoveComplete;
    static Entitas.IMatcher<LogicEntity> _matcherMoveCompleteListener;
    static Entitas.IMatcher<LogicEntity> _matcherMove;
    static Entitas.IMatcher<LogicEntity> _matcherMover;
    static Entitas.IMatcher<LogicEntity> _matcherMoveTarget;
    static Entitas.IMatcher<LogicEntity> _matcherMoveTargetListener;
    static Entitas.IMatcher<LogicEntity> _matcherNeedDestroy;
    static Entitas.IMatcher<LogicEntity> _matcherPlayerSkillAttackShowNotice;
    static Entitas.IMatcher<LogicEntity> _matcherPlayerSkillAttackShowNoticeListener;
    static Entitas.IMatcher<LogicEntity> _matcherPlayerSkillCommand;
    static Entitas.IMatcher<LogicEntity> _matcherPlayerSkill;
    static Entitas.IMatcher<LogicEntity> _matcherPlayerSkillDefenceShowNotice;
    static Entitas.IMatcher<LogicEntity> _matcherPlayerSkillDefenceShowNoticeListener;
    static Entitas.IMatcher<LogicEntity> _matcherPlayerSkillExhibition;
    static Entitas.IMatcher<LogicEntity> _matcherPlayerSkillExhibitionListener;
    static Entitas.IMatcher<LogicEntity> _matcherPlayerSkillListener;
    static Entitas.IMatcher<LogicEntity> _matcherPlayerSkillMessage;
    static Entitas.IMatcher<LogicEntity> _matcherPlayerSkillState;
    static Entitas.IMatcher<LogicEntity> _matcherPlayerSkillStateListener;
    static Entitas.IMatcher<LogicEntity> _matcherPosition;
    static Entitas.IMatcher<LogicEntity> _matcherPositionListener;
    static Entitas.IMatcher<LogicEntity> _matcherPrepareState;
    static Entitas.IMatcher<LogicEntity> _matcherPrepareStateListener;
    static Entitas.IMatcher<LogicEntity> _matcherRecordRealNumber;
    static Entitas.IMatcher<LogicEntity> _matcherRecordRealNumberListener;
    static Entitas.IMatcher<LogicEntity> _matcherRVOMove;
    static Entitas.IMatcher<LogicEntity> _matcherShieldChg;
    static Entitas.IMatcher<LogicEntity> _matcherShieldChgListener;
    static Entitas.IMatcher<LogicEntity> _matcherShieldManage;
    static Entitas.IMatcher<LogicEntity> _matcherShieldManageListener;
    static Entitas.IMatcher<LogicEntity> _matcherSkill;
    static Entitas.IMatcher<LogicEntity> _matcherSkillCooldown;
    static Entitas.IMatcher<LogicEntity> _matcherSkillDamageAllInfo;
    static Entitas.IMatcher<LogicEntity> _matcherSkillEffect;
    static Entitas.IMatcher<LogicEntity> _matcherSkillEffectListener;
    static Entitas.IMatcher<LogicEntity> _matcherSkillInfo;
    static Entitas.IMatcher<LogicEntity> _matcherSkillListener;
    static Entitas.IMatcher<LogicEntity> _matcherSkillReleaseSwitch;
    static Entitas.IMatcher<LogicEntity> _matcherSkillReleaseSwitchListener;
    static Entitas.IMatcher<LogicEntity> _matcherSoundManage;
    static Entitas.IMatcher<LogicEntity> _matcherSoundManageListener;
    static Entitas.IMatcher<LogicEntity> _matcherStatusDisappear;
    static Entitas.IMatcher<LogicEntity> _matcherStatusDisappearListener;
    static Entitas.IMatcher<LogicEntity> _matcherSubordinate;
    static Entitas.IMatcher<LogicEntity> _matcherSummoner;
    static Entitas.IMatcher<LogicEntity> _matcherTime;
    static Entitas.IMatcher<LogicEntity> _matcherValocity;
    /// <summary>
    /// Cache for ValocityListener, one of five listener matchers, with indices 123 to 127. That
    /// block starts right after 122, the last index used by a non-listener property.
    /// </summary>
    static Entitas.IMatcher<LogicEntity> _matcherValocityListener;
    static Entitas.IMatcher<LogicEntity> _matcherVictoryPos;
    static Entitas.IMatcher<LogicEntity> _matcherVictoryPosListener;
    static Entitas.IMatcher<LogicEntity> _matcherWound;
    static Entitas.IMatcher<LogicEntity> _matcherWoundListener;

    /// <summary>
    /// Matches any entity that holds component index 40. On the first read the field is null, so
    /// the matcher is built and stored. A second read skips the block and returns that same object,
    /// so every caller shares one instance.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ActorDead {
        get {
            // Null means not yet built. No code in this class sets the field back to null, so in
            // single-threaded use the build block runs at most once for this property.
            if (_matcherActorDead == null) {
                // AllOf(40) yields a matcher whose only required index is 40. The cast to the
                // concrete Matcher class is needed because componentNames is set on that class,
                // not on the IAllOfMatcher interface that AllOf returns.
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(40);
                // The shared name table lets the matcher print the component's name rather than
                // the bare number when it is turned into text. Matching itself uses only the
                // index.
                matcher.componentNames = LogicComponentsLookup.componentNames;
                // The field is assigned only after the names are attached, so a later read never
                // gets a matcher without its name table.
                _matcherActorDead = matcher;
            }

            return _matcherActorDead;
        }
    }

    /// <summary>
    /// Requires index 0, the first index in the listener block. It does not include index 40, so an
    /// entity holding only the ActorDead component is not matched by this property.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ActorDeadListener {
        get {
            if (_matcherActorDeadListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(0);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherActorDeadListener = matcher;
            }

            return _matcherActorDeadListener;
        }
    }

    /// <summary>
    /// Requires index 41. Its listener partner below uses index 1, and an entity can hold both
    /// components independently.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ActorHierarchy {
        get {
            if (_matcherActorHierarchy == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(41);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherActorHierarchy = matcher;
            }

            return _matcherActorHierarchy;
        }
    }

    /// <summary>
    /// Requires index 1. Combining it as AllOf(ActorHierarchy, ActorHierarchyListener) yields a
    /// matcher that needs both 41 and 1.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ActorHierarchyListener {
        get {
            if (_matcherActorHierarchyListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(1);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherActorHierarchyListener = matcher;
            }

            return _matcherActorHierarchyListener;
        }
    }

    /// <summary>
    /// Requires index 42. The cached instance is returned on every read after the first, so this
    /// getter does no further allocation.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ActorHp {
        get {
            if (_matcherActorHp == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(42);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherActorHp = matcher;
            }

            return _matcherActorHp;
        }
    }

    /// <summary>
    /// Requires index 2. Within 0 to 39, the listener indices rise in the same order that the
    /// listener property names sort alphabetically.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ActorHpListener {
        get {
            if (_matcherActorHpListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(2);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherActorHpListener = matcher;
            }

            return _matcherActorHpListener;
        }
    }

    /// <summary>
    /// Requires index 43. No listener property is paired with this one; the next listener index, 3,
    /// belongs to ActorSpListener.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ActorInstance {
        get {
            if (_matcherActorInstance == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(43);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherActorInstance = matcher;
            }

            return _matcherActorInstance;
        }
    }

    /// <summary>
    /// Requires index 44. Like every property here, the matcher checks presence of the component
    /// only, never the component's field values.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ActorMark {
        get {
            if (_matcherActorMark == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(44);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherActorMark = matcher;
            }

            return _matcherActorMark;
        }
    }

    /// <summary>
    /// Requires index 45. This is an all-of matcher with a single index, so the match rule reduces
    /// to "holds index 45".
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ActorOnPlaceMark {
        get {
            if (_matcherActorOnPlaceMark == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(45);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherActorOnPlaceMark = matcher;
            }

            return _matcherActorOnPlaceMark;
        }
    }

    /// <summary>
    /// Requires index 46. It uses the same lazy pattern as the rest: a null check, then build,
    /// attach names and store.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ActorRangeType {
        get {
            if (_matcherActorRangeType == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(46);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherActorRangeType = matcher;
            }

            return _matcherActorRangeType;
        }
    }

    /// <summary>
    /// Requires index 47. Its listener partner uses index 3, so the gap between a component and its
    /// listener is not a fixed offset (for ActorDead it is 40, here it is 44).
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ActorSp {
        get {
            if (_matcherActorSp == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(47);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherActorSp = matcher;
            }

            return _matcherActorSp;
        }
    }

    /// <summary>
    /// Requires index 3. A context group built from this matcher would contain entities holding
    /// component 3, whether or not they also hold 47.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ActorSpListener {
        get {
            if (_matcherActorSpListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(3);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherActorSpListener = matcher;
            }

            return _matcherActorSpListener;
        }
    }

    /// <summary>
    /// Requires index 48, which is paired with ActorStateListener at index 4 below.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ActorState {
        get {
            if (_matcherActorState == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(48);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherActorState = matcher;
            }

            return _matcherActorState;
        }
    }

    /// <summary>
    /// Requires index 4. As with every listener matcher here, only the listener's own index is
    /// required.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ActorStateListener {
        get {
            if (_matcherActorStateListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(4);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherActorStateListener = matcher;
            }

            return _matcherActorStateListener;
        }
    }

    /// <summary>
    /// Requires index 49, the last index of the Actor-prefixed properties. Index 50 follows with
    /// AddHeroStatus.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ActorType {
        get {
            if (_matcherActorType == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(49);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherActorType = matcher;
            }

            return _matcherActorType;
        }
    }

    /// <summary>
    /// Requires index 50. Its listener partner, AddHeroStatusListener, uses index 5.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> AddHeroStatus {
        get {
            if (_matcherAddHeroStatus == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(50);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherAddHeroStatus = matcher;
            }

            return _matcherAddHeroStatus;
        }
    }

    /// <summary>
    /// Requires index 5. For example, AnyOf(AddHeroStatus, AddHeroStatusListener) would match an
    /// entity holding 50, 5, or both.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> AddHeroStatusListener {
        get {
            if (_matcherAddHeroStatusListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(5);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherAddHeroStatusListener = matcher;
            }

            return _matcherAddHeroStatusListener;
        }
    }

    /// <summary>
    /// Requires index 51. No listener property exists for this index.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> AI {
        get {
            if (_matcherAI == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(51);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherAI = matcher;
            }

            return _matcherAI;
        }
    }

    /// <summary>
    /// Requires index 52. It is separate from AI at 51, so an entity with only one of the two
    /// components matches only that one's matcher.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> AiEnable {
        get {
            if (_matcherAiEnable == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(52);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherAiEnable = matcher;
            }

            return _matcherAiEnable;
        }
    }

    /// <summary>
    /// Requires index 53, which is paired with AngerSkillChgListener at index 6.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> AngerSkillChg {
        get {
            if (_matcherAngerSkillChg == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(53);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherAngerSkillChg = matcher;
            }

            return _matcherAngerSkillChg;
        }
    }

    /// <summary>
    /// Requires index 6. It is built and cached on first read like the others, and it is
    /// independent of the index-53 matcher.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> AngerSkillChgListener {
        get {
            if (_matcherAngerSkillChgListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(6);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherAngerSkillChgListener = matcher;
            }

            return _matcherAngerSkillChgListener;
        }
    }

    /// <summary>
    /// Requires index 54. No listener property is paired with it.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> AstrologyBulletInstance {
        get {
            if (_matcherAstrologyBulletInstance == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(54);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherAstrologyBulletInstance = matcher;
            }

            return _matcherAstrologyBulletInstance;
        }
    }

    /// <summary>
    /// Requires index 55. Its listener partner uses index 7.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> AttackerGSSwitch {
        get {
            if (_matcherAttackerGSSwitch == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(55);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherAttackerGSSwitch = matcher;
            }

            return _matcherAttackerGSSwitch;
        }
    }

    /// <summary>
    /// Requires index 7. Together with DefenderGSSwitchListener at 15, the two switch listeners can
    /// be combined with AnyOf to catch either one.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> AttackerGSSwitchListener {
        get {
            if (_matcherAttackerGSSwitchListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(7);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherAttackerGSSwitchListener = matcher;
            }

            return _matcherAttackerGSSwitchListener;
        }
    }

    /// <summary>
    /// Requires index 56. The property name is used as it stands; the matcher depends only on the
    /// number passed to AllOf.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Attacktarget {
        get {
            if (_matcherAttacktarget == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(56);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherAttacktarget = matcher;
            }

            return _matcherAttacktarget;
        }
    }

    /// <summary>
    /// Requires index 57. It is a single-index all-of matcher with no listener partner.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> AutoFight {
        get {
            if (_matcherAutoFight == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(57);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherAutoFight = matcher;
            }

            return _matcherAutoFight;
        }
    }

    /// <summary>
    /// Requires index 58. Several Battle-prefixed properties follow at 59, 60 and 61, and each of
    /// them requires only its own index.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Battle {
        get {
            if (_matcherBattle == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(58);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherBattle = matcher;
            }

            return _matcherBattle;
        }
    }

    /// <summary>
    /// Requires index 59, which is paired with BattleGroundStateListener at index 8.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> BattleGroundState {
        get {
            if (_matcherBattleGroundState == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(59);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherBattleGroundState = matcher;
            }

            return _matcherBattleGroundState;
        }
    }

    /// <summary>
    /// Requires index 8. AllOf(BattleGroundState, BattleGroundStateListener) would require 59 and 8
    /// together.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> BattleGroundStateListener {
        get {
            if (_matcherBattleGroundStateListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(8);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherBattleGroundStateListener = matcher;
            }

            return _matcherBattleGroundStateListener;
        }
    }

    /// <summary>
    /// Requires index 60. Its listener partner uses index 9.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> BattleProces {
        get {
            if (_matcherBattleProces == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(60);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherBattleProces = matcher;
            }

            return _matcherBattleProces;
        }
    }

    /// <summary>
    /// Requires index 9. The listener matchers for 8, 9 and 10 are cached in three separate fields
    /// and never share an instance.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> BattleProcesListener {
        get {
            if (_matcherBattleProcesListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(9);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherBattleProcesListener = matcher;
            }

            return _matcherBattleProcesListener;
        }
    }

    /// <summary>
    /// Requires index 61, which is paired with BattleStateListener at index 10.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> BattleState {
        get {
            if (_matcherBattleState == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(61);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherBattleState = matcher;
            }

            return _matcherBattleState;
        }
    }

    /// <summary>
    /// Requires index 10. Reads after the first return the stored object without touching
    /// LogicComponentsLookup again.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> BattleStateListener {
        get {
            if (_matcherBattleStateListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(10);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherBattleStateListener = matcher;
            }

            return _matcherBattleStateListener;
        }
    }

    /// <summary>
    /// Requires index 62. Its listener partner uses index 11.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> BuffAddNotice {
        get {
            if (_matcherBuffAddNotice == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(62);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherBuffAddNotice = matcher;
            }

            return _matcherBuffAddNotice;
        }
    }

    /// <summary>
    /// Requires index 11. The matcher holds just this index, so it does not see index 62 on the
    /// same entity.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> BuffAddNoticeListener {
        get {
            if (_matcherBuffAddNoticeListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(11);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherBuffAddNoticeListener = matcher;
            }

            return _matcherBuffAddNoticeListener;
        }
    }

    /// <summary>
    /// Requires index 63, which is paired with BuffDisappearNoticeListener at index 12.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> BuffDisappearNotice {
        get {
            if (_matcherBuffDisappearNotice == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(63);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherBuffDisappearNotice = matcher;
            }

            return _matcherBuffDisappearNotice;
        }
    }

    /// <summary>
    /// Requires index 12. It uses the same build, attach names and store steps as every other
    /// getter.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> BuffDisappearNoticeListener {
        get {
            if (_matcherBuffDisappearNoticeListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(12);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherBuffDisappearNoticeListener = matcher;
            }

            return _matcherBuffDisappearNoticeListener;
        }
    }

    /// <summary>
    /// Requires index 64. Its listener partner uses index 13.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> BuffManage {
        get {
            if (_matcherBuffManage == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(64);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherBuffManage = matcher;
            }

            return _matcherBuffManage;
        }
    }

    /// <summary>
    /// Requires index 13. For example, AllOf(BuffManage, BuffManageListener) needs 64 and 13 on one
    /// entity.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> BuffManageListener {
        get {
            if (_matcherBuffManageListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(13);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherBuffManageListener = matcher;
            }

            return _matcherBuffManageListener;
        }
    }

    /// <summary>
    /// Requires index 65. No listener is paired with it, and the next listener index, 14, belongs
    /// to CityWallRemovedListener.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> BuffProperties {
        get {
            if (_matcherBuffProperties == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(65);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherBuffProperties = matcher;
            }

            return _matcherBuffProperties;
        }
    }

    /// <summary>
    /// Requires index 66. It is separate from AstrologyBulletInstance at 54; AnyOf(BulletInstance,
    /// AstrologyBulletInstance) would match an entity holding either one.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> BulletInstance {
        get {
            if (_matcherBulletInstance == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(66);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherBulletInstance = matcher;
            }

            return _matcherBulletInstance;
        }
    }

    /// <summary>
    /// Requires index 67. This is a single-index matcher with no listener partner.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> CastSkillCommand {
        get {
            if (_matcherCastSkillCommand == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(67);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherCastSkillCommand = matcher;
            }

            return _matcherCastSkillCommand;
        }
    }

    /// <summary>
    /// Requires index 68. The listener that follows uses index 14.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> CityWall {
        get {
            if (_matcherCityWall == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(68);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherCityWall = matcher;
            }

            return _matcherCityWall;
        }
    }

    /// <summary>
    /// Requires index 14. Unlike the other listeners, its name does not just add a suffix to the
    /// preceding property's name, but it follows the same build and cache steps.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> CityWallRemovedListener {
        get {
            if (_matcherCityWallRemovedListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(14);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherCityWallRemovedListener = matcher;
            }

            return _matcherCityWallRemovedListener;
        }
    }

    /// <summary>
    /// Requires index 69. No listener property exists for it.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> CreateActorCommand {
        get {
            if (_matcherCreateActorCommand == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(69);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherCreateActorCommand = matcher;
            }

            return _matcherCreateActorCommand;
        }
    }

    /// <summary>
    /// Requires index 70, which is paired with DefenderGSSwitchListener at index 15.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> DefenderGSSwitch {
        get {
            if (_matcherDefenderGSSwitch == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(70);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherDefenderGSSwitch = matcher;
            }

            return _matcherDefenderGSSwitch;
        }
    }

    /// <summary>
    /// Requires index 15. It is independent of AttackerGSSwitchListener at 7, even though the names
    /// match in form.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> DefenderGSSwitchListener {
        get {
            if (_matcherDefenderGSSwitchListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(15);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherDefenderGSSwitchListener = matcher;
            }

            return _matcherDefenderGSSwitchListener;
        }
    }

    /// <summary>
    /// Requires index 71. Its listener partner uses index 16.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> DelaySkillEffect {
        get {
            if (_matcherDelaySkillEffect == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(71);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherDelaySkillEffect = matcher;
            }

            return _matcherDelaySkillEffect;
        }
    }

    /// <summary>
    /// Requires index 16. It is cached in its own field, so the first read of this property does
    /// not build the index-71 matcher.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> DelaySkillEffectListener {
        get {
            if (_matcherDelaySkillEffectListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(16);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherDelaySkillEffectListener = matcher;
            }

            return _matcherDelaySkillEffectListener;
        }
    }

    /// <summary>
    /// Requires index 72. No listener is paired with it.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> DestroyComplete {
        get {
            if (_matcherDestroyComplete == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(72);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherDestroyComplete = matcher;
            }

            return _matcherDestroyComplete;
        }
    }

    /// <summary>
    /// Requires index 73, which is paired with DirectionListener at index 17.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Direction {
        get {
            if (_matcherDirection == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(73);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherDirection = matcher;
            }

            return _matcherDirection;
        }
    }

    /// <summary>
    /// Requires index 17. AllOf(Direction, DirectionListener) would need 73 and 17 together.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> DirectionListener {
        get {
            if (_matcherDirectionListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(17);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherDirectionListener = matcher;
            }

            return _matcherDirectionListener;
        }
    }

    /// <summary>
    /// Requires index 74. Its listener partner uses index 18.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> DodgeNotice {
        get {
            if (_matcherDodgeNotice == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(74);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherDodgeNotice = matcher;
            }

            return _matcherDodgeNotice;
        }
    }

    /// <summary>
    /// Requires index 18. It matches purely on the presence of that component.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> DodgeNoticeListener {
        get {
            if (_matcherDodgeNoticeListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(18);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherDodgeNoticeListener = matcher;
            }

            return _matcherDodgeNoticeListener;
        }
    }

    /// <summary>
    /// Requires index 75, which is paired with DotChgListener at index 19.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> DotChg {
        get {
            if (_matcherDotChg == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(75);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherDotChg = matcher;
            }

            return _matcherDotChg;
        }
    }

    /// <summary>
    /// Requires index 19. The matcher is built once and then shared by every caller.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> DotChgListener {
        get {
            if (_matcherDotChgListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(19);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherDotChgListener = matcher;
            }

            return _matcherDotChgListener;
        }
    }

    /// <summary>
    /// Requires index 76. It has no listener partner and is independent of DotChg at 75.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> DotManage {
        get {
            if (_matcherDotManage == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(76);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherDotManage = matcher;
            }

            return _matcherDotManage;
        }
    }

    /// <summary>
    /// Requires index 77. Its listener partner uses index 20.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> EnemySkillState {
        get {
            if (_matcherEnemySkillState == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(77);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherEnemySkillState = matcher;
            }

            return _matcherEnemySkillState;
        }
    }

    /// <summary>
    /// Requires index 20. It is independent of HeroSkillStateListener at 22 and
    /// PlayerSkillStateListener at 31.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> EnemySkillStateListener {
        get {
            if (_matcherEnemySkillStateListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(20);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherEnemySkillStateListener = matcher;
            }

            return _matcherEnemySkillStateListener;
        }
    }

    /// <summary>
    /// Requires index 78. No listener property is paired with it.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> FightGlobalSkill {
        get {
            if (_matcherFightGlobalSkill == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(78);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherFightGlobalSkill = matcher;
            }

            return _matcherFightGlobalSkill;
        }
    }

    /// <summary>
    /// Requires index 79. It is a single-index all-of matcher.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Fighting {
        get {
            if (_matcherFighting == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(79);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherFighting = matcher;
            }

            return _matcherFighting;
        }
    }

    /// <summary>
    /// Requires index 80. It uses the same lazy build as the rest, with no listener partner.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Follow {
        get {
            if (_matcherFollow == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(80);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherFollow = matcher;
            }

            return _matcherFollow;
        }
    }

    /// <summary>
    /// Requires index 81. No listener is paired with it.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ForceAttack {
        get {
            if (_matcherForceAttack == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(81);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherForceAttack = matcher;
            }

            return _matcherForceAttack;
        }
    }

    /// <summary>
    /// Requires index 82, which is paired with HealListener at index 21.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Heal {
        get {
            if (_matcherHeal == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(82);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherHeal = matcher;
            }

            return _matcherHeal;
        }
    }

    /// <summary>
    /// Requires index 21. For example, AnyOf(Heal, Wound) would instead match an entity holding 82
    /// or 122.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> HealListener {
        get {
            if (_matcherHealListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(21);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherHealListener = matcher;
            }

            return _matcherHealListener;
        }
    }

    /// <summary>
    /// Requires index 83. It is separate from HeroSkillState at 84, so each needs its own
    /// component.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> HeroSkill {
        get {
            if (_matcherHeroSkill == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(83);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherHeroSkill = matcher;
            }

            return _matcherHeroSkill;
        }
    }

    /// <summary>
    /// Requires index 84. Its listener partner uses index 22.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> HeroSkillState {
        get {
            if (_matcherHeroSkillState == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(84);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherHeroSkillState = matcher;
            }

            return _matcherHeroSkillState;
        }
    }

    /// <summary>
    /// Requires index 22. It is cached on first read, and later reads return the same object.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> HeroSkillStateListener {
        get {
            if (_matcherHeroSkillStateListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(22);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherHeroSkillStateListener = matcher;
            }

            return _matcherHeroSkillStateListener;
        }
    }

    /// <summary>
    /// Requires index 85. No listener property is paired with it.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> HPLimit {
        get {
            if (_matcherHPLimit == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(85);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherHPLimit = matcher;
            }

            return _matcherHPLimit;
        }
    }

    /// <summary>
    /// Requires index 86, which is paired with ImmuneNoticeListener at index 23.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ImmuneNotice {
        get {
            if (_matcherImmuneNotice == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(86);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherImmuneNotice = matcher;
            }

            return _matcherImmuneNotice;
        }
    }

    /// <summary>
    /// Requires index 23. AllOf(ImmuneNotice, ImmuneNoticeListener) would require 86 and 23.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ImmuneNoticeListener {
        get {
            if (_matcherImmuneNoticeListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(23);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherImmuneNoticeListener = matcher;
            }

            return _matcherImmuneNoticeListener;
        }
    }

    /// <summary>
    /// Requires index 87. Its listener partner uses index 24.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Information {
        get {
            if (_matcherInformation == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(87);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherInformation = matcher;
            }

            return _matcherInformation;
        }
    }

    /// <summary>
    /// Requires index 24. It holds this single index, with the shared name table attached.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> InformationListener {
        get {
            if (_matcherInformationListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(24);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherInformationListener = matcher;
            }

            return _matcherInformationListener;
        }
    }

    /// <summary>
    /// Requires index 88. It is the first of three Load-prefixed properties (88, 89, 90), none of
    /// which has a listener.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> LoadActors {
        get {
            if (_matcherLoadActors == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(88);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherLoadActors = matcher;
            }

            return _matcherLoadActors;
        }
    }

    /// <summary>
    /// Requires index 89. It is independent of LoadActors and LoadLevel on either side.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Loading {
        get {
            if (_matcherLoading == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(89);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherLoading = matcher;
            }

            return _matcherLoading;
        }
    }

    /// <summary>
    /// Requires index 90. A matcher for any of the three would be AnyOf(LoadActors, Loading,
    /// LoadLevel).
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> LoadLevel {
        get {
            if (_matcherLoadLevel == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(90);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherLoadLevel = matcher;
            }

            return _matcherLoadLevel;
        }
    }

    /// <summary>
    /// Requires index 91. It is listed before Move yet has the lower index, because the indices
    /// here follow the listing order rather than the length of the name.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> MoveComplete {
        get {
            if (_matcherMoveComplete == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(91);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherMoveComplete = matcher;
            }

            return _matcherMoveComplete;
        }
    }

    /// <summary>
    /// Requires index 25. It is paired with MoveComplete at 91, not with Move at 92.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> MoveCompleteListener {
        get {
            if (_matcherMoveCompleteListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(25);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherMoveCompleteListener = matcher;
            }

            return _matcherMoveCompleteListener;
        }
    }

    /// <summary>
    /// Requires index 92. No listener property is paired with it.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Move {
        get {
            if (_matcherMove == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(92);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherMove = matcher;
            }

            return _matcherMove;
        }
    }

    /// <summary>
    /// Requires index 93. It is independent of Move at 92 and RVOMove at 106.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Mover {
        get {
            if (_matcherMover == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(93);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherMover = matcher;
            }

            return _matcherMover;
        }
    }

    /// <summary>
    /// Requires index 94, which is paired with MoveTargetListener at index 26.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> MoveTarget {
        get {
            if (_matcherMoveTarget == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(94);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherMoveTarget = matcher;
            }

            return _matcherMoveTarget;
        }
    }

    /// <summary>
    /// Requires index 26. For example, AllOf(MoveTarget, MoveTargetListener) needs 94 and 26.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> MoveTargetListener {
        get {
            if (_matcherMoveTargetListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(26);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherMoveTargetListener = matcher;
            }

            return _matcherMoveTargetListener;
        }
    }

    /// <summary>
    /// Requires index 95. It has no listener partner and is built and cached like the rest.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> NeedDestroy {
        get {
            if (_matcherNeedDestroy == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(95);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherNeedDestroy = matcher;
            }

            return _matcherNeedDestroy;
        }
    }

    /// <summary>
    /// Requires index 96. Its listener partner uses index 27.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> PlayerSkillAttackShowNotice {
        get {
            if (_matcherPlayerSkillAttackShowNotice == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(96);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherPlayerSkillAttackShowNotice = matcher;
            }

            return _matcherPlayerSkillAttackShowNotice;
        }
    }

    /// <summary>
    /// Requires index 27. It matches only on that index, regardless of whether index 96 is present.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> PlayerSkillAttackShowNoticeListener {
        get {
            if (_matcherPlayerSkillAttackShowNoticeListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(27);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherPlayerSkillAttackShowNoticeListener = matcher;
            }

            return _matcherPlayerSkillAttackShowNoticeListener;
        }
    }

    /// <summary>
    /// Requires index 97. It is listed before PlayerSkill and so has the lower index, and no
    /// listener is paired with it.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> PlayerSkillCommand {
        get {
            if (_matcherPlayerSkillCommand == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(97);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherPlayerSkillCommand = matcher;
            }

            return _matcherPlayerSkillCommand;
        }
    }

    /// <summary>
    /// Requires index 98. Its listener, PlayerSkillListener, appears further down at index 30.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> PlayerSkill {
        get {
            if (_matcherPlayerSkill == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(98);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherPlayerSkill = matcher;
            }

            return _matcherPlayerSkill;
        }
    }

    /// <summary>
    /// Requires index 99, which is paired with PlayerSkillDefenceShowNoticeListener at index 28.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> PlayerSkillDefenceShowNotice {
        get {
            if (_matcherPlayerSkillDefenceShowNotice == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(99);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherPlayerSkillDefenceShowNotice = matcher;
            }

            return _matcherPlayerSkillDefenceShowNotice;
        }
    }

    /// <summary>
    /// Requires index 28. AnyOf with PlayerSkillAttackShowNoticeListener (27) would match an entity
    /// holding either of the two listener components.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> PlayerSkillDefenceShowNoticeListener {
        get {
            if (_matcherPlayerSkillDefenceShowNoticeListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(28);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherPlayerSkillDefenceShowNoticeListener = matcher;
            }

            return _matcherPlayerSkillDefenceShowNoticeListener;
        }
    }

    /// <summary>
    /// Requires index 100. Its listener partner uses index 29.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> PlayerSkillExhibition {
        get {
            if (_matcherPlayerSkillExhibition == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(100);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherPlayerSkillExhibition = matcher;
            }

            return _matcherPlayerSkillExhibition;
        }
    }

    /// <summary>
    /// Requires index 29. It sorts before PlayerSkillListener, which is why the latter gets 30.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> PlayerSkillExhibitionListener {
        get {
            if (_matcherPlayerSkillExhibitionListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(29);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherPlayerSkillExhibitionListener = matcher;
            }

            return _matcherPlayerSkillExhibitionListener;
        }
    }

    /// <summary>
    /// Requires index 30. It is the listener for PlayerSkill at 98, placed here to follow the
    /// sorted listener order.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> PlayerSkillListener {
        get {
            if (_matcherPlayerSkillListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(30);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherPlayerSkillListener = matcher;
            }

            return _matcherPlayerSkillListener;
        }
    }

    /// <summary>
    /// Requires index 101. No listener is paired with it.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> PlayerSkillMessage {
        get {
            if (_matcherPlayerSkillMessage == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(101);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherPlayerSkillMessage = matcher;
            }

            return _matcherPlayerSkillMessage;
        }
    }

    /// <summary>
    /// Requires index 102, which is paired with PlayerSkillStateListener at index 31.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> PlayerSkillState {
        get {
            if (_matcherPlayerSkillState == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(102);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherPlayerSkillState = matcher;
            }

            return _matcherPlayerSkillState;
        }
    }

    /// <summary>
    /// Requires index 31. It is cached on first read in its own field.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> PlayerSkillStateListener {
        get {
            if (_matcherPlayerSkillStateListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(31);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherPlayerSkillStateListener = matcher;
            }

            return _matcherPlayerSkillStateListener;
        }
    }

    /// <summary>
    /// Requires index 103. Its listener partner uses index 32.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Position {
        get {
            if (_matcherPosition == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(103);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherPosition = matcher;
            }

            return _matcherPosition;
        }
    }

    /// <summary>
    /// Requires index 32. AllOf(Position, PositionListener) would require 103 and 32 together.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> PositionListener {
        get {
            if (_matcherPositionListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(32);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherPositionListener = matcher;
            }

            return _matcherPositionListener;
        }
    }

    /// <summary>
    /// Requires index 104, which is paired with PrepareStateListener at index 33.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> PrepareState {
        get {
            if (_matcherPrepareState == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(104);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherPrepareState = matcher;
            }

            return _matcherPrepareState;
        }
    }

    /// <summary>
    /// Requires index 33. Like all listener matchers, it checks only its own single index.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> PrepareStateListener {
        get {
            if (_matcherPrepareStateListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(33);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherPrepareStateListener = matcher;
            }

            return _matcherPrepareStateListener;
        }
    }

    /// <summary>
    /// Requires index 105. Its listener partner uses index 34.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> RecordRealNumber {
        get {
            if (_matcherRecordRealNumber == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(105);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherRecordRealNumber = matcher;
            }

            return _matcherRecordRealNumber;
        }
    }

    /// <summary>
    /// Requires index 34. The same object is returned after the first read.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> RecordRealNumberListener {
        get {
            if (_matcherRecordRealNumberListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(34);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherRecordRealNumberListener = matcher;
            }

            return _matcherRecordRealNumberListener;
        }
    }

    /// <summary>
    /// Requires index 106. It has no listener partner and is distinct from Move (92) and Mover
    /// (93).
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> RVOMove {
        get {
            if (_matcherRVOMove == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(106);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherRVOMove = matcher;
            }

            return _matcherRVOMove;
        }
    }

    /// <summary>
    /// Requires index 107, which is paired with ShieldChgListener at index 35.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ShieldChg {
        get {
            if (_matcherShieldChg == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(107);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherShieldChg = matcher;
            }

            return _matcherShieldChg;
        }
    }

    /// <summary>
    /// Requires index 35. AnyOf(ShieldChgListener, ShieldManageListener) would match an entity
    /// holding 35, 36, or both.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ShieldChgListener {
        get {
            if (_matcherShieldChgListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(35);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherShieldChgListener = matcher;
            }

            return _matcherShieldChgListener;
        }
    }

    /// <summary>
    /// Requires index 108. Its listener partner uses index 36.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ShieldManage {
        get {
            if (_matcherShieldManage == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(108);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherShieldManage = matcher;
            }

            return _matcherShieldManage;
        }
    }

    /// <summary>
    /// Requires index 36. It is built once with the shared name table and then reused.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ShieldManageListener {
        get {
            if (_matcherShieldManageListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(36);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherShieldManageListener = matcher;
            }

            return _matcherShieldManageListener;
        }
    }

    /// <summary>
    /// Requires index 109. Its listener, SkillListener, sits at index 38.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Skill {
        get {
            if (_matcherSkill == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(109);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherSkill = matcher;
            }

            return _matcherSkill;
        }
    }

    /// <summary>
    /// Requires index 110. No listener is paired with it.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> SkillCooldown {
        get {
            if (_matcherSkillCooldown == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(110);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherSkillCooldown = matcher;
            }

            return _matcherSkillCooldown;
        }
    }

    /// <summary>
    /// Requires index 111. This is a single-index matcher with no listener partner.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> SkillDamageAllInfo {
        get {
            if (_matcherSkillDamageAllInfo == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(111);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherSkillDamageAllInfo = matcher;
            }

            return _matcherSkillDamageAllInfo;
        }
    }

    /// <summary>
    /// Requires index 112, which is paired with SkillEffectListener at index 37.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> SkillEffect {
        get {
            if (_matcherSkillEffect == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(112);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherSkillEffect = matcher;
            }

            return _matcherSkillEffect;
        }
    }

    /// <summary>
    /// Requires index 37. It is independent of DelaySkillEffectListener at 16.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> SkillEffectListener {
        get {
            if (_matcherSkillEffectListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(37);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherSkillEffectListener = matcher;
            }

            return _matcherSkillEffectListener;
        }
    }

    /// <summary>
    /// Requires index 113. No listener property exists for it.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> SkillInfo {
        get {
            if (_matcherSkillInfo == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(113);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherSkillInfo = matcher;
            }

            return _matcherSkillInfo;
        }
    }

    /// <summary>
    /// Requires index 38. It is the listener for Skill at 109 and sorts between the SkillEffect and
    /// SkillReleaseSwitch listeners.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> SkillListener {
        get {
            if (_matcherSkillListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(38);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherSkillListener = matcher;
            }

            return _matcherSkillListener;
        }
    }

    /// <summary>
    /// Requires index 114, which is paired with SkillReleaseSwitchListener at index 39.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> SkillReleaseSwitch {
        get {
            if (_matcherSkillReleaseSwitch == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(114);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherSkillReleaseSwitch = matcher;
            }

            return _matcherSkillReleaseSwitch;
        }
    }

    /// <summary>
    /// Requires index 39, the last index in the first listener block. The listener block resumes at
    /// 123 further down.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> SkillReleaseSwitchListener {
        get {
            if (_matcherSkillReleaseSwitchListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(39);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherSkillReleaseSwitchListener = matcher;
            }

            return _matcherSkillReleaseSwitchListener;
        }
    }

    /// <summary>
    /// Requires index 115. Its listener partner uses index 123.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> SoundManage {
        get {
            if (_matcherSoundManage == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(115);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherSoundManage = matcher;
            }

            return _matcherSoundManage;
        }
    }

    /// <summary>
    /// Requires index 123, the first index after 122 and the first of the five listener matchers
    /// placed past the non-listener block. Any code that assumes listener indices are below 40 does
    /// not hold for this property.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> SoundManageListener {
        get {
            if (_matcherSoundManageListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(123);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherSoundManageListener = matcher;
            }

            return _matcherSoundManageListener;
        }
    }

    /// <summary>
    /// Requires index 116, which is paired with StatusDisappearListener at index 124.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> StatusDisappear {
        get {
            if (_matcherStatusDisappear == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(116);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherStatusDisappear = matcher;
            }

            return _matcherStatusDisappear;
        }
    }

    /// <summary>
    /// Requires index 124. It follows the same lazy build as the other listeners, even though it
    /// sits in the upper block.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> StatusDisappearListener {
        get {
            if (_matcherStatusDisappearListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(124);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherStatusDisappearListener = matcher;
            }

            return _matcherStatusDisappearListener;
        }
    }

    /// <summary>
    /// Requires index 117. No listener is paired with it.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Subordinate {
        get {
            if (_matcherSubordinate == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(117);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherSubordinate = matcher;
            }

            return _matcherSubordinate;
        }
    }

    /// <summary>
    /// Requires index 118. For example, AllOf(Subordinate, Summoner) would require 117 and 118 on
    /// the same entity.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Summoner {
        get {
            if (_matcherSummoner == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(118);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherSummoner = matcher;
            }

            return _matcherSummoner;
        }
    }

    /// <summary>
    /// Requires index 119. It has no listener partner.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Time {
        get {
            if (_matcherTime == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(119);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherTime = matcher;
            }

            return _matcherTime;
        }
    }

    /// <summary>
    /// Requires index 120. The name is used as it stands, and its listener partner uses index 125.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Valocity {
        get {
            if (_matcherValocity == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(120);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherValocity = matcher;
            }

            return _matcherValocity;
        }
    }

    /// <summary>
    /// Requires index 125. It is cached in its own field and never shares an instance with
    /// Valocity.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> ValocityListener {
        get {
            if (_matcherValocityListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(125);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherValocityListener = matcher;
            }

            return _matcherValocityListener;
        }
    }

    /// <summary>
    /// Requires index 121, which is paired with VictoryPosListener at index 126.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> VictoryPos {
        get {
            if (_matcherVictoryPos == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(121);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherVictoryPos = matcher;
            }

            return _matcherVictoryPos;
        }
    }

    /// <summary>
    /// Requires index 126. AllOf(VictoryPos, VictoryPosListener) would need 121 and 126.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> VictoryPosListener {
        get {
            if (_matcherVictoryPosListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(126);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherVictoryPosListener = matcher;
            }

            return _matcherVictoryPosListener;
        }
    }

    /// <summary>
    /// Requires index 122, the highest index outside the listener blocks. Its listener partner uses
    /// 127.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> Wound {
        get {
            if (_matcherWound == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(122);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherWound = matcher;
            }

            return _matcherWound;
        }
    }

    /// <summary>
    /// Requires index 127, the highest index any property here uses. Together the properties cover
    /// every index from 0 to 127 exactly once.
    /// </summary>
    public static Entitas.IMatcher<LogicEntity> WoundListener {
        get {
            if (_matcherWoundListener == null) {
                var matcher = (Entitas.Matcher<LogicEntity>)Entitas.Matcher<LogicEntity>.AllOf(127);
                matcher.componentNames = LogicComponentsLookup.componentNames;
                _matcherWoundListener = matcher;
            }

            return _matcherWoundListener;
        }
    }

    /// <summary>
    /// Builds a new all-of matcher from raw indices on every call, with no cache. Unlike the
    /// properties above, it attaches no name table. For example, AllOf(42, 103) matches entities
    /// that hold both index 42 and index 103.
    /// </summary>
    public static Entitas.IAllOfMatcher<LogicEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<LogicEntity>.AllOf(indices);
    }

    /// <summary>
    /// Merges the indices of the given matchers into one all-of matcher, and returns a fresh
    /// instance each call. Each property above holds a single index, so AllOf(ActorHp, Position)
    /// requires indices 42 and 103 together.
    /// </summary>
    public static Entitas.IAllOfMatcher<LogicEntity> AllOf(params Entitas.IMatcher<LogicEntity>[] matchers) {
        return Entitas.Matcher<LogicEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Any-of form of the raw-index shortcut. AnyOf(92, 106) matches an entity holding index 92,
    /// index 106, or both. Nothing is cached, and no name table is attached here.
    /// </summary>
    public static Entitas.IAnyOfMatcher<LogicEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<LogicEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Merges the given matchers' indices into an any-of set, returning a new matcher on every
    /// call. AnyOf(Heal, Wound) matches entities holding index 82 or index 122.
    /// </summary>
    public static Entitas.IAnyOfMatcher<LogicEntity> AnyOf(params Entitas.IMatcher<LogicEntity>[] matchers) {
        return Entitas.Matcher<LogicEntity>.AnyOf(matchers);
    }
}
