/*
 * Declares the game's plain enums for battle conditions, properties, UI, shop, map and message
 * ids. Most members take implicit values counted from 0 in declaration order. Inserting or
 * reordering a member therefore renumbers every later one and changes what any stored or
 * transmitted number means. Where an enum starts with NONE, a zero-initialized field reads NONE;
 * otherwise it reads the first listed member. The purchase-event, message and map enums set
 * explicit values, so there the number counts, not the position. The System import serves the
 * Obsolete attribute on WinMsgType.
 */
using System;

public enum EWCGSceneType
{
    NONE, UI_SCENE, TD_SCENE,
}

/// <summary>
/// 类型(用于游戏提示)
/// </summary>
public enum EWCGTipType
{
    WARNING, HYPERLINK
}

/// <summary>
/// 服务器状态
/// </summary>
public enum EWCGServerState
{
    /// <summary>
    /// There is no NONE member, so an unset server state reads HIDE (0).
    /// </summary>
    HIDE,
    MAINTAIN,
    FULL,
    NEW,
    BUSY,
}

/// <summary>
/// 商品类型
/// </summary>
public enum EWCGShopGoodsStyle
{
    NONE,
    HERO,
}

/// <summary>
/// 商店类型
/// </summary>
public enum EWCGShopType
{
    DAILY,
    GEM,
    RUNE,
}

/// <summary>
/// 单位类型
/// </summary>
public enum EWCGUnitType
{
    NONE, ACTOR, BUILDING, MAIN_CITY, MINE, BROKEN_MINE, RACE_UNIT,
}

/// <summary>
/// 用户状态
/// </summary>
public enum EWCGUserState
{
    /// <summary>
    /// IDLE is 0, so a zeroed user state reads as idle.
    /// </summary>
    IDLE,
    BATTLE,
    TEAMING,
    SEARCHING,
    CONFIRMING,
    CUSTOM_TEAMING,
}

/// <summary>
/// 目标类型(分为仅限位置，需要属性，或叠加属性)
/// </summary>
public enum EWCGTarInfoType
{
    NONE, POS, INFO, ALL_INFO
}

/// <summary>
/// 效果触发条件类型
/// </summary>
public enum EWCGSingleConditionType
{
    NONE,
    RANGE,//min<=rng<=max||value
    AI_V_RNG,
    SK_OK,
    SK_IDX_OK,
    RNG_S_COND,//rng属性单条件判断
    RNG_NUM_S_COND,//rng属性单条件判断 + num
    RNG_D_COND,//rng属性双条件判断
    RNG_NUM_D_COND,//rng属性双条件判断 + num
    P_RNG,
    V_RNG,
    BUF_STK,
    BUF_T_STK,
    SPECIAL,
    SPE_TAG_T,
    ACT_TYPE,//actor类型判定 ( 英雄 | 魔物 | 建筑 | 城墙 | 动态障碍物 | 缠绕英雄 | 生化工人 )
    MOVE_TYPE,
    TEAM_P_R,
    TEAM_V_R,//rng属性 team5判断
    SPE_TAG_F,
    PRE_BUILD_CND,//建造条件判断
    SELF_CNT,//第几次
    RNG_FT,//最近，最远
    ACT_ID,//与目标是否为同种类单位
    RALL,
    RALL_S_COND,//rng属性(比较大小)单条件判断(比较大小)
    RALL_NUM_S_COND,//rng属性(比较大小)单条件判断 + num
    RALL_D_COND,//rng属性双条件判断(比较大小)
    RALL_NUM_D_COND,//rng属性双条件判断 + num
    BUF_MAX,
    BUF_T_MAX,
    V_RNG_S,
    AREA_RELATION,//区域关系 目标效果
    ARMOR_TYPE,//护甲类型 目标效果
    S_COMP,

    /// <summary>
    /// The blank line above doesn't restart numbering. S_COMP is 34, and OWNER_S_COND continues at
    /// 35 through BattleGround_Formation_ALLPos at 41.
    /// </summary>
    OWNER_S_COND,
    ACT_SID,//是自身 目标效果
    BattleGround_Formation_Pos,
    BattleGround_TEAM_RESERVEPOS,
    BattleGround_IDX_COND,
    BattleGround_TEAM_DEATH,
    BattleGround_Formation_ALLPos
}

