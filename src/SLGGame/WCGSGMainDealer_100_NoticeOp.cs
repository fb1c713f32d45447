/*
 * Dealer for server-pushed notices, built with category 100 and second argument 60. The
 * constructor creates fifty-six handlers once each and passes them to regDealer in ascending
 * sub-number order. The notices cover resources, items, experience, tasks, gifts, mail, buildings,
 * castle fire, bans and account state.
 */
namespace SLGGame
{
    public class WCGSGMainDealer_100_NoticeOp : ALBasicProtocolPack.ALBasicProtocolMainOrderDealer
    {
        public WCGSGMainDealer_100_NoticeOp() : base(100, 60)
        {
            // Notices 001 to 007 cover upgrades, new and deleted items, recruitment, cure, user
            // resources and creation.
            this.regDealer(new GSSubDealer_100_001_UpgradeSuccessNotify());
            this.regDealer(new GSSubDealer_100_002_GainNewItemNotice());
            this.regDealer(new GSSubDealer_100_003_RecruitSucNotice());
            this.regDealer(new GSSubDealer_100_004_CureSucNotice());
            this.regDealer(new GSSubDealer_100_005_UserResNotice());
            this.regDealer(new GSSubDealer_100_006_DeleteItemNotice());
            this.regDealer(new GSSubDealer_100_007_CreateSuccessNotify());
            // Numbering resumes at 012 and then runs to 060 with no gaps.
            this.regDealer(new GSSubDealer_100_012_UserExpNotice());
            this.regDealer(new GSSubDealer_100_013_UserVipNotice());
            this.regDealer(new GSSubDealer_100_014_EnergyNotice());
            this.regDealer(new GSSubDealer_100_015_WarTokenNotice());
            this.regDealer(new GSSubDealer_100_016_PlayerGuildIdChangeRes());
            // Mail has two handlers: 017 for a mail notice and 042 for a mail update.
            this.regDealer(new GSSubDealer_100_017_MailNotice());
            this.regDealer(new GSSubDealer_100_018_ApparatusUpSucNoticeRes());
            this.regDealer(new GSSubDealer_100_019_GroupUpNoticeRes());
            this.regDealer(new GSSubDealer_100_020_ProsperityNoticeRes());
            this.regDealer(new GSSubDealer_100_021_ScienceUpSucNoticeRes());
            // Passive effects, astrology, daily records and restoration of crystal and city wall
            // follow, each as its own sub number.
            this.regDealer(new GSSubDealer_100_022_PassiveEffectInfosNoticeRes());
            this.regDealer(new GSSubDealer_100_023_AstrologyUpSucNoticeRes());
            this.regDealer(new GSSubDealer_100_024_DailyRecordNoticeRes());
            this.regDealer(new GSSubDealer_100_025_CrystalRestoreNoticeRes());
            this.regDealer(new GSSubDealer_100_026_CityWallRestoreNoticeRes());
            this.regDealer(new GSSubDealer_100_027_SoldierNoticeRes());
            this.regDealer(new GSSubDealer_100_028_TimerInfoNoticeRes());
            this.regDealer(new GSSubDealer_100_029_HuntTokenNotice());
            // Task notices are spread across the range, at 030, 039, 040, 044, 046 and 059, so a
            // task change may arrive under any of these.
            this.regDealer(new GSSubDealer_100_030_UpdateTaskNoticeRes());
            this.regDealer(new GSSubDealer_100_031_UpdateActivityBoxNoticeRes());
            this.regDealer(new GSSubDealer_100_032_StrengthScoreNoticeRes());
            this.regDealer(new GSSubDealer_100_033_BldgPositionNoticeRes());
            this.regDealer(new GSSubDealer_100_034_AreaListNoticeRes());
            this.regDealer(new GSSubDealer_100_035_NoticeDailyResetRes());
            this.regDealer(new GSSubDealer_100_036_MilitaryRankNoticeRes());
            this.regDealer(new GSSubDealer_100_037_GarrisonInfoNoticeRes());
            // Gift notices likewise appear at 038, 041, 052 to 056 and 060.
            this.regDealer(new GSSubDealer_100_038_GiftInfoNoticeRes());
            this.regDealer(new GSSubDealer_100_039_ChapterTaskInfoNoticeRes());
            this.regDealer(new GSSubDealer_100_040_TutorialTaskNoticeRes());
            this.regDealer(new GSSubDealer_100_041_BuyGiftNoticeRes());
            this.regDealer(new GSSubDealer_100_042_MailUpdateNoticeRes());
            this.regDealer(new GSSubDealer_100_043_UnlockTowerNoticeRes());
            this.regDealer(new GSSubDealer_100_044_MainLineTaskListNoticeRes());
            this.regDealer(new GSSubDealer_100_045_LimitRankInfoNoticeRes());
            this.regDealer(new GSSubDealer_100_046_TaskActivityValueNoticeRes());
            this.regDealer(new GSSubDealer_100_047_MarqueeNotice());
            this.regDealer(new GSSubDealer_100_048_PlayerSettingsNoticeRes());
            // Castle fire has two notices, 049 for the player's own castle being put out and 050
            // for another castle's fire.
            this.regDealer(new GSSubDealer_100_049_CastleExtinguishNoticeRes());
            this.regDealer(new GSSubDealer_100_050_OtherCastleFireNoticeRes());
            // Bans arrive under two numbers: 051 for chat and 058 for login.
            this.regDealer(new GSSubDealer_100_051_BannedChatNoticeRes());
            this.regDealer(new GSSubDealer_100_052_TriggerGiftInfoNoticeRes());
            this.regDealer(new GSSubDealer_100_053_BuyTriggerGiftNoticeRes());
            this.regDealer(new GSSubDealer_100_054_TriggerGiftListNoticeRes());
            this.regDealer(new GSSubDealer_100_055_MonthGiftInfoNoticeRes());
            this.regDealer(new GSSubDealer_100_056_MonthGiftListNoticeRes());
            this.regDealer(new GSSubDealer_100_057_BuiltinVipLvNoticeRes());
            this.regDealer(new GSSubDealer_100_058_BannedLoginNoticeRes());
            this.regDealer(new GSSubDealer_100_059_ConquerTaskListNoticeRes());
            // The last registered number, 060, equals the second base argument.
            this.regDealer(new GSSubDealer_100_060_DailyFreeGiftNoticeRes());
        }
    }
}
