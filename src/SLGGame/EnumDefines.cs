/*
 * Fixes names to integer values for the game's shared enums and one small struct, grouped by
 * region: window state, SlgMsgType message ids, speed-up kinds, battle statistics, strength
 * categories, wall and marching states, mail subtypes, teams, task status, world city and map
 * states, and timers. No logic or state lives here. A member with an explicit number keeps that
 * value. A member without one takes the previous value plus one, so inserting or removing a member
 * inside an implicit run renumbers all that follow. Some enums reuse names with different numbers,
 * so convert between them by name, not by cast.
 */
using FixedPointMath;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

//所有消息枚举的结构体
//可以随产品需求修改后再提交
namespace SLGGame
{
    #region windows层级
    /// <summary>
    /// The attribute is applied without its error flag, so any use still compiles and only raises a
    /// compiler warning; existing references keep working until they are moved off this enum.
    /// </summary>
    [Obsolete("此类型弃用,使用SlgUIMgr控制UI上下文")]
    public enum WindowObjType
    {
        /// <summary>
        /// Zero is the default for an unassigned WindowObjType field, so an object whose type was
        /// never set reads as None.
        /// </summary>
        None = 0,          //没有显示对象
        Show,              //显示类型，面板内对象会被调用SetActive(true)
        Hide,              //隐藏类型，面板内对象会被调用SetActive(false)
    }
    #endregion

    #region 消息事件

    /// <summary>
    /// None through UPDATE_ITEM_DETAILS carry fixed values 0 to 9, and every later member is
    /// numbered implicitly from there. Any code that stores or sends these ids as integers sees
    /// them shift when a member is inserted in the implicit part, so new messages belong at the end
    /// to leave existing numbers unchanged.
    /// </summary>
    public enum SlgMsgType
    {
        /// <summary>
        /// Zero is default(SlgMsgType), so a message id field left unset reads as None rather than
        /// as a real message.
        /// </summary>
        None = 0,

        /// <summary>
        /// Update
        /// </summary>
        UPDATE = 1,
        /// <summary>
        /// 时间计数(1秒)
        /// </summary>
        TimerInSecond = 2,
        /// <summary>
        /// 玩家信息改变
        /// </summary>
        ON_PLAYER_INFO_CHANGE = 3,

        /// <summary>
        /// Explicit like its neighbours, so its value 4 does not move when members are added
        /// further down.
        /// </summary>
        ApplicationPauseFalse = 4,

        /// <summary>
        /// 收到服务器消息
        /// </summary>
        RECEIVE_PROTOCOL = 5,

        GET_KEY_DOWN_ENTER = 6,

        CLICK_UI = 7,

        /// <summary>
        /// 手机系统推送消息
        /// </summary>
        UPDATE_NOTICE = 8,

        //bag
        UPDATE_ITEM_DETAILS = 9,
        /// <summary>
        /// First implicitly numbered member: it takes 9 + 1 = 10, ON_GRADES_INFO_UPDATE becomes 11,
        /// and so on down the list.
        /// </summary>
        UPDATE_ITEM_MERGE,

        ON_GRADES_INFO_UPDATE,
        UPDATE_PLAYER_STRENGTH,
        UPDATE_PLAYER_POWER,
        UPDATE_PLAYER_TOPPOWER,

        /// <summary>
        /// 玩家状态变化
        /// </summary>
        ON_PLAYER_STATE_CHANGE,

        /// <summary>
        /// 关卡界面刷新
        /// </summary>
        UPDATE_STAGE_VIEW,
        /// <summary>
        /// 更新语言
        /// </summary>
        UPDATE_LANGUAGE,

        /// <summary>
        /// Counting on from UPDATE_ITEM_DETAILS = 9, this lands on 18; adding one member anywhere
        /// above it would make it 19 and move every later id too.
        /// </summary>
        CITYBUILD_FIXBUILDING,
        SELECT_REQUIRE_BUILDING,

        /// <summary>
        /// 建造完成
        /// </summary>
        CREATE_BUILDING_CALLBACK,
        /// <summary>
        /// 升级回调
        /// </summary>
        UPGRADE_BUILDING_CALLBACK,

        /// <summary>
        /// 建筑升级成功
        /// </summary>
        BUILDING_LEVEL_CHANGE,

        /// <summary>
        /// 取消升级回调
        /// </summary>
        CANCEL_UPGRADEBUILDING_CALLBACK,

        /// <summary>
        /// 刷新器械
        /// </summary>
        REFRESH_APPARATUS_CALLBACK,