/// <summary>
/// 技能检测方式
/// </summary>
public enum EWCGSkillTrackingMethod
{
    NONE,
    POSITION,
    DIRECTION,
}

/// <summary>
/// 技能触发类型
/// 请按照Actor类型进行排序，避免运行时不必要的判定
/// </summary>
public enum EWCGSkillTriggerType
{
    /// <summary>
    /// Members carry positional values, so sorting them renumbers them. DYING is 13 now, and moving
    /// any member above it changes that number.
    /// </summary>
    NONE,
    KILL,
    DEATH,
    HEAL,
    BE_HEAL,
    DAMAGE,
    BE_DAMAGE,
    ATK_SUC,
    HIT_SUC,
    BE_HIT_SUC,
    SUMMON_SUC,
    BIRTH,
    SKILL_T,
    DYING
}

/// <summary>
/// 排序条件
/// </summary>
public enum EWCGSortCondition
{
    /// <summary>
    /// There is no NONE member, so a zeroed sort condition means DIS_FAR. From MAX_HP (2) to
    /// MIN_SP_PER (13), each MAX member is even and its MIN partner is the next odd number.
    /// </summary>
    DIS_FAR,
    DIS_NEAR,
    MAX_HP,
    MIN_HP,
    MAX_SP,
    MIN_SP,
    MAX_M_HP,
    MIN_M_HP,
    MAX_M_SP,
    MIN_M_SP,
    MAX_HP_PER,
    MIN_HP_PER,
    MAX_SP_PER,
    MIN_SP_PER,
}

public enum EWCGSpecialConditionType
{
    NONE, GOD, BKB, PHYS_IMM, CONTROL, CAN_RECY
}

public enum EWCGSpecialVariableType
{
    NONE,
    DISTANCE,
    TIME,
}

public enum EWCGStorageSizeType
{
    NONE,
    STORAGE_SIZE_INTERNAL_TOTAL,
    STORAGE_SIZE_INTERNAL_AVAILABLE,
    STORAGE_SIZE_EXTERNAL_TOTAL,
    STORAGE_SIZE_EXTERNAL_AVAILABLE,
}

/// <summary>
/// 队伍条件类型
/// </summary>
public enum EWCGTeamConditionType
{
    /// <summary>
    /// TEAM_P_R and TEAM_V_R are 1 and 2 here, but the same-named members of
    /// EWCGSingleConditionType are 17 and 18. The two enums don't line up by number.
    /// </summary>
    NONE, TEAM_P_R, TEAM_V_R, TEAM_S_R, TEAM_S_COMP
}

public enum EWCGTeamBoolType
{
    /// <summary>
    /// There is no NONE member, so a zeroed value reads IS_THERE_HERO_TB.
    /// </summary>
    IS_THERE_HERO_TB,//是否拥有英雄卡
    IS_THERE_HERO_UP,//是否3星满级英雄卡
    IS_CITY_LVL_UP,//是否比敌方城堡等级高
}

/// <summary>
/// 队伍属性类型
/// </summary>
public enum EWCGTeamPropertyType
{
    NONE,
    POPULATION,
    POPULATION_PER,
    POPULATION_MAX,
    POPULATION_MAX_PER,
    HERO_NUM,
    COLLECT_PER,
    PRODUCE_PER,
    OPERATION_PER,
    RECYCLE_PER,
    TEAMSKILL_TIME_PER,
    TEAMSKILL_COST_PER,
    BATTLE_SPEED,
    ROUGH_COLLECT_PER,
    /// <summary>
    /// BUILDING_LV_1 to BUILDING_LV_3 are 14, 15 and 16 in a row. Level n for n from 1 to 3 is
    /// BUILDING_LV_1 plus n minus 1.
    /// </summary>
    BUILDING_LV_1,//1级建筑数量
    BUILDING_LV_2,//2级建筑数量
    BUILDING_LV_3,//3级建筑数量
}

public enum EWCGTeamState
{
    /// <summary>
    /// PREPARE is 0, so a zeroed team state reads as preparing.
    /// </summary>
    PREPARE, FIGHTING, WIN, LOSE, DRAW, 
}

public enum EWCGTeamSurrenderState
{
    NONE, SURRENDER, UNSURRENDER
}

