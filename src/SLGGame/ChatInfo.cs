/*
 * Turns server chat packets and marquee notices into one display record holding sender details,
 * channel, content, format arguments, an optional map coordinate, emoji ids and shared
 * battle-report data. Each constructor fills fields from its message and then calls
 * ExplainContent, which swaps table keys in the arguments for localized names and may add a city
 * coordinate. It then calls GetTargetCoordinate, which finds an "x, y" pair in the text and wraps
 * it in chat color tags. For player text, GetSplitContent first localizes one separated segment
 * and parses a shared battle report. GetContent and GetTranslateContent build the final string
 * only when the message is displayed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SLGGame.RefData;

namespace SLGGame
{
    /// <summary>
    /// Fields are public and filled once by a constructor. hasTranslated and translateContent are
    /// left for callers to set, and GetTranslateContent prefers translateContent whenever it is
    /// non-empty.
    /// </summary>
    public class ChatInfo
    {
        // 是否是系统
        public bool isSystem;
        /// <summary>
        /// When true, content is a language key that GetContent resolves with args; when false,
        /// content is shown as it is. Marquee notices set it except for announcements, and chat
        /// packets set it only for system senders (senderId 0).
        /// </summary>
        public bool isLanguage;
        // 发送人的服务器Id
        public int serverId;
        // 发送人的Id
        public Int64 senderId;
        // 发送人的昵称
        public string senderName;
        // 发送时间 
        public DateTime sendTime;
        /// <summary>
        /// Fuller sender snapshot built from the same user info, including level, power and
        /// military rank, which are not copied into the flat fields below.
        /// </summary>
        public ChatPlayerBaseInfo playerInfo;
        // 发送人Icon
        public int senderIcon;
        //发送人etl
        public int senderLevel;
        //发送人公会
        public Int64 senderGuildId;
        /// <summary>
        /// Guild code and name as sent with the message; GetName does not use these and asks
        /// ChatMgr instead.
        /// </summary>
        public string senderGuildCode;
        public string senderGuildName;
        //发送人的vip等级
        public int senderVipLevel;
        // 是否有坐标
        public bool hasCoordinate;
        // 坐标位置
        public Vector2 targetCoordinate;
        /// <summary>
        /// Sender's own position from the user info, kept apart from targetCoordinate, which comes
        /// from the message text or from a city.
        /// </summary>
        public int posX;
        public int posY;
        // 聊天表情
        public bool isEmoji;
        /// <summary>
        /// Looked up in GeneralTable only when the packet carries an expression id other than -1.
        /// </summary>
        public int emojiMainId;
        public int emojiSubId;
        //战报分享 标题
        public string titleContent;
        //聊天内容
        public string content;
        /// <summary>
        /// Format arguments for the language key in content. Both constructors replace a null list
        /// with an empty one, and ExplainContent may rewrite entries and append a city's X and Y.
        /// </summary>
        public List<string> args;
        /// <summary>
        /// Channel after remapping: GuildRecruit becomes World, and any system sender forces
        /// System.
        /// </summary>
        public ChatChannel chatChannel;
        public ChatType chatType;
        /// <summary>
        /// What tapping the message does. The parsing steps set Coordinate, Report, GuildRecruit or
        /// DreamCompetition, and any value other than None stops the later coordinate scan.
        /// </summary>
        public ChatClickType clickType;
        public EnumBattleReport battleReport;
        //玩家战报唯一ID
        public Int64 userRepID;
        //邮件战报唯一ID
        public Int64 mailRepID;
        /// <summary>
        /// 消息已被翻译（可点击）
        /// </summary>
        public bool hasTranslated;
        /// <summary>
        /// 翻译后的消息
        /// </summary>
        public string translateContent;

        /// <summary>
        /// Builds a system message from a marquee notice. The notice type picks a fixed language
        /// key for content, and the send time is taken from the client clock, not from the notice.
        /// </summary>
        public ChatInfo(GC2GS.GC2GS_MarqueeInfo _info)
        {
            HorseRaceLampType type = (HorseRaceLampType)_info.getType();
            senderId = 0;
            isSystem = true;
            chatChannel = ChatChannel.System;
            hasCoordinate = false;
            clickType = ChatClickType.None;
            sendTime = TimeUtil.GetCurrentTimeByClient();
            isEmoji = false;
            isLanguage = true;

            args = _info.getArgs();
            if (args == null)
            {
                args = new List<string>();
            }

            bool isGuildPlayerOnAtk = false;

            switch (type)
            {
                case HorseRaceLampType.Announcement:
                    content = _info.getContent();
                    // Announcement text is shown verbatim, so it is not looked up as a key.
                    isLanguage = false;
                    break;
                case HorseRaceLampType.DrawCard:
                    content = "DrawCardSystemNotification";
                    break;
                case HorseRaceLampType.AttactCity:
                    content = "GuildAtkCityOk";
                    break;
                case HorseRaceLampType.ActorStarUp:
                    content = "HeroRisingStarSystemNotification";
                    break;
                case HorseRaceLampType.KingAnnouncement_1:
                    content = "KingAnnouncement_1";
                    break;
                case HorseRaceLampType.KingAnnouncement_2:
                    content = "KingAnnouncement_2";
                    break;
                case HorseRaceLampType.KingAnnouncement_3:
                    content = "KingAnnouncement_3";
                    break;
                case HorseRaceLampType.WorldCityAttack:
                    content = "GuildAtkCityStart";
                    break;
                case HorseRaceLampType.MonsterMiss:
                    content = "MonsterMiss";
                    break;
                case HorseRaceLampType.MonsterMissing:
                    content = "MonsterMiss_0";
                    break;
                case HorseRaceLampType.CityArenaOpen:
                    // Setting DreamCompetition here also keeps the coordinate scan below from
                    // running for these notices.
                    content = "DreamCompetition2";
                    clickType = ChatClickType.DreamCompetition;
                    break;
                case HorseRaceLampType.CityFightStart:
                    content = "DreamCompetition3";
                    clickType = ChatClickType.DreamCompetition;
                    break;
                case HorseRaceLampType.GuildPlayerOnAtk:
                    content = "GuildPlayerOnAtk";
                    isGuildPlayerOnAtk = true;
                    break;
                case HorseRaceLampType.GuildCityOnAtk:
                    content = "GuildCityOnAtk";
                    break;
            }

            // Must run after content is chosen, because ExplainContent switches on the language
            // key. For GuildAtkCityOk, for example, the last arg (a city key) becomes the city
            // name, and the city's X and Y are appended as two more args.
            ExplainContent();

            if (clickType == ChatClickType.None)
            {
                if (isGuildPlayerOnAtk)
                {
                    // The key is resolved with args into display text so the scan can find an "x,
                    // y" pair in it. The colored text it returns is not stored; only
                    // hasCoordinate, clickType and targetCoordinate change.
                    var msg = SLGLanguageSqlite.instance.getLanguage(content, args.ToArray());
                    GetTargetCoordinate(msg);
                }
            }
        }

        /// <summary>
        /// Builds a message from a chat packet, where senderId 0 marks a system message. The steps
        /// run in this order: report parsing, ExplainContent, channel remapping, a coordinate scan
        /// that runs only while clickType is still None, and last the emoji override.
        /// </summary>
        public ChatInfo(GC2GS.GC2GS_ChatInfo _chatInfo)
        {
            // playerInfo and the flat fields read the same user info, but sendTime here uses
            // GetLocalTime while playerInfo.blockTime uses GetDataTime.
            playerInfo = new ChatPlayerBaseInfo(_chatInfo.getUserInfo());
            GC2GS.GC2GS_PlayerSimpleInfo userInfo = _chatInfo.getUserInfo();
            senderId = userInfo.getPlayerUid();
            senderName = userInfo.getPlayerName();
            senderIcon = userInfo.getIcon();
            serverId = userInfo.getServer();
            senderVipLevel = userInfo.getVipLevel();
            posX = userInfo.getPosX();
            posY = userInfo.getPosY();
            senderGuildId = userInfo.getGuildId();
            senderGuildCode = userInfo.getGuildCode();
            senderGuildName = userInfo.getGuildName();
            sendTime = TimeUtil.GetLocalTime(userInfo.getTime());

            isSystem = senderId == 0;
            isLanguage = isSystem;

            args = _chatInfo.getArgs();

            if (args == null)
            {
                args = new List<string>();
            }
            hasCoordinate = false;
            clickType = ChatClickType.None;

            // May set clickType to Report and fill titleContent, which then skips the coordinate
            // scan.
            content = GetSplitContent(_chatInfo.getContent());

            ExplainContent();

            chatChannel = (ChatChannel)_chatInfo.getChatType();
            // Recruit posts appear in World but keep a GuildRecruit click type, which also blocks
            // the coordinate scan.
            if (chatChannel == ChatChannel.GuildRecruit)
            {
                chatChannel = ChatChannel.World;
                clickType = ChatClickType.GuildRecruit;
            }
            if (isSystem)
            {
                chatChannel = ChatChannel.System;
            }
            // Reset before the text scan; GetTargetCoordinate sets it again only when it finds a
            // pair.
            targetCoordinate = Vector2.zero;

            if (clickType == ChatClickType.None)
            {
                // Rewrites content to color the first pair it finds. For example, "go 123,45 now"
                // becomes "go " + color tag + "(123,45)" + end tag + " now", with targetCoordinate
                // (123, 45).
                content = GetTargetCoordinate(content);
            }

            int emojiId = _chatInfo.getExpressionId();
            // An expression id of -1 means no emoji.
            isEmoji = emojiId != -1;

            if (isEmoji)
            {
                emojiMainId = GeneralTable.Instance.EmojiIcon(emojiId).Value.MainId;
                emojiSubId = GeneralTable.Instance.EmojiIcon(emojiId).Value.SubId;
                // Emoji messages carry no text.
                content = string.Empty;
            }

            // Turns a null content (possible when the packet text was null or empty) into an empty
            // string.
            if (string.IsNullOrEmpty(content))
            {
                content = string.Empty;
            }
        }

        /// <summary>
        /// 战报链接解析
        /// </summary>
        /// <param name="_content"></param>
        /// <returns></returns>
        private string GetSplitContent(string _content)
        {
            // Null or empty input is returned unchanged.
            if (string.IsNullOrEmpty(_content))
            {
                return _content;
            }

            string content = string.Empty;

            if (!string.IsNullOrEmpty(_content))
            {
                // Splits on DmConstant.StrSeparator as a regex, ignoring case. Only the second
                // piece goes through the language table, and all pieces are rejoined without
                // separators: pieces "a", "K", "b" give "a" + localized K + "b".
                string[] sArray = System.Text.RegularExpressions.Regex.Split(_content, DmConstant.StrSeparator, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                if (sArray.Length > 1)
                {
                    sArray[1] = SLGLanguageSqlite.instance.GetLanguage(sArray[1]);
                }
                
                foreach (var s in sArray)
                {
                    content += s;
                }
            }

            // Checked on the original text. A well-formed report replaces the joined text with its
            // own message field.
            if (_content.Contains(DmConstant.StrReportSign))
            {
                _content = _content.Replace(DmConstant.StrReportSign, string.Empty);

                // With the marker removed, the rest is a comma list: type, report kind, user
                // report id, mail report id, attack type, win flag (1 = win), attacker name,
                // defender name, message text. It is parsed only when the type is 1 and at least
                // nine fields exist.
                string[] splitString = System.Text.RegularExpressions.Regex.Split(_content, ",", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                try
                {
                    int idx = 0;
                    int type = int.Parse(splitString[idx++]);
                    if (type == 1)
                    {
                        // 1代表新战报

                        if (splitString.Length >= 9)
                        {
                            // Enum.Parse accepts either the member name or its number as text.
                            battleReport = (EnumBattleReport)Enum.Parse(typeof(EnumBattleReport), splitString[idx++]);
                            userRepID = Int64.Parse(splitString[idx++]);
                            mailRepID = Int64.Parse(splitString[idx++]);
                            ReportAttackType attackType = (ReportAttackType)int.Parse(splitString[idx++]);
                            bool winMark = int.Parse(splitString[idx++]) == 1;
                            string attackName = splitString[idx++];
                            string defenderName = splitString[idx++];
                            content = splitString[idx++];

                            if (attackType == ReportAttackType.Hunt)
                            {
                                // For hunts the defender field holds a monster key, which is
                                // replaced by the localized level and monster name.
                                int monsterId = int.Parse(defenderName);
                                var monster = GrandMapMonsterTable.GrandMapMonstersByKey(monsterId);
                                defenderName =
                                    string.Format("{0} {1}", 
                                    SLGLanguageSqlite.instance.getLanguage("Level", monster.Level),
                                    SLGLanguageSqlite.instance.GetLanguage(monster.NameKey));
                            }

                            // Attack and any unlisted attack type both use WarReportShare1.
                            string type_str = "WarReportShare1";
                            switch (attackType)
                            {
                                case ReportAttackType.Attack:
                                    type_str = "WarReportShare1";
                                    break;
                                case ReportAttackType.Defend:
                                    type_str = "WarReportShare3";
                                    break;
                                case ReportAttackType.Hunt:
                                    type_str = "WarReportShare2";
                                    break;
                            }

                            string win_lost_s = winMark ? "WarReportShare4" : "WarReportShare5";

                            // The title is the localized action label, a space, then the win or
                            // loss text formatted with attacker and defender names.
                            titleContent = string.Format("{0} {1}",
                                                         SLGLanguageSqlite.instance.GetLanguage(type_str),
                                                         SLGLanguageSqlite.instance.getLanguage(win_lost_s, attackName, defenderName));

                            clickType = ChatClickType.Report;
                        }
                    }
                    else
                    {
                        Debug.LogError("服务端下发聊天分享战报数据异常： " + _content);
                    }
                }
                catch (Exception e)
                {
                    // Any parse failure, such as a bad number, an unknown enum text or a failed
                    // monster lookup, is logged. The joined text is returned, and fields assigned
                    // before the failure keep their values.
                    Debug.LogError("解析战报错误： _content : " + _content + "  \n Error : " + e.StackTrace);                    
                }
            }
            return content;
        }

        /// <summary>
        /// Rewrites args for known system language keys, replacing table keys with localized names.
        /// The three city keys also append the city's X and Y as two extra args and set a
        /// Coordinate click target. It does nothing when args is empty or the message is not a
        /// system message, and it logs instead of throwing when an arg is not a number or a lookup
        /// fails.
        /// </summary>
        private void ExplainContent()
        {
            if(args.Count == 0)
            {
                return;
            }

            if (isSystem)
            {
                try
                {
                    int cityKey;
                    int type;
                    Item item;
                    switch (content)
                    {
                        case "GuildAtkCityOk":
                            // Each key has a fixed arg position for its table key: the last arg
                            // here, index 2 for GuildAtkCityStart, index 0 for GuildCityOnAtk and
                            // DreamCompetition2, and index 1 for the rest.
                            cityKey = int.Parse(args[args.Count - 1]);
                            GrandMapCity city = GrandMapCityTable.GrandMapCitysByKey(cityKey);
                            args[args.Count - 1] = SLGLanguageSqlite.instance.GetLanguage(city.Name);
                            args.Add(city.PosX.ToString());
                            args.Add(city.PosY.ToString());
                            hasCoordinate = true;
                            targetCoordinate = new Vector2(city.PosX, city.PosY);
                            clickType = ChatClickType.Coordinate;
                            break;
                        case "AnnouncementWorldCityBeNeutral":
                            cityKey = int.Parse(args[1]);
                            city = GrandMapCityTable.GrandMapCitysByKey(cityKey);
                            args[1] = SLGLanguageSqlite.instance.GetLanguage(city.Name);
                            break;
                        case "DrawCardSystemNotification":
                            type = int.Parse(args[1]);
                            item = ItemTable.ItemsByKey(type);
                            // Arg 1 is an actor key; the actor's localized name is wrapped with a
                            // quality marking from TransitionUtil.
                            args[1] = TransitionUtil.GetQualityString(type, SLGLanguageSqlite.instance.GetLanguage(ActorTable.ActorsByKey(type).Name));
                            break;
                        case "HeroRisingStarSystemNotification":
                            type = int.Parse(args[1]);
                            args[1] = TransitionUtil.GetQualityString(type, SLGLanguageSqlite.instance.GetLanguage(ActorTable.ActorsByKey(type).Name));
                            break;
                        case "GuildAtkCityStart":
                            cityKey = int.Parse(args[2]);
                            city = GrandMapCityTable.GrandMapCitysByKey(cityKey);
                            args[2] = SLGLanguageSqlite.instance.GetLanguage(city.Name);
                            args.Add(city.PosX.ToString());
                            args.Add(city.PosY.ToString());
                            hasCoordinate = true;
                            targetCoordinate = new Vector2(city.PosX, city.PosY);
                            clickType = ChatClickType.Coordinate;
                            break;
                        case "GuildCityOnAtk":
                            cityKey = int.Parse(args[0]);
                            city = GrandMapCityTable.GrandMapCitysByKey(cityKey);
                            args[0] = SLGLanguageSqlite.instance.GetLanguage(city.Name);
                            args.Add(city.PosX.ToString());
                            args.Add(city.PosY.ToString());
                            hasCoordinate = true;
                            targetCoordinate = new Vector2(city.PosX, city.PosY);
                            clickType = ChatClickType.Coordinate;
                            break;
                        case "DreamCompetition2":
                            int areaId = int.Parse(args[0]);
                            var area = GrandMapHegemonyAreaTable.GrandMapHegemonyAreasByKey(areaId);
                            args[0] = SLGLanguageSqlite.instance.GetLanguage(area.AreaName);
                            break;
                    }
                }
                catch (Exception e)
                {
                    Debug.LogError("解析系统消息错误，当前语言Key为 ： " + content + " , 参数为 " + args + "  \n错误为"+ e.Message);
                }
            }
        }

        /// <summary>
        /// 从消息中截取坐标
        /// (xxx, xxx) 
        /// (x:xxx, y:xxx)
        /// (x xxx, yxxx)
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private string GetTargetCoordinate(string content)
        {
            if (string.IsNullOrEmpty(content))
            {
                return content;
            }
            // Matches one to three digits with an optional X or x and an optional colon (ASCII or
            // full-width), then a comma (ASCII or full-width, or '|' because the brackets form a
            // character class) with at most one space on each side, then the Y part. It must be
            // bounded by a non-digit or the string edge, so a four-digit run is not split into a
            // pair.
            string pattern = @"(^|\D)(X|x)?(:|：)?([0-9]{1,3})\s{0,1}[,|，]\s{0,1}(Y|y)?(:|：)?([0-9]{1,3})(\D|$)";
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(pattern);
            System.Text.RegularExpressions.Match ma = re.Match(content);
            if (ma.Success)
            {
                // This second pass strips the boundary characters that the first pattern also
                // captured.
                string pattern2 = @"(X|x)?(:|：)?([0-9]{1,3})\s{0,1}[,|，]\s{0,1}(Y|y)?(:|：)?([0-9]{1,3})";
                System.Text.RegularExpressions.Regex re2 = new System.Text.RegularExpressions.Regex(pattern2);
                System.Text.RegularExpressions.Match ma2 = re2.Match(ma.Value);
                if(ma2.Success)
                {
                    // The first two digit groups become X and Y: "x:12, y:340" gives (12, 340).
                    System.Text.RegularExpressions.Regex re3 = new System.Text.RegularExpressions.Regex("([0-9]{1,3})");
                    System.Text.RegularExpressions.MatchCollection mas = re3.Matches(ma2.Value);
                    if(mas.Count >= 2)
                    {
                        hasCoordinate = true;
                        clickType = ChatClickType.Coordinate;
                        targetCoordinate = new Vector2(int.Parse(mas[0].Value), int.Parse(mas[1].Value));
                    }
                    
                    // IndexOf finds the first textual occurrence of the matched pair.
                    int index = content.IndexOf(ma2.Value);
                    string pattern3 = string.Empty;
                    // A bracket (ASCII or full-width) directly before or after the pair is escaped
                    // and added to the replacement pattern, so it is replaced rather than doubled.
                    if (index !=0 && (content[index - 1] == '(' || content[index - 1] == '（'))
                    {
                        pattern3 = "\\" + content[index -1]; 
                    }

                    index += ma2.Value.Length;
                    string pattern4 = string.Empty;
                    if (index < content.Length && (content[index] == ')' || content[index] == '）'))
                    {
                        pattern4 = "\\" + content[index];
                    }

                    // Only the first occurrence is replaced, by the pair in ASCII brackets between
                    // the chat color tags: "（12,34）" becomes color tag + "(12,34)" + end tag.
                    string newString = DmConstant.DmColorStringChat + "(" + ma2.Value + ")" + DmConstant.DmColorEnd;

                    content = new System.Text.RegularExpressions.Regex(pattern3 + ma2.Value + pattern4).Replace(content, newString, 1);
                }
            }
            return content;
        }

        public bool isSelf()
        {
            // Compares against the logged-in player's id from CharacterMgr.
            return senderId == Singleton<CharacterMgr>.instance.PlayerId;
        }

        public string GetName()
        {
            // The guild tag comes from ChatMgr's guild info for the sender, not from
            // senderGuildCode. A guildId of 0 gives the bare name; otherwise the result is "[" +
            // code + "]" + name.
            var simpleInfo = Singleton<ChatMgr>.instance.GetGuildSimpleInfo(senderId);
            return simpleInfo.guildId != 0 ? StringUtil.StringBuild("[", simpleInfo.guildCode, "]", senderName) : senderName;
        }

        public string GetContent(bool _getTitle = true, bool _getExtSpace = false)
        {
            // Resolves the language key with args, or keeps the raw text. For report messages with
            // _getTitle set, the title and a line break are put in front, with five leading spaces
            // when _getExtSpace is set.
            string content = isLanguage ? SLGLanguageSqlite.instance.getLanguage(this.content, args.ToArray()) : this.content;

            if (_getTitle)
            {
                if (clickType == ChatClickType.Report)
                {
                    string ext = _getExtSpace ? "     " : string.Empty;
                    return StringUtil.StringBuild(ext, titleContent, "\n", content);
                }
                else
                    return content;
            }
            else
                return content;
        }

		/// <summary>
		/// 是否使用翻译内容
		/// </summary>
		public string GetTranslateContent(bool _getTitle = true, bool _getExtSpace = false)
		{
			// Falls back to the untranslated body without its title, so the title added below is
			// not doubled.
			string content = !string.IsNullOrEmpty(translateContent) ? translateContent : GetContent(false, _getExtSpace);

			if (_getTitle)
			{
				if (clickType == ChatClickType.Report)
				{
					string ext = _getExtSpace ? "     " : string.Empty;
					return StringUtil.StringBuild(ext, titleContent, "\n", content);
				}
				else
					return content;
			}
			else
				return content;
		}
    }
}