        /// <summary>
        /// 器械升级回调
        /// </summary>
        UPGRADE_APPARATUS_CALLBACK,

        /// <summary>
        /// 取消器械升级
        /// </summary>
        CANCEL_APPARATUS_CALLBACK,

        /// <summary>
        /// 刷新科技
        /// </summary>
        REFRESH_SCIENCE_CALLBACK,

        /// <summary>
        /// 科技升级回调
        /// </summary>
        UPGRADE_SCIENCE_CALLABCK,

        /// <summary>
        /// 取消科技升级
        /// </summary>
        CANCEL_SCIENCE_CALLBACK,

        /// <summary>
        /// 刷新占星
        /// </summary>
        REFRESH_ASTROLOGY_CALLBACK,

        /// <summary>
        /// 升级占星
        /// </summary>
        UPGRADE_ASTROLOGY_CALLABCK,

        /// <summary>
        /// 取消占星
        /// </summary>
        CANCEL_ASTROLOGY_CALLABCK,

        /// <summary>
        /// 建筑开启规划
        /// </summary>
        MANAGE_BUILDING_CALLBACK,
        /// <summary>
        /// 建筑取消规划
        /// </summary>
        CANCEL_MANAGE_BUILDING_CALLBACK,
        /// <summary>
        /// 二级地图加载完成
        /// </summary>
        LOAD_MAP_END,

        SPEED_BUILDING_CALLBACK,

        /// <summary>
        /// 加速回调
        /// </summary>
        SPEED_RECRUITORCURE_CALLBACK,

        /// <summary>
        /// 器械加速回调
        /// </summary>
        SPEED_APPARATUS_CALLBACK,

        /// <summary>
        /// 研发加速回调
        /// </summary>
        SPEED_SCIENCE_CALLBACK,

        /// <summary>
        /// 占星加速回调
        /// </summary>
        SPEED_ASTROLOGY_CALLBACK,

        /// <summary>
        /// 城防值恢复加速回调
        /// </summary>
        SPEED_WALLHP_CALLBACK,

        /// <summary>
        /// 晶体产出加速回调
        /// </summary>
        SPEED_CRYSTALL_CALLBACK,

        /// <summary>
        /// 锻造加速回调
        /// </summary>
        SPEED_FORGE_CALLBACK,

        /// <summary>
        /// 任务加速回调
        /// </summary>
        SPEED_PUBTASK_CALLBACK,

        /// <summary>
        /// 镜头拉近建筑
        /// </summary>
        MOVE_CAMERABUILDING_CALLBACK,

        UPDATE_ARMYQUEUE_CALLBACK,

        UPGRADE_WALLINFO_CALLBACK,

        /// <summary>
        /// 发展度升级
        /// </summary>
        UPGRADE_PROSPERITY_CALLBACK,
        /// <summary>
        /// 升级天赋技能点
        /// </summary>
        UPGRADE_TALENT_CALLBACK,

        /// <summary>
        /// 重置经济天赋
        /// </summary>
        RESET_PLAYERECONOMICSSKILL_CALLBACK,

        /// <summary>
        /// 重置策略
        /// </summary>
        RESET_PLAYERESTRATEGYSKILL_CALLBACK,

        /// <summary>
        /// 更换头像
        /// </summary>
        RECHANGE_HEADICON_CALLBACK,

        /// <summary>
        /// 界面打开
        /// </summary>
        UPDATE_MAIN_OPENED,
        UPDATE_LEVELUPWIN_CLOSED,

        UPDATE_CITY_FIRE_CALLBACK,
        UPDATE_CITY_FIRE,

        MOVE_CAMERA_FOCUS_DOWN,

        /// <summary>
        /// 用于LOCK任务
        /// </summary>
        CITYMAP_UNLOCK_STATE_CHANGE,

        UPDATE_SETJOB_SELECT,

        UPDATE_CURRENCY_DIAMOND,