/// <summary>
/// 队伍触发类型
/// </summary>
public enum EWCGTeamTriggerType
{
    NONE,
    SUMMON,
    EFFECT_ID
}

/// <summary>
/// 队伍数值类型
/// </summary>
public enum EWCGTeamValueType
{
    /// <summary>
    /// MAIN_CITY_LV is 0 and doubles as the default, since there is no NONE member.
    /// </summary>
    MAIN_CITY_LV,//主城等级
    POPULATION,
    SURPLUS_POPU,
    POPULATION_PER,
    POPULATION_MAX,
    POPULATION_ENABLE_PER,
    POPULATION_ENABLE_MAX,
    GOLD,
    SCORE,
    TIME,
    ROUGH,
    SOUL,
    ID,
    /// <summary>
    /// NB_BUILDING_LV_1 is 13 here, while EWCGTeamPropertyType.BUILDING_LV_1 is 14, so casting one
    /// to the other shifts the level.
    /// </summary>
    NB_BUILDING_LV_1,//建筑数量等级1
    NB_BUILDING_LV_2,//建筑数量等级2
    NB_BUILDING_LV_3,//建筑数量等级3
    CARD_HAVE_COUNT,
    CARD_BATTLE_COUNT,
    PRODUCE_HOUSE_COUNT,
}

/// <summary>
/// 队伍变量类型
/// </summary>
public enum EWCGTeamVariableType
{
    NONE,
    NUM,
    TEAM_PRO,
    TEAM_VALUE,
    RND,
    AB_VALUE,// 万能值
    SPE_GROUP_PRO,//智能公式
    SPE_GROUP_VALUE,
    SPE_GROUP_RES,
    CAMP_PRO,
    CAMP_RES,
}

/// <summary>
/// 新手引导拖动界面类型
/// </summary>
public enum EWCGTutorialEffectDragWndType
{
    NONE,
    ARM,
    HERO,
    BUILDING,
    HERO_SKILL,
    TEAM_SKILL,
    SPECIAL_BUILD,
}

/// <summary>
/// 属性类型
/// </summary>
public enum WCGPropertyType
{
    NONE,
    /// <summary>
    /// From HP (1) to MAGIC_REDUCE_RATE (24), each flat stat is odd and its _PER or _RATE partner
    /// is the next even number. ATK_SPEED (25) has no partner, which shifts MOVE_SPEED to 26 and
    /// MOVE_SPEED_PER to 27.
    /// </summary>
    HP,
    HP_PER,
    SP,
    SP_PER,
    ATK,
    ATK_PER,
    POW,
    POW_PER,
    ARMOR,
    ARMOR_PER,
    MAGIC_ARMOR,
    MAGIC_ARMOR_PER,
    ARMOR_IGNORE,
    ARMOR_IGNORE_PER,
    MAGIC_ARMOR_IGNORE,
    MAGIC_ARMOR_IGNORE_PER,
    HEALED,
    HEALED_PER,
    DMG_REDUCE,
    DMG_REDUCE_RATE,
    PHYS_REDUCE,
    PHYS_REDUCE_RATE,
    MAGIC_REDUCE,
    MAGIC_REDUCE_RATE,
    ATK_SPEED,
    MOVE_SPEED,
    MOVE_SPEED_PER,
    HP_STEAL,
    HP_STEAL_PER,
    ATK_RANGE,
    MODEL_SCALE,
    LOCK_RANGE,
    PRODUCE_PER,

    /// <summary>
    /// Blank lines don't affect numbering. CRIT_V continues at 34, and ADD_MOVE_SPEED ends the list
    /// at 45.
    /// </summary>
    CRIT_V,
    CRIT_PER,
    CRIT_DEF_V,
    CRIT_DEF_PER,
    CRIT_DMG_PER,
    CRIT_DMG_DEF_PER,

    DODGE_V,
    DODGE_PER,
    HIT_V,
    HIT_PER,

    WEIGHT,
    ADD_MOVE_SPEED,
}

