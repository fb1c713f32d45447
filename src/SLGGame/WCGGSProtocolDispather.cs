/*
 * Routes gate server messages: the constructor registers one main-order dealer per protocol group,
 * and WCGGSClientListener.receiveMes hands each received byte array to the singleton instance's
 * DealProtocol.
 */
using ALBasicProtocolPack;


namespace SLGGame
{
	public class WCGGSProtocolDispather : ALBasicProtocolPack.ALBasicProtocolDispather
	{
        public WCGGSProtocolDispather()
        {
            // Each main dealer is registered once per dispatcher instance; a protocol group that
            // is not listed here has no dealer in this dispatcher.
            RegProtocol(new WCGGSMainDealer_001_BasicOp());
            RegProtocol(new WCGGSMainDealer_002_MatchOp());
            RegProtocol(new WCGGSMainDealer_004_CardAtlasOp());
            RegProtocol(new WCGGSMainDealer_005_ShopOp());
            RegProtocol(new WCGSGMainDealer_006_MailOp());
            RegProtocol(new WCGSGMainDealer_007_FriendOp());
            RegProtocol(new WCGGSMainDealer_008_CustomGameOp());
            RegProtocol(new WCGGSMainDealer_009_LevelOp());
            RegProtocol(new WCGGSMainDealer_010_BattleOp());
            RegProtocol(new WCGSGMainDealer_011_ClientDataOp());
            RegProtocol(new GSMainDealer_003_CityBuild());
            RegProtocol(new GSMainDealer_005_WorldMap());
            RegProtocol(new GSMainDealer_006_ItemOp());
            RegProtocol(new GSMainDealer_007_OtherOp());
            RegProtocol(new GSMainDealer_009_BookmarkOp());
            RegProtocol(new GSMainDealer_010_GuildOp());
            RegProtocol(new GSMainDealer_011_InteractionOp());
            RegProtocol(new GSMainDealer_012_GarrisonTeamOp());
            RegProtocol(new GSMainDealer_013_MainCity());
            RegProtocol(new GSMainDealer_014_EquipOp());
            RegProtocol(new GSMainDealer_015_Science());
            RegProtocol(new GSMainDealer_016_LevelOp());
            RegProtocol(new GSMainDealer_017_Astrology());
            RegProtocol(new GSMainDealer_018_ChatOp());
            RegProtocol(new GSMainDealer_019_CityWall());
            RegProtocol(new GSMainDealer_021_ShopOp());
            RegProtocol(new GSMainDealer_022_PubOp());            
            RegProtocol(new GSMainDealer_023_TimerOp());
            RegProtocol(new GSMainDealer_024_TaskOp());
            RegProtocol(new GSMainDealer_025_TitleOp());
            RegProtocol(new GSMainDealer_026_Arena());
            RegProtocol(new GSMainDealer_027_AltarOp());
            RegProtocol(new GSMainDealer_028_ActivityOp());
            RegProtocol(new GSMainDealer_029_JPushOp());
            RegProtocol(new GSMainDealer_030_GiftOp());
            RegProtocol(new GSMainDealer_031_SpyOp());
            RegProtocol(new GSMainDealer_032_SettingOp());

            // Registered last and apart from the rest; its name matches the p100_NoticeOp messages
            // that the GSSubDealer_100 classes handle.
            RegProtocol(new WCGSGMainDealer_100_NoticeOp());
        }
		
	}
}