        /// <summary>
        /// 更新货币
        /// </summary>
        UPDATE_CURRENCY_GOLD,
        /// <summary>
        /// Each currency from gold to grain has a plain member followed directly by its _S member,
        /// so each pair sits on consecutive numbers; HEROSTIVE and the members after it come
        /// singly.
        /// </summary>
        UPDATE_CURRENCY_GOLD_S,
        UPDATE_CURRENCY_IRON,
        UPDATE_CURRENCY_IRON_S,
        UPDATE_CURRENCY_WOOD,
        UPDATE_CURRENCY_WOOD_S,
        UPDATE_CURRENCY_STONE,
        UPDATE_CURRENCY_STONE_S,
        UPDATE_CURRENCY_GRAIN,
        UPDATE_CURRENCY_GRAIN_S,
        UPDATE_CURRENCY_HEROSTIVE,
        UPDATE_CURRENCY_WarToken,
        UPDATE_CURRENCY_HuntToken,
        UPDATE_CURRENCY_Energy,
        UPDATE_CURRENCY_GUILDCURRENCY,
        UPDATE_CURRENCY_MEDAL,
        CHANGE_BUILDING_BUBBLE,

        COLLECT_RESOURCES_NOTIFY,

        /// <summary>
        /// 用于通知查看槽兵种
        /// </summary>
        UPDATE_SOLDIER_NUM,

        /// <summary>
        /// 设施产出速度升级
        /// </summary>
        UPGRADE_RESOURCESOUTPUT_CALLBACK,
        /// <summary>
        /// 城防恢复升级
        /// </summary>
        UPGRADE_WALLHPOUTPUT_CALLBACK,
        /// <summary>
        /// 晶体产出升级
        /// </summary>
        UPGRADE_CRYSTALOUTPUT_CALLBACK,

        /// <summary>
        /// 军队状态恢复升级
        /// </summary>
        UPGRADE_RECOVERSTATE_CALLBACK,

        /// <summary>
        /// 选择将领
        /// </summary>
        SELECT_HERO_CHANGE,
        SELECT_TEAM_CHANGE,


        /// <summary>
        /// 英雄升级
        /// </summary>
        UPDATE_HERO_LEVEL,
        /// <summary>
        /// 英雄升星
        /// </summary>
        UPDATE_HERO_STARLEVEL,

        /// <summary>
        /// 队伍兵种发生变化
        /// </summary>
        UPDATE_TEAMTROOPS_CHANGE,
        /// <summary>
        /// 激活英雄
        /// </summary>
        UPDATE_HERO_ACTIVE,
        /// <summary>
        /// 刷新英雄的符文
        /// </summary>
        UPDATE_HERO_RUNELIST,
        /// <summary>
        /// 刷新英雄装备
        /// </summary>
        UPDATE_HERO_EQUIP_DETAIL,
        /// <summary>
        /// 将领详情界面使用符文特效
        /// </summary>
        UPDATE_HERORUNE_ITEM,
        /// <summary>
        /// 装备界面
        /// </summary>
        UPDATE_EQUIP_INFO,
        UPDATE_EQUIP_LIST_DEL,
        UPDATE_EQUIP_BODY,

        /// <summary>
        /// 神器的锻造界面
        /// </summary>
        UPDATE_ARTIFACT_FORGE,
        UPDATE_ARTIFACT_FORGE_END,
        /// <summary>
        /// 神器的升级界面
        /// </summary>
        UPDATE_ARTIFACT_UPGRADE,


        UPDATE_BOOKMARK,

        UPDATE_PLAYER_LEVELUP,
        UPDATE_PLAYER_VIPLEVELUP,
        UPDATE_PLAYER_CITYPOS,
        UPDATE_PLAYER_GUILD_CHANGE,
        UPDATE_PLAYER_VIPEXPTIP,
        GET_OTHERPLAYER_INFO,
        GET_NAMEPLAYER_INFO,
        UPDATE_CREATE_NAME,
        UPDATE_NAME_CHECK,
        UPDATE_PLAYER_BIND,

        GET_RES_INFO,
        GET_PLAYER_PROSPERITY,

        DONE_MOVE_WORLDMAPCAMERA,
        DONE_SIMULATE_MONSTER,
        DONE_SIMULATE_RESOURCE,
        UPDATE_MONSTER_REFRESH_TIME,
        UPDATE_MONSTER_AFRESH_SHOW,

        /// <summary>
        /// 请求军情界面
        /// </summary>
        GET_GOLD_INFO,
        UPDATE_GOLD_INFO,
        UPDATE_SPYON,
        UPDATE_SPIEDON,
        UPDATE_USER_BESPIED,
        UPDATE_RESOURCE_BESPIED,        