/// <summary>
/// 值枚举
/// </summary>
public enum EWCGValueType
{
    NONE,
    LVL,
    HP,
    SP,
    HP_PER,
    SP_PER,
    MAX_HP,
    MAX_SP,
    ATTACK,
    POW,
    ARMOR,
    MAGIC_ARMOR,
    MOVE_SPEED,
    RADIUS,
    /// <summary>
    /// Positions and forward directions have X and Z members only, with no Y.
    /// </summary>
    POS_X,
    POS_Z,
    MODEL_SCALE,
    FORWARD_X,
    FORWARD_Z,
    WEIGHT,
    DISTANCE2OWNER,
    ATK_RNG,
}

/// <summary>
/// 变量类型
/// </summary>
public enum EWCGVariableType
{
    NONE, NUM, PRO, VALUE, BUF_STACK, BUF_TYPE_STACK, SPECIAL, RND, AI_VALUE, VAR_VALUE
}

/// <summary>
/// 值类型
/// </summary>
public enum EWCGVariableCalType
{
    /// <summary>
    /// NONE is 0, and ADD, SUB, MUL and DIV take 1 to 4 in that order.
    /// </summary>
    NONE,
    ADD,
    SUB,
    MUL,
    DIV
}

/// <summary>
/// 界面类型
/// </summary>
public enum EWCGWndType
{
    NONE,
    TECHNOLOGY,
    BATTLE_MENU,
    GOLD,
    POPULATION,
    MINIMAP_NOOP,
    MINIMAP_OP,
    SCORE,
    PLAYER_SKILL,
    CARD,
    OPERATION,
    HERO_OPERATION,
    AUTO_ADD_MAN,
    TECHNOLOGY_UI,
    BATTLE_MENU_UI,
    POPULATION_TIP,
    OPERATION_PROGRESS_CLOSTBTN,
    BATTLE_PLAYER_DETAIL,
    BATTLE_PLAYER_DETAIL_UI,
    ROUGH,
    BATTLE_CARD_NUM,
    PRODUCE_MINUS,
    HERO_BAR,
    BATTLE_TASK,
    EXPRESSION,
    BUILDING_GRID,
    ARM_GRID,
    SPECIAL_GRID,
}

public enum MivitoPurchaseEvent
{
    /// <summary>
    /// Values are explicit. The steps run from 3000 to 3008 and the last member is 3999, leaving
    /// 3009 to 3998 unassigned.
    /// </summary>
    MIVITOPHPEVENT_PAY_START = 3000,
    GET_PHP_ORDER_ID_START = 3001,
    GET_PHP_ORDER_ID_SUC = 3002,
    GET_PHP_ORDER_ID_FAIL = 3003,
    NO_HAVE_PHP_ORDER_ID = 3004,
    SDKPAY_BEGIN = 3005,
    SDKPAY_SUC = 3006,
    SDKPAY_FAIL = 3007,
    PURCHASED = 3008,

    MIVITOPHPEVENT_PAY_END = 3999,
}

public enum ItemQuality
{
    /// <summary>
    /// Ordered WHITE (0) to RED (5), so numeric comparison of qualities follows the listed order.
    /// </summary>
    WHITE,
    GREEN,
    BLUE,
    PURPLE,
    ORANGE,
    RED,
}

public enum HealTarget
{
    /// <summary>
    /// OBJECT is 0, so an unset heal target reads OBJECT.
    /// </summary>
    OBJECT,
    SELF,
}

/// <summary>
/// 效果范围类型
/// </summary>
public enum SLGEffectRangeType
{
    NONE,
    SINGLE,
    CIRCLE,
    RECT,
    LIMIT_RECT,
    SECTOR,
    LIMIT_SECTOR,
    ALL,
}
public enum EffectGistType
{
    NONE,
    Attribute,
    Damage,
    Formula,
}

/// <summary>
/// 关卡状态枚举
/// </summary>
public enum SLGStageType
{
    NONE,
    MAIN,
    BATTLE,
    BATTLEREPLAY,
    ARENA,
    GUIDE,
    TUTORIAL,
    SEIGNIOR
}

/// <summary>
/// UI界面类型
/// </summary>
public enum SLGUISceneType
{
    NONE, LOGIN, MAIN, BATTLE, TUTORIAL, LOADING
}

/// <summary>
/// GUI场景类型
/// </summary>
public enum GUISceneType
{
    /// <summary>
    /// Names are mixed case unlike the other scene enums. Case-sensitive parsing of the text NONE
    /// won't match None.
    /// </summary>
    None,
    MainCityScene,
    BattleScene,
    LoginScene,
    Common,
}

