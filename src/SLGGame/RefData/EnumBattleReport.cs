/*
 * Report ids are each fixed explicitly from 0 to 86 in an sbyte, so listing order does not decide
 * a value and the range caps at 127. The comments split them into groups: world city battles, map
 * battles, gathering, monsters, tasks and rewards, guild events, visits and scouting. Ids within a
 * group are not always in listed order or contiguous, so look each one up by name.
 */
namespace SLGGame.RefData
{
    /// <summary>
    /// 战报ID
    /// </summary>
    public enum EnumBattleReport : sbyte
    {
        None = 0,
        //荣耀战场
        WCGarFail_TeamFull = 1,
        WCGarFail_Relationship = 2,
        WCAtkFail_Safe = 3,
        WCAtkFail_NoGuild = 4,
        WCAtkFail_Relationship = 5,
        WCAtkFail_QuantityLimit = 6,
        WCAtkFail_LevelLimit = 7,
        WCAtkFail_SubCityLimit = 8,
        WCBattleLose_Wall = 9,
        WCBattleWin_Wall = 10,
        WCPlayerBattleLose_Army = 11,
        WCPlayerBattleWin_Army = 12,
        WCAtkedBattleLose = 13,
        WCAtkedBattleWin = 14,
        WCNpcBattleLose_Army = 15,
        WCNpcBattleWin_Army = 16,

        WCAtkedBattleError = 17,

        WCSeized = 18,

        //大地图战斗
        PCGarFail_Gone = 19,
        PCGarFail_Relationship = 20,
        PCGarFail_TeamFull = 21,
        PCAtkFail_Gone = 22,
        PCAtkFail_Relationship = 23,
        PCAtkFail_Shield = 24,
        PCAtkedBattle_Lose = 25,
        PCAtkedBattle_Win = 26,
        PCGarBattle_Lose = 27,
        PCGarBattle_Win = 28,
        PCBattle_Lose = 29,
        PCBattle_Win = 30,
        PCGarAtkedBattle_Lose = 31,
        PCGarAtkedBattle_Win = 32,

        PCBattle_Error = 33,

        //采集
        GatherFail_Ally = 34,
        GatherFail_NoResPoint = 35,
        GatherDone = 36,
        GatherAtkedBattle_Win = 37,
        GatherAtkedBattle_Lose = 38,
        GatherAtkedBattle_WinBack = 39,
        GatherAtkBattle_Lose = 40,
        GatherAtkBattle_WinBack = 41,
        /// <summary>
        /// Numbered 43 though listed before GatherAtkBattle_Error, which holds 42; the two stay
        /// distinct, so moving either line changes nothing.
        /// </summary>
        GatherAtkBattle_Win = 43,

        GatherAtkBattle_Error = 42,

        //野怪
        MobBattle_Lose = 44,
        MobBattle_Win = 45,

        MobBattle_Error = 46,

        // 任务
        PubTaskReward = 47,
        ActivityStage_Reward = 48,
        ActivityRankings_Reward = 49,

        AccountNumber_Binding = 50,
        Shopping_Rites = 51,
        Monthly_card = 52,


        MobFirstKillReward = 53,

        /// <summary>
        /// 晋升临时奖励
        /// </summary>
        RewardRankUp = 54,

        /// <summary>
        /// 官阶每日奖励
        /// </summary>
        MilitaryRankDayReward = 55,

        //联盟
        GuildDismissed = 56,            //联盟解散
        /// <summary>
        /// Shares its name with SysMailSubType.GuildDismissedByLeader (10) but is 57 here; the mail
        /// subtype and the report id are separate number spaces.
        /// </summary>
        GuildDismissedByLeader = 57,    //联盟被解散
        GuildMemberKicked = 58,         //玩家被踢出联盟
        GuildJoinRefused = 59,          //联盟申请被拒绝

        WCBattleWin_WallBroken = 60,
        WCBattleWin_NpcKill = 61,
        WCBattleWin_Gift = 62,


        CityVisit_Gift_over = 63,  //拜访礼物
        CityVisit_Gift_interrupt = 64,

        ScoutResourcepoint_Success = 65,//侦查资源点成功
        ScoutResourcepoint_Fail = 66,   //侦查资源点失败
        ScoutTerritory_Success = 67,    //侦查领地成功
        ScoutTerritory_Shield_Fail = 68,//侦查领地失败
        ScoutTerritory_Transfer_Fail = 69,//侦查领地迁城失败

        ScoutResourcepointBeSpied = 70,  //资源点被侦查通知
        ScoutTerritoryBeSpied = 71,//领地被侦查通知

        /// <summary>
        /// These visit failures sit at 72–76, apart from the visit ids 63 and 64 above, so a range
        /// check from 63 to 76 would also catch the scouting ids 65–71.
        /// </summary>
        CityVisit_Gift_Teamlimit = 72,  // 拜访带兵数超上限失败
        CityVisit_Gift_SysError = 73,   // 拜访系统错误 Error相关内容
        CityVisit_Gift_Neutral = 74,    // 拜访部落中立，状态变化
        CityVisit_Gift_NoOwnGuild = 75, // 拜访部落在，状态变化
        CityVisit_Gift_TimesLimit = 76, // 驻扎军团数量超上限失败

        MobBattle_None = 77,            //和怪兽对战平局

        Battalion_Presentation = 78,    //正在集结

		JoinTheAlliance_Explain = 79,   //加入联盟说明

        /// <summary>
        /// 节日活动-积分达标奖励
        /// </summary>
        ActivityStage_Reward02 = 80,
        /// <summary>
        /// 节日活动-排行达标奖励
        /// </summary>
        ActivityRankings_Reward02 = 81,

        GoldMineGatherFail_Ally = 82,       //金矿和其他联盟体采集
        TheFreeGift = 83,                   //免费礼包

        ScoutGoldMineResourcepoint_Success = 84,    // 侦查金矿资源点成功
        ScoutGoldMineResourcepoint_Fail = 85,       // 侦查金矿资源点失败

        /// <summary>
        /// Highest id, at 86; a new report takes 87 or above and must stay at or below 127 to fit
        /// the sbyte.
        /// </summary>
        Revenge = 86,   //复仇
    }

}