        UPDATE_WORLDCITY_CITYINFO,
        UPDATE_WORLDCITY_GRIDINFO,
        UPDATE_WORLDCITY_WALLDURABLE,
        UPDATE_WORLDCITY_STATE,
        UPDATE_WORLDCITY_RANK,
        GET_WORLDCITY_INFO,
        UPDATE_MINIMAP_SCALE,
        UPDATE_WORLDCITY_STATETYPE,
        UPDATE_WORLDCITY_AWARD,
        UPDATE_WORLDCITY_HEGEMONY,
        UPDATE_WORLDCITY_HEGEMONY_REWARD,
        UPDATE_WORLDCITY_HEGEMONY_OPEN,

        /// <summary>
        /// 服务器赛王信息
        /// </summary>
        UPDATE_SERVER_KING,

        //称号
        UPDATE_PLAYER_TITLE,
        UPDATE_GUILD_TITLE,

        UPDATE_COUNTRY_ANNOUCE,
        /// <summary>
        /// Search玩家
        /// </summary>
        UPDATE_SEARCH_PLAYER,

        UPDATE_MARCH_FIGHTSFX,     //战斗fx状态
        UPDATE_MARCH_START,        //军队出征
        UPDATE_MARCH_STAGECHG,     //军队出征状态切换
        UPDATE_MARCH_SPEEDCHG,     //军队出征速度变化(其他玩家)
        UPDATE_MARCH_SHOWSTART,    //开始显示出征军队（无军队变化）
        UPDATE_MARCH_MYSTAGECHG,   //自己军队出征状态切换
        UPDATE_MARCH_MYSPEEDCHG,   //出征速度变化
        UPDATE_MARCH_MYSPEEDCHGTOTEAMMANAGE,
        UPDATE_MARCH_COLLECTIONCHG,//采集状态改变
        UPDATE_MARCH_MYCANCELCHG,  //出征撤回
        UPDATE_MARCH_SHIELDSTATECHG,   //护盾消失

        UPDATE_MARCH_DELETE,
        UPDATE_MARCH_DELETEALL,

        UPDATE_MARCH_INVADE,
        GET_MARCH_INVADE,
        UPDATE_SKILL_RELEASE,      //技能释放


        UPDATE_MAIL_ALL,
        UPDATE_MAIL_MAINTYPE,
        UPDATE_MAIL_UNREADNUM,
        UPDATE_MAIL_READ,
        UPDATE_MAIL_Collect,
        UPDATE_MAIL_RecReward,

        /// <summary>
        /// 增加邮件
        /// </summary>
        ON_ADD_MAIL,

        UPDATE_CHAT_ALL,
        UPDATE_CHAT_Channel,
        UPDATE_CHAT_REDICON,
        UPDATE_CHAT_WORLDTIME,
        UPDATE_CHAT_HORSERACELAMP,
        WAIT_FOR_TRANSLATE,     //等待翻译

        UPDATE_TEAM_SOLIDERSELECTCHG,
        UPDATE_TEAM_SOLIDERALLSELECTCHG,
        UPDATE_TEAM_ARRANGESELECT,
        UPDATE_TEAM_ORDNANCECHG,
        UPDATE_TEAM_SINGLESOLIDER,
        UPDATE_TEAM_ASTROLOGYSELECT,

        UPDATE_TEAM_FIGHTPOWER,
        UPDATE_TEAM_PLAYERFIGHTPOWER,
        UPDATE_TEAM_ASTROLOGYCHGONE,
        UPDATE_TEAM_ASTROLOGYCHGTWO,

        UPDATE_HALO_SELECTCHG,

        UPDATE_TEAM_REFRESHMYGARRISON,
        UPDATE_TEAM_SELECTBATTLESLOT,
        UPDATE_TEAM_SELECTBATTLEAPPARATUS,
        UPDATE_TEAM_OPENBATTLEAPPARATUS,
        UPDATE_TEAM_SELECTOPENBATTLE,
        UPDATE_TEAM_SELECTCLOSEDBATTLE,
        UPDATE_TEAM_TEAMINTOBATTLE,
        UPDATE_TEAM_TEAMOUTBATTLE,

        UPDATE_TEAM_AUTOMATICWEAPON,

        UPDATE_SHOP_REFRESHTIMES,
        UPDATE_SHOP_REFRESHDIATIMES,
        UPDATE_SHOP_GOODSLIST,
        UPDATE_SHOP_GOODS,
        UPDATE_SHOP_LOCK,
        UPDATE_SHOP_REDICON,
        UPDATE_SHOP_MERCHANTMAN,

        UPDATE_CREATE_GUILD_FLAG,
        UPDATE_CREATE_GUILD_LANG,