public enum SLGBuildingAreaColorType
{
    CAN_BUILD,
    NOT_CAN_BUILD,
    BUILD_OCCUPY
}

public enum TutorialMoveMaskElementType
{
    TOP,
    BOTTOM,
    LEFT,
    RIGHT,
    MID
}

/// <summary>
/// 判定消息类型
/// </summary>
[Obsolete("这个枚举是wcg项目定义的，未来会被淘汰，请用SlgMsgType代替")]
public enum WinMsgType
{
    /// <summary>
    /// Implicit and explicit values agree. TimerInSecond is 1, ON_SELECT_NUM_CHANGE is 2 and
    /// CARD_ATLAS_CHIP_Add is pinned at 3, so the list runs without gaps up to 92. The region and
    /// blank lines don't change any value.
    /// </summary>
    NONE = 0,
    TimerInSecond,
    ON_SELECT_NUM_CHANGE,//当前图鉴选中英雄数量发生变化
    #region 图鉴
    CARD_ATLAS_CHIP_Add = 3,                //增加英灵图鉴碎片
    CARD_ATLAS_UNLOCK,                      //卡牌激活/养成
    POP_UP_ITEM_NOT_ENOUGH,                  //国王给的物品不足，弹出窗口
    #endregion

    #region  credits
    GEM_COMMAND_CONSOLE_LOG_CHANGE,
    #endregion

    # region 好友系统

    /// <summary>
    /// Set to 7, one past the implicit 6 of GEM_COMMAND_CONSOLE_LOG_CHANGE, so no two members share
    /// a value.
    /// </summary>
    GET_KEY_DOWN_ENTER = 7,             //按键回车

    ON_FRIEND_ONLINE_CHANGE = 8,        //好友上线下线状态改变

    ON_USER_STATE_CHANGE = 9,           //玩家战斗状态改变

    ON_ADD_FRIEND = 10,                 //添加了好有

    ON_ADD_APP = 11,                    //添加了申请

    ON_ADD_RECOMMAND = 12,              //添加了玩家推荐

    ON_REMOVE_FRIEND = 13,              //删除了好友



    ON_REMOVE_APP = 14,                 //删除了申请

    ON_REMOVE_RECOMMAND = 15,           //删除了推荐

    # endregion

    #region 天梯赛
    ON_GRADES_INFO_UPDATE = 16,           //天梯排名信息更新
    ON_GET_SEASON_INFO = 17,               //天梯排名界面，接受天梯赛相关信息
    ON_GET_SEASON_RANKING = 18,             //天梯排名更新
    #endregion

    #region 战斗备选界面玩家卡牌信息刷新

    ON_PLAYER_INFO_CHANGE = 19,
    ON_PLAYER_STATE_CHANGE = 20,
    #endregion
    #region 战斗技能
    SKILL_TIME_START = 21,      //技能模拟显示开始
    SKILL_TIME_END = 22,        //技能模拟显示结束
    #endregion

    SELECT_REFMAPOBJECT = 23,

    UPDATE_NOTICE = 24,           //公告（走马灯
    UPDATE_ITEM_DETAILS = 25,     //详情界面

    UPGRADE_RESOURCESOUTPUT_CALLBACK = 26,
    UPGRADE_WALLHPOUTPUT_CALLBACK = 27,
    UPGRADE_CRYSTALOUTPUT_CALLBACK = 28,

    SELECT_HERO_CHANGE = 29,          //选了英雄
    SELECT_TEAM_CHANGE = 30,
    UPDATE_HERO_LEVEL = 31,
    UPDATE_HERO_STARLEVEL = 32,

    UPDATE_TEAMTROOPS_CHANGE = 33,
    UPDATE_HERO_ACTIVE = 34,
    UPDATE_HERO_RUNELIST = 35,
    UPDATE_HERO_EQUIP_DETAIL = 36,
    UPDATE_EQUIP_INFO = 37,
    UPDATE_EQUIP_LIST_DEL = 38,

    UPDATE_WORLDCITY_CITYINFO = 39,
    UPDATE_WORLDCITY_GRIDINFO = 40,
    UPDATE_WORLDCITY_WALLDURABLE = 41,
    UPDATE_WORLDCITY_STATE = 42,


