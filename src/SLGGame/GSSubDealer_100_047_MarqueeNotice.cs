/*
 * Routes each marquee entry of a notice to the scrolling message window and to chat. Entries with
 * client type 0 or 2 are shown according to their type. Announcements are queued as raw content.
 * Other types are built from their argument list through localized templates, and any parsing or
 * lookup failure is caught and logged per entry. Entries whose client type is not 2 are collected
 * and given to the chat manager in one batch after the loop. Type 0 therefore goes to both places,
 * type 2 only to the marquee, and other client types only to chat.
 */
using GC2GS;
using GC2GS.p100_NoticeOp;
using System.Collections.Generic;
namespace SLGGame
{
	public class GSSubDealer_100_047_MarqueeNotice : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_047_MarqueeNotice>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_047_MarqueeNotice _msg)
		{
            string msg, qualityStr, playerName, cityName;
            // Collected across the loop and handed over once, even when empty.
            List<GC2GS_MarqueeInfo> chatInfo = new List<GC2GS_MarqueeInfo>();

			for (int i = 0; i < _msg.getMarqueeList().Count; i++)
            {
                 GC2GS_MarqueeInfo msgInfo = _msg.getMarqueeList()[i];

                HorseRaceLampType msgType=(HorseRaceLampType)msgInfo.getType();
                 if (msgInfo.getClientType() == 0 || msgInfo.getClientType() == 2)
                 {
                     switch (msgType)
                     {

                         case HorseRaceLampType.Announcement:
                             // Announcements go through InserMsg with the content unchanged, while
                             // the other cases use ShowMsg with formatted text.
                             SLGBasicUIWnd<GUIWndHorseRaceLamp, GUIMonoHorseRaceLamp>.instance.InserMsg(msgInfo.getContent());
                             break;
                         case HorseRaceLampType.DrawCard:

                             // The player's own draw-card entries are not shown; args must hold
                             // the player name and then an integer actor id, whose localized name
                             // is quality-formatted.
                             if (msgInfo.getUid() != Singleton<CharacterMgr>.instance.PlayerId)
                             {
                                 // The try covers index, parse and table lookup failures, so one
                                 // bad entry logs an error and the loop moves on to the next.
                                 try
                                 {
                                     playerName = msgInfo.getArgs()[0];
                                     int actorId = int.Parse(msgInfo.getArgs()[1]);
                                     qualityStr = TransitionUtil.GetQualityString(actorId, SLGLanguageSqlite.instance.GetLanguage(RefData.ActorTable.ActorsByKey(actorId).Name));
                                     msg = SLGLanguageSqlite.instance.getLanguage("DrawCardSystemNotification", playerName, qualityStr);

                                     SLGBasicUIWnd<GUIWndHorseRaceLamp, GUIMonoHorseRaceLamp>.instance.ShowMsg(msg);
                                 }
                                 catch
                                 {
                                    UnityEngine.Debug.LogError("抽卡数据下发错误");
                                 }
                             }
                             break;
                         case HorseRaceLampType.AttactCity:
                             // Compares the entry uid with the guild id, not the player id; a
                             // match suppresses the display.
                             if (msgInfo.getUid() != Singleton<CharacterMgr>.instance.GuildId)
                             {
                                 try
                                 {
                                     // Args are a name, a second string passed as is, and a city
                                     // id parsed to look up the localized city name, so at least
                                     // three are needed.
                                     playerName = msgInfo.getArgs()[0];
                                     qualityStr = msgInfo.getArgs()[1];
                                     int cityId = int.Parse(msgInfo.getArgs()[2]);
                                     cityName = SLGLanguageSqlite.instance.GetLanguage(RefData.GrandMapCityTable.GrandMapCitysByKey(cityId).Name);
                                     msg = SLGLanguageSqlite.instance.getLanguage("AnnouncementWorldCitySeized", playerName, qualityStr, cityName);

                                     SLGBasicUIWnd<GUIWndHorseRaceLamp, GUIMonoHorseRaceLamp>.instance.ShowMsg(msg);
                                 }
                                 catch
                                 {
                                     UnityEngine.Debug.LogError("跑马灯公会城市数据错误");
                                 }
                             }
                             break;
                         case HorseRaceLampType.KingAnnouncement_1:
                             try
                             {
                                // The whole arg list is passed, in order, as the template
                                // arguments.
                                msg = SLGLanguageSqlite.instance.getLanguage("KingAnnouncement_1", msgInfo.getArgs().ToArray());
                                 SLGBasicUIWnd<GUIWndHorseRaceLamp, GUIMonoHorseRaceLamp>.instance.ShowMsg(msg);
                             }
                             catch
                             {
                                 UnityEngine.Debug.LogError("跑马灯数据下发错误");
                             }
                             break;
                         // Same as the case above, with the KingAnnouncement_2 key.
                         case HorseRaceLampType.KingAnnouncement_2:
                             try
                             {
                                 msg = SLGLanguageSqlite.instance.getLanguage("KingAnnouncement_2", msgInfo.getArgs().ToArray());
                                 SLGBasicUIWnd<GUIWndHorseRaceLamp, GUIMonoHorseRaceLamp>.instance.ShowMsg(msg);
                             }
                             catch
                             {
                                 UnityEngine.Debug.LogError("跑马灯数据下发错误");
                             }
                             break;
                         case HorseRaceLampType.KingAnnouncement_3:
                             try
                             {
                                 msg = SLGLanguageSqlite.instance.getLanguage("KingAnnouncement_3", msgInfo.getArgs().ToArray());
                                 SLGBasicUIWnd<GUIWndHorseRaceLamp, GUIMonoHorseRaceLamp>.instance.ShowMsg(msg);
                             }
                             catch
                             {
                                 UnityEngine.Debug.LogError("跑马灯数据下发错误");
                             }
                             break;
                         // Parsed like the city seized case, but with no uid filter and a
                         // different template key.
                         case HorseRaceLampType.WorldCityAttack:
                             try
                             {
                                 playerName = msgInfo.getArgs()[0];
                                 qualityStr = msgInfo.getArgs()[1];
                                 int cityId = int.Parse(msgInfo.getArgs()[2]);
                                 cityName = SLGLanguageSqlite.instance.GetLanguage(RefData.GrandMapCityTable.GrandMapCitysByKey(cityId).Name);
                                 msg = SLGLanguageSqlite.instance.getLanguage("AnnouncementWorldCityAttack", playerName, qualityStr, cityName);

                                 SLGBasicUIWnd<GUIWndHorseRaceLamp, GUIMonoHorseRaceLamp>.instance.ShowMsg(msg);
                             }
                             catch
                             {
                                 UnityEngine.Debug.LogError("跑马灯公会城市数据错误");
                             }
                             break;
                         // Unknown types show nothing but can still reach chat below.
                         default:
                             break;
                     }
                 }
                // Runs for every entry regardless of type or display outcome, including entries
                // whose display threw.
                if (msgInfo.getClientType() != 2)
                {
                    chatInfo.Add(msgInfo);
                }
			}
			// Called once per notice with the kept entries in list order.
			Singleton<ChatMgr>.instance.RecChatInfo(chatInfo);
		}

	}
}