        UPDATE_GUILD_INTERAL_ANN,
        UPDATE_GUILD_EXTERAL_ANN,
        UPDATE_GUILD_APPLY_MODE,
        UPDATE_GUILD_APPLY_MEMBER_LIST,
        UPDATE_GUILD_MEMBER_LIST,
        UPDATE_GUILD_JOB_CHANGE,

        //group
        UPDATE_GUILD_HELP_LIST,
        UPDATE_GUILD_PROSPERITY,
        /// <summary>
        /// 加入联盟
        /// </summary>
        GUILD_ENTER,
        GUILD_EXIT,
        GUILD_UPDATE_JOIN,
        /// <summary>
        /// 申请
        /// </summary>
        GUILD_APPLYED,
        GUILD_APPLYED_CANCEL,

        /// <summary>
        /// 拒绝邀请
        /// </summary>
        GUILD_INVITE_REJECT, 
        GUILD_INVITE,

        GUILD_UPDATE_CITY_UPGRADE,

        //活动//
        GUILD_UPDATE_DAILYTASK,
        GUILD_UPDATE_DAILYTASKREC,

        //联盟信息
        GUILD_CHECK_INFO,
        /// <summary>
        /// 联盟礼包
        /// </summary>
        GUILD_UPDATE_GIFT,
        /// <summary>
        /// 联盟小红点
        /// </summary>
        GUILD_UPDATE_RED,

        /// <summary>
        /// 联盟推送
        /// </summary>
        GUILD_UPDATE_PUSH,
        /// <summary>
        /// 联盟领取礼包
        /// </summary>
        GUILD_GIFT_GET,

        GUILD_ADD_NEW_CITY,

        UPDATE_GUILD_PUBTASK,
        UPDATE_GUILD_PUBTASK_ADD,

        UPDATE_HERO_SELECTED_ADD,
        UPDATE_HERO_SELECTED_DEL,

        TimerCompleted,

        UPDATE_SETJOB_LIST,

        UPDATE_BUFF_ADDTIME,
        UPDATE_BUFF_TIME,

        UPDATE_COUNT,

        UPDATE_LEVEL_CHALLENGE_TIMES,
        UPDATE_GET_CHAPTER_REWARDS,
        UPDATE_DAILY_REFRESH_VALUE_CHANGED,
        UPDATE_DAILY_REFRESH_RESET,

        UPDATE_TASK,
        UPDATE_MAINLINE_TASK,
        UPDATE_ACTIVITY_TASK,
        UPDATE_GUIDE_TASK,
        UPDATE_TASK_BOX,
        UPDATE_TASK_ACTIVITY,
        UPDATE_MAIN_TASK_RECIEVE,

        UPDATE_ROAD_TO_CONQUEST,
        UPDATE_DRAW,

        SELECT_REFMAPOBJECT,

        UPDATE_FIGHT_START,
        UPDATE_FIGHT_OVERUPGRADESOUND,
        UPDATE_FIGHT_SKILLSOUND,
        UPDATE_REPORT_START,

        ACTIVITY_ADD,
        ACTIVITY_DEL,
        ACTIVITY_CLICK_RED,
        ACTIVITY_INFERNAL,
        ACTIVITY_SINGLE,
        ACTIVITY_HUNT,
        ACTIVITY_CYCLE,
        ACTIVITY_PUBTASK,

        ACTIVITY_DRAW,
        ACTIVITY_DRAW_DOOR,
        ACTIVITY_DRAW_UPDATE,
        ACTIVITY_DRAW_REWARD_INDEX,
        ACTIVITY_DRAW_SCORE,
        ACTIVITY_EXCHANGE,
        ACTIVITY_SHOP,
        
        TRIGGER_TUTORIAL,
        SET_TUTORIAL_DONE,
        COMPLETE_ALL_TUTORIAL,
        RESET_ALL_TUTORIAL,
        QUIT_CURRENT_TUTORIAL,
        CONTROL_TUROTIAL_SETP,
        TUTORIAL_DEAL_NEXT_STEP_BUTTON,

        RANK_SYSTEM,
        RANK_GUILD_SYSTEM,

        /// <summary>
        /// 回满能量
        /// </summary>
        TUTORIAL_FILL_ENERGY,
        /// <summary>
        /// 清除debuff
        /// </summary>
        TUTORIAL_CLEAR_DEBUFF,

        TUTORIAL_PLAY_ASTROLOGY,
        TUTORIAL_ASTROLOGY_AVALIBLE,
        TUTORIAL_ASTROLOGY_END,
        TUTORIAL_ENTER_ADVENTURE,
        TUTORIAL_END_ADVENTURE,