    UPDATE_MARCH_START = 43,
    UPDATE_MARCH_STAGECHG = 44,
    UPDATE_MARCH_SPEEDCHG = 45,
    UPDATE_MARCH_SHOWSTART = 46,
    UPDATE_MARCH_MYSTAGECHG = 47,
    UPDATE_MARCH_MYSPEEDCHG = 48,
    UPDATE_MARCH_COLLECTIONCHG = 49,
    UPDATE_MARCH_MYCANCELCHG = 50,
    UPDATE_MARCH_SHIELDSTATECHG = 51,
    UPDATE_BUFF_ADDTIME = 52,

    UPDATE_BOOKMARK = 53,

    UPDATE_PLAYER_LEVELUP = 54,
    UPDATE_PLAYER_VIPLEVELUP = 55,
    UPDATE_PLAYER_CITYPOS = 56,
    UPDATE_PLAYER_GUILD_CHANGE = 57,

    UPDATE_CREATE_NAME = 58,
    UPDATE_NAME_CHECK = 59,

    UPDATE_CREATE_GUILD_FLAG = 60,
    UPDATE_CREATE_GUILD_LANG = 61,
    UPDATE_GUILD_INTERAL_ANN = 62,
    UPDATE_GUILD_EXTERAL_ANN = 63,
    UPDATE_GUILD_APPLY_MODE = 64,
    UPDATE_GUILD_APPLY_MEMBER_LIST = 65,
    UPDATE_GUILD_MEMBER_LIST = 66,
    UPDATE_GUILD_HELP_LIST = 67,
    GUILD_ENTER = 68,
    GUILD_EXIT = 69,
    GUILD_UPDATE_JOIN = 70,
    GUILD_APPLYED = 71,
    GUILD_APPLYED_CANCEL = 72,
    GUILD_INVITE_REJECT = 73,
    GUILD_INVITE = 74,

    BUILDING_LEVEL_CHANGE = 75,

    UPDATE_MAIL_ALL = 76,
    UPDATE_MAIL_MAINTYPE = 77,
    UPDATE_MAIL_UNREADNUM = 78,
    UPDATE_MAIL_READ = 79,
    UPDATE_MAIL_Collect = 80,
    UPDATE_MAIL_RecReward = 81,
    ON_ADD_MAIL = 82,

    UPDATE_CHAT_ALL = 83,
    UPDATE_CHAT_Channel = 84,
    UPDATE_CHAT_REDICON = 85,
    UPDATE_CHAT_WORLDTIME = 86,

    UPDATE_LEVEL_CHALLENGE_TIMES = 87,

    UPDATE_FIGHT_START = 88,
    UPDATE_FIGHT_PREPAREWAR = 89,
    UPDATE_TEAM_ARRANGESELECT = 90,
    UPDATE_TEAM_ORDNANCECHG = 91,

    UPDATE_DAILY_REFRESH_VALUE_CHANGED = 92,

}

public enum MapElement
{
    None = 0,
    GrassLand = 1,
    /// <summary>
    /// Water is declared second but is 99, not 1. Because values are explicit, the listed order
    /// doesn't matter, and the side members follow at 5 to 8.
    /// </summary>
    Water = 99,
    Desert = 2,
    Lava = 3,
    Snowfield = 4,

    WaterSide = 5,
    DesertSide = 6,
    LavaSide = 7,
    SnowSide = 8
}
public enum MapObjectElement
{
    None = 0,
    Mountain = 1,
    City = 2,//主城
    Capital = 3,//都城
    Town = 4,//城镇
    Village = 5,//村庄
    Farmland = 6,//农田
    Sawmill = 7,//伐木厂
    Quarry = 8,//石料厂
    Smelters = 9,//冶炼厂
    GoldMine = 10,//金矿
    Monster = 11,//怪物
    WorldCity = 12,//世界城
}
public enum MapElementLevel
{
    /// <summary>
    /// Numbers differ from MapElement: GrassLand is 0 here but 1 there, and Water is 1 here but 99
    /// there. Only Desert, Lava and Snowfield (2 to 4) match, so a numeric cast between the two is
    /// right for those three alone.
    /// </summary>
    GrassLand = 0,
    Water = 1,
    Desert = 2,
    Lava = 3,
    Snowfield = 4,
}