        UI_CLICK,

        TYPEWRITER_END,
        FORCEOFFLINENOTICE,
        RECONNECTED,
        Update_Arena_Bronze,
        Update_Arena_RecordRedpoint,                //竞技场有新的消息

        UpdateItemUse,
        UpdateBackgroundDownloadProgress,
        /// <summary>
        /// Last member, so a new message appended after it leaves every existing number untouched.
        /// </summary>
        UpdateBackgroundDownloadComplete,
    }
    #endregion

    #region 建筑战斗相宜消息

    /// <summary>
    /// Both real kinds carry explicit values 1 and 2, with zero None as the default.
    /// </summary>
    public enum SpecialActorType
    {
        None = 0,

        Actor = 1,
        Building = 2,
    }
    #endregion

    #region 建筑相关
    /// <summary>
    /// Implicit numbering after None = 0: BuildingSpeed is 1 and PubTaskSpeed is 8; the one-line
    /// notes give the target of each speed-up.
    /// </summary>
    public enum SpeedWinType
    {
        None = 0,

        BuildingSpeed,//建造
        ScienceSpeed,//科技研究
        AtrologySpeed,//占星升级
        ApparatusSpeed,//器械升级
        RecruitOrCureSpeed,//招募和治疗
        WallRecoverSpeed,//晶矿储量恢复
        ForgeSpeed,//装备锻造
        PubTaskSpeed,//每日任务
    }
    #endregion

    #region 战斗统计
    /// <summary>
    /// Starts at DPSTotal = 0 with no None member, so an unassigned StatisticsType reads as total
    /// output. Per the comments, each of the three groups puts its total first and its parts after
    /// it: DPSTotal 0 then 1–2, CureShieldTotal 3 then 4–5, BeHurtTotal 6 then 7–8.
    /// </summary>
    public enum StatisticsType
    {
        DPSTotal = 0,       //总输出
        DPSNormal,          //普攻输出
        DPSSkill,           //技能输出
        CureShieldTotal,    //治疗与护盾总量
        Cure,               //治疗
        Shield,             //护盾
        BeHurtTotal,        //总承伤
        BeHurtMagic,        //魔法承伤
        BeHurtPhysics,      //物理承伤
    }
    #endregion

    #region 军队相宜消息

    /// <summary>
    /// Plain value type pairing an Index with a float PosY; it defines no comparison of its own, so
    /// any ordering of these values must be supplied by the caller.
    /// </summary>
    public struct SoldierSort
    {
        public int Index;
        public float PosY;
    }
 
    #endregion

    #region Slg玩家信息
    /// <summary>
    /// Implicitly numbered from Total = 0: Build is 1, up to Artifact at 9. The same names appear
    /// in StrengthClientType at other numbers, so convert between the two by name, never by casting
    /// the integer.
    /// </summary>
    public enum StrengthType
    {
        Total = 0,            //总战力

        Build,      //建筑总评
        Science,    //科技
        ArmyApparatus,    //军团器械
        ArmySkill,    //军团技能
        Solider,    //士兵属性

        LordSkill,    //领主技能
        Hero,       //将领

        Equip,      //装备
        Artifact,   //神器
    }

    /// <summary>
    /// NONE = -1 sits below Total = 0, leaving zero as the real total. The extra client members
    /// shift the rest, so Build is 2 here against 1 in StrengthType, and Artifact is 13 against 9;
    /// casting StrengthType.Artifact (9) straight across yields LordSkill.
    /// </summary>
    public enum StrengthClientType
    {
        /// <summary>
        /// Negative so it stays outside the 0-based range; default(StrengthClientType) is still
        /// Total, not NONE.
        /// </summary>
        NONE = -1,
        Total = 0,      //总战力
        Develop,    //发展

        Build,      //建筑总评
        Science,    //科技
        Battle,     //战斗
        ArmyApparatus,    //军团器械
        ArmySkill,    //军团技能
        Solider,    //士兵属性

        Lord,       //领主面板
        LordSkill,    //领主技能

        Hero,       //将领
        Card,       //卡牌
        Equip,      //装备
        Artifact,   //神器
    }
    #endregion

    #region 士兵系统
    /// <summary>
    /// No None member: HelpDefense is 0 and therefore the default, MyselfDefense is 1 and
    /// WallDurable is 2.
    /// </summary>
    public enum WallItemType
    {
        HelpDefense,    //别人帮助的守城兵力
        MyselfDefense,   //自己的守城兵力
        WallDurable,    //城防值
    }
    #endregion

    #region 士兵相关
    /// <summary>
    /// None = 0, then implicit values: DefaultCallBack 1, ResCallBack 2, CityCallBack 3,
    /// WorldCityCallBack 4, FightLevel 5, MyCityWallInfo 6 and Visit 7.
    /// </summary>
    public enum ViewMarchingType
    {
        None = 0,

        //大地图行军窗体运行状态    命名规则：军队首先是向地块出发，所以采用HexCallBack 然后再表明到达结构，如果再向其他地块推进则在向其他地块中标识
        DefaultCallBack,          //默认
        ResCallBack,             //大地图行军状态(向资源点)
        CityCallBack,            //大地图行军状态(向本服城市)
        WorldCityCallBack,       //大地图行军状态(向世界城市)
        FightLevel,              // 关卡
        MyCityWallInfo,          //城墙上的兵力分类

        //拜访
        Visit                       //拜访行为结束回调           
    }

    /// <summary>
    /// Every subtype has an explicit value from 0 to 28, so entries can be reordered without
    /// changing ids. Several names also exist in EnumBattleReport under other numbers, such as
    /// GuildDismissedByLeader at 10 here and 57 there, so the two do not convert by cast.
    /// </summary>
    public enum SysMailSubType
    {
        None = 0,

        RewardRankUp = 1,           // 晋升临时奖
        PubReward = 2,              // 任务奖励

        ActivityScore = 3,          // 节日活动-积分达标奖励
        ActivityRank = 4,           // 节日活动-排行达标奖励
        
        GiftShoppingReward = 5,     // 充值礼包奖励
        MonthGiftReward = 6,        // 月卡奖励

        FirstHitWorldSomeMonster = 7,//击打世界第一个Boss提醒
        MilitaryRankDayReward = 8,    //官阶每日奖励
        
        DismissGuild = 9,           //解散联盟
        GuildDismissedByLeader = 10,    //联盟被解散
        GuildMemberKicked = 11,         //玩家被踢出联盟
        GuildJoinRefused = 12,          //联盟申请被拒绝
        FirstBindAcc = 13,              //首次绑定账号

        FirstCityRampartDamageRank = 14,//首次参与指定活动的城墙伤害排行榜奖励
        FirstCityNpcDamageRank = 15,    //首次参与指定活动的击杀npc排行榜奖励
        CommonCityRampartDamageRank = 16,//再次参与指定活动的城墙伤害排行榜奖励
        CommonCityNpcDamageRank = 17,   //再次参与指定活动的击杀npc排行榜奖励
        WCBattleWinGift = 18,           //荣耀战场击杀敌方npc或者城墙单挑胜利的奖励
		CityVisit_Gift_over = 19,       //拜访礼物成功领取，士兵归来通知
        CityVisit_Gift_interrupt = 20,  //拜访礼物因城堡遭攻击而失败通知
        CityVisit_Gift_Teamlimit = 21,  // 拜访带兵数超上限失败
        CityVisit_Gift_SysError = 22,   // 拜访系统错误 Error相关内容
        CityVisit_Gift_Neutral = 23,    // 拜访部落中立，状态变化
        CityVisit_Gift_NoOwnGuild = 24, // 拜访部落在，状态变化
        CityVisit_Gift_TimesLimit = 25, // 驻扎军团数量超上限失败
        JoinTheAlliance_Explain = 26,   //加入联盟说明邮件

        ActivityWithAgrs = 27,          //活动类型(奖励，城市争夺活动)
        FreeGiftReward = 28,        //免费礼包奖励的邮件

    }
    #endregion

    #region 队伍应用枚举
    /// <summary>
    /// The four normal teams take 0 to 3 implicitly, ArenaAttack restates 4 explicitly and
    /// ArenaDefend follows as 5. A fifth normal team added before ArenaAttack would also be 4; C#
    /// accepts duplicate enum values, so the two names would silently share one id.
    /// </summary>
    public enum TeamType
    {
        NormalTeamOne = 0,
        NormalTeamTwo,
        NormalTeamThird,
        NormalTeamFourth,
        ArenaAttack = 4,
        ArenaDefend,
    }

    /// <summary>
    /// The values are explicit, so the three editing modes keep 0, 1 and 2 whatever their order.
    /// </summary>
    public enum TeamEditType
    {
        None = 0,       //兵种按照arrange来显示
        Hero = 1,       //兵种按照将领来配置
        Ordnance = 2,   // 兵种按照器械来配置（跟将领界面唯一区别是兵种不显示）
    }

    #endregion

    #region 配置表任务相关
    /// <summary>
    /// 主线任务 支线任务 索邮任务
    /// </summary>
    public enum TaskStatusType
    {
        /// <summary>
        /// Progress is ordered: UnReach 0, then Reach 1, then Recieved 2, so a numeric check such
        /// as status &gt;= Reach matches both reached and received tasks.
        /// </summary>
        UnReach = 0,
        Reach = 1,
        Recieved = 2,
    }
    #endregion

    #region 活动类型枚举
    /// <summary>
    /// Two states only: zero None is the default and Open is 1.
    /// </summary>
    public enum WorldShieldType
    {
        None = 0,
        Open,
    }
    #endregion

    #region 世界城市与大地图
    /// <summary>
    /// Truce is 2 here but 4 in WorldCityState, so these two enums cannot be cast into each other.
    /// </summary>
    public enum WorldCityBattleType
    {
        None = 0,
        Fight,      //战斗
        Truce,      //休战
    }

    /// <summary>
    /// Implicit after Normal = 0: Battle 1, Safe 2, Close 3, Truce 4; EWorldCityState.OCCUPY
    /// depends on Safe staying at 2.
    /// </summary>
    public enum WorldCityState
    {
        Normal = 0, //普通
        Battle,     //战斗
        Safe,       //安全
        Close,      //关闭
        Truce,      //休战
    }

    /// <summary>
    /// A city taken by a guild is held in its safe time (WorldCityState.Safe).
    /// </summary>
    public enum EWorldCityState
    {
        /// <summary>
        /// Takes its value from WorldCityState.Safe (2), so reordering WorldCityState changes
        /// OCCUPY with it; a value of one type can be compared with the other only after casting
        /// both to int.
        /// </summary>
        OCCUPY = WorldCityState.Safe,
    }

    /// <summary>
    /// The king's city is the first main world city (DmConstant.WorldCityMainList).
    /// </summary>
    public enum EWorldCityType
    {
        WORLDRANK_CITY = 26,
    }

    /// <summary>
    /// None is 0, then Space 1 through WorldCity 5 by implicit numbering.
    /// </summary>
    public enum WorldMapMenuResType
    {
        None = 0,
        Space,      //空地
        Monster,    //野怪
        Resource,   //资源点
        PlayerCity, //玩家城堡
        WorldCity,  //世界城市
    }

    public enum WorldMapMenuType
    {
        None = 0,
        Menu,
        MoveCertain,
    }

    /// <summary>
    /// Implicit values: None 0, Mine 1, Guild 2, Enemy 3.
    /// </summary>
    public enum WorldMapResState
    {
        None = 0,
        Mine,       //自己
        Guild,      //联盟
        Enemy,      //敌方
    }
    #endregion

    #region 计时器类型枚举
    /// <summary>
    /// Fully implicit numbering from NONE = 0: BLDG_UPGRADE is 1, WORLD_RESOURCE_COLLECT 5, the
    /// five produce timers 6 to 10, the three restore timers 11 to 13, and TriggerGift last at 28.
    /// Any insertion renumbers all later timers.
    /// </summary>
    public enum TimerTypeEnum
    {
        NONE,
        BLDG_UPGRADE,
        BARRACKS_RECRUIT,
        HOSPITAL_CURE,
        BLDG_BUILD,

        WORLD_RESOURCE_COLLECT,

        GOLD_MINE_PRODUCE,
        WOOD_PRODUCE,
        STONE_PRODUCE,
        IRON_PRODUCE,
        GRAIN_PRODUCE,

        Energy_Restore,
        WarToken_Restore,
        HuntToken_Restore,

        CityOpenShield,

        Ordnance_ApparatusUp,
        Castle_Prosperity,
        Institute_Study,
        PetSchool_AstologyUp,
        CityWall_CrystalStore,
        CityWall_WallMHPStore,

        Fight_Fanatic,
        Item_Buff,

        EquipForging,//装备锻造
        PubTask,     //发布任务

        MonthGiftReward,    //月卡购买时间
        CastleLvGift,       //城堡等级提升计时
        CastleFire,         //城堡着火
        /// <summary>
        /// Last timer kind, at 28; appending after it keeps all earlier values.
        /// </summary>
        TriggerGift,        //触发常规礼包时间
    }

    #endregion
}
