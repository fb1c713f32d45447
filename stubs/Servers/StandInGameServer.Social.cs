// Stand-in for the game server's answers of the Social part (guild and chat; mail, the lord and items are in
// StandInGameServer.Mail.cs). The account keeps the lord's guild (null outside one) and post, the guilds listed
// to find and join (another player's two guilds: one free to enter, one taking applications), the help requests
// of that player, the chat lines (pushed as the chat cache after the 1/2 answer, one line of that player's at
// the start) and the players blocked (pushed as the blacklist after the login).
// Guild: 10/1 makes the guild of the request with the lord as its president, 10/8 joins any guild made (listed, inviting, or
// left) as a member (its president if it names him), 10/14 leaves (the reply names the lord), each counted in the guild's members; each is followed by the push 100/16
// of the lord's guild id. 10/15 and 10/10 answer the guild and its members (as 1/6 gives them), 10/2 the listed guilds whose name or code holds the search
// (free: join; else apply, or applied once 10/3 asked), 10/19 keeps the flag, 10/33 lists the guild's help
// requests, 10/34 helps one, 10/35 helps them all.
// The lord's applications (10/4 lists them, 10/5 cancels one), invitations of a listed guild and of a third one of that
// player's (10/6; 10/7 drops one, 10/8 joins its guild and uses it up),
// the applicants to his own guild (made with it; 10/11 lists them, 10/12 and 10/30 admit them as members, pushed 10/25;
// 10/13 and 10/31 drop them), the guild's edits kept (10/16-10/26; a name or code pushes 100/16), a member's job
// (10/22; handing over the presidency makes the lord a member), a kick (10/32), his help requests (10/38: pushed 10/36,
// listed by 10/33, 10/37 once their action ends), his letters (11/2: kept, pushed with his other mails 100/17) and a member's city (13/9:
// that player's account).
// Chat: 18/1 is kept and pushed back as 18/2 from the lord (as a shared report is, StandInGameServer.Mail.cs);
// 18/4 and 18/5 block and unblock a player.
using System;
using System.Collections.Generic;
using System.Linq;
using GC2GS;
using GC2GS.p007_OtherOp;
using GC2GS.p010_GuildOp;
using GC2GS.p011_InteractionOp;
using GC2GS.p013_MainCityOp;
using GC2GS.p018_ChatOp;
using GC2GS.p100_NoticeOp;

namespace StandInServers
{
    /// <summary> the other player whose guilds the lord finds and whose chat line he reads </summary>
    public static class StandInSocial
    {
        public const long OTHER_PLAYER_UID = 900001;
        public const string OTHER_PLAYER_NAME = "Lord900001";
        public const string FREE_GUILD_NAME = "Free Riders";
        public const string APPLY_GUILD_NAME = "Iron Gate";
        /// <summary> a third guild of his, which is not listed to find but invites the lord </summary>
        public const string INVITE_GUILD_NAME = "Red Banner";
        public const string CHAT_LINE = "Well met, neighbour";
        /// <summary> GuildJob of a president and of a member </summary>
        public const int PRESIDENT = 0, MEMBER = 4;
        /// <summary> GuildApplyMode: free to enter, by application </summary>
        public const int MODE_FREE = 0, MODE_APPLY = 1;
        /// <summary> GuildApplyState of a listed guild: to apply to, applied to, to join </summary>
        public const int STATE_APPLY = 0, STATE_APPLIED = 1, STATE_JOIN = 2;
        /// <summary> AcceleratedConstruction of a building's help request; that player's requests </summary>
        public const int HELP_BUILDING = 0, HELP_REQUESTS = 2;
        /// <summary> the first of the players who apply to the lord's new guild, and how many apply </summary>
        public const long APPLICANT_UID = 900002;
        public const int APPLICANTS = 3;
        /// <summary> how long the invitation holds, in s </summary>
        public const int INVITE_SECONDS = 86400;
        /// <summary> the languages a guild may choose (General.GuildLanguageCount: GuildLanguage_1 on) </summary>
        public const int GUILD_LANGUAGES = 3;
    }

    public sealed partial class StandInAccount
    {
        /// <summary> the lord's guild (null outside one) and his post in it (GuildJob) </summary>
        public GC2GS_GuildBase guild;
        public int guildJob;
        public int guildHelpTimes;
        public readonly List<GC2GS_GuildBase> listedGuilds = new List<GC2GS_GuildBase>();
        /// <summary> every guild the stand-in made (another lord's listed and inviting ones, the lord's own), joined or left: 10/69 finds any </summary>
        public readonly List<GC2GS_GuildBase> madeGuilds = new List<GC2GS_GuildBase>();
        public readonly HashSet<long> appliedGuilds = new HashSet<long>();
        /// <summary> the invitations the lord holds; by guild id: its members besides the lord and its president, its
        /// applicants, its internal notice; the lord's own help requests </summary>
        public readonly List<GC2GS_GuildInvite> guildInvites = new List<GC2GS_GuildInvite>();
        public readonly Dictionary<long, List<GC2GS_GuildMemberInfo>> guildMembers = new Dictionary<long, List<GC2GS_GuildMemberInfo>>();
        public readonly Dictionary<long, List<GC2GS_MemberBasicInfo>> guildApplicants = new Dictionary<long, List<GC2GS_MemberBasicInfo>>();
        public readonly Dictionary<long, string> guildNotices = new Dictionary<long, string>();
        public readonly List<GC2GS_GuildHelp> ownGuildHelps = new List<GC2GS_GuildHelp>();
        public readonly List<GC2GS_GuildHelp> guildHelps = new List<GC2GS_GuildHelp>();
        public readonly List<GC2GS_ChatInfo> chats = new List<GC2GS_ChatInfo>();
        public readonly List<GC2GS_PlayerSimpleInfo> blacklist = new List<GC2GS_PlayerSimpleInfo>();

        partial void _startSocial()
        {
            listedGuilds.Add(_otherGuild(StandInSocial.FREE_GUILD_NAME, "FRR", StandInSocial.MODE_FREE));
            listedGuilds.Add(_otherGuild(StandInSocial.APPLY_GUILD_NAME, "IRG", StandInSocial.MODE_APPLY));
            for (int i = 0; i < StandInSocial.HELP_REQUESTS; i++)
            {
                GC2GS_GuildHelp help = new GC2GS_GuildHelp();
                help.setUid(StandInSocial.OTHER_PLAYER_UID);
                help.setIcon(StandInStartingCity.ICON_ID);
                help.setPlayerName(StandInSocial.OTHER_PLAYER_NAME);
                help.setType(StandInSocial.HELP_BUILDING);
                help.setRefId(StandInStartingCity.CASTLE_REF_ID);
                help.setSid(newUid());
                help.setMaxHelpTimes(5);
                guildHelps.Add(help);
            }
            otherPlayersLine();
            foreach (GC2GS_GuildBase g in new[] { listedGuilds[1], _otherGuild(StandInSocial.INVITE_GUILD_NAME, "RDB", StandInSocial.MODE_APPLY) })
            {
                GC2GS_GuildInvite invite = new GC2GS_GuildInvite();
                invite.setGuildBase(g);
                invite.setExpiredTime((int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + StandInSocial.INVITE_SECONDS);
                guildInvites.Add(invite);
            }
            _startGuildHoldings();
        }

        /// <summary> the list of the lord's guild in _lists (by guild id) </summary>
        public List<T> ofGuild<T>(Dictionary<long, List<T>> _lists)
        {
            long id = guild == null ? 0 : guild.getGuildId();
            if (!_lists.TryGetValue(id, out List<T> list))
                _lists[id] = list = new List<T>();
            return list;
        }

        private GC2GS_GuildBase _otherGuild(string _name, string _code, int _applyMode)
        {
            GC2GS_GuildBase g = new GC2GS_GuildBase();
            g.setGuildId(newUid());
            g.setServerId(1);
            g.setGuildName(_name);
            g.setGuildCode(_code);
            g.setFlagInfo("1:1;1:1;1:1");
            g.setGuildLang("GuildLanguage_0");
            g.setApplyMode(_applyMode);
            g.setGuildLevel(1);
            g.setGuildMember(1);
            g.setPresidentUid(StandInSocial.OTHER_PLAYER_UID);
            g.setPresidentName(StandInSocial.OTHER_PLAYER_NAME);
            madeGuilds.Add(g);
            return g;
        }

        /// <summary> the other player's line in the world channel, kept for the chat cache (18/6) </summary>
        public GC2GS_ChatInfo otherPlayersLine()
        {
            GC2GS_ChatInfo chat = new GC2GS_ChatInfo();
            chat.setUserInfo(simpleInfo(StandInSocial.OTHER_PLAYER_UID, StandInSocial.OTHER_PLAYER_NAME));
            chat.setChatType((int)SLGGame.ChatChannel.World);
            chat.setContent(StandInSocial.CHAT_LINE);
            chat.setExpressionId(-1);
            lock (this)
                chats.Add(chat);
            return chat;
        }

        /// <summary> a player as chat and the blacklist show him (the lord, from his account; his portrait, level, power and guild, and
        /// another lord's, as 1/6 gives them: lord) </summary>
        public GC2GS_PlayerSimpleInfo simpleInfo(long _uid, string _name)
        {
            GC2GS_PlayerRankInfo l = lord(_uid);
            GC2GS_PlayerSimpleInfo p = new GC2GS_PlayerSimpleInfo();
            p.setPlayerUid(_uid);
            p.setPlayerName(_name);
            p.setIcon(l.getIcon());
            p.setServer(1);
            p.setLevel(l.getLevel());
            p.setFightPower((int)l.getValue());
            p.setMilitaryRank(StandInLord.MILITARY_RANK);
            p.setVipLevel(StandInStartingCity.VIP_LEVEL);
            p.setPosX(StandInStartingCity.CITY_POS_X);
            p.setPosY(StandInStartingCity.CITY_POS_Y);
            p.setTime((int)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            p.setGuildId(l.getGuildId());
            p.setGuildCode(l.getGuildCode());
            p.setGuildName(l.getGuildName());
            return p;
        }
    }

    public sealed partial class StandInGameServer
    {
        partial void _registerSocial()
        {
            afterLogin((c, account) =>
            {
                GC2GS_018_003_BlacklistRes black = new GC2GS_018_003_BlacklistRes();
                lock (account)
                    black.getBlacklist().AddRange(account.blacklist);
                c.send(black);
            });
            // the chat cache follows the 1/2 answer (the lord entering the game): each line reads the config
            // tables (ChatMgr._addChat), which the client loads after the login; each line's sender as he stands now (his
            // guild, level...: simpleInfo, as 1/6 gives him), at the line's time
            StandInAnswer userInfo = _m_answers[1 << 8 | 2];
            answer(1, 2, (c, req, account) =>
            {
                userInfo(c, req, account);
                GC2GS_018_006_ChatCacheRes cache = new GC2GS_018_006_ChatCacheRes();
                lock (account)
                    foreach (GC2GS_ChatInfo line in account.chats)
                    {
                        GC2GS_PlayerSimpleInfo sender = account.simpleInfo(line.getUserInfo().getPlayerUid(), line.getUserInfo().getPlayerName());
                        sender.setTime(line.getUserInfo().getTime());
                        line.setUserInfo(sender);
                        cache.getChat().Add(line);
                    }
                c.send(cache);
            });

            // ---- guild ----
            answer(10, 1, (c, req, account) =>
            {
                GC2GS_010_001_GuildCreate create = req.read<GC2GS_010_001_GuildCreate>();
                GC2GS_GuildBase g = new GC2GS_GuildBase();
                g.setGuildId(account.newUid());
                g.setServerId(1);
                g.setGuildName(create.getGuildName());
                g.setGuildCode(create.getGuildCode());
                g.setFlagInfo(create.getFlagInfo());
                g.setGuildLang(create.getGuildLang());
                g.setGuildExternalAnnouce(create.getGuildExternalAnnouce());
                g.setApplyMode(create.getApplyMode());
                g.setGuildLevel(1);
                g.setGuildMember(1);
                g.setPresidentUid(account.uid);
                g.setPresidentName(account.name);
                account.guild = g;
                account.madeGuilds.Add(g);
                account.guildJob = StandInSocial.PRESIDENT;
                for (long uid = StandInSocial.APPLICANT_UID; uid < StandInSocial.APPLICANT_UID + StandInSocial.APPLICANTS; uid++)
                    account.ofGuild(account.guildApplicants).Add(_member(account, uid, StandInSocial.MEMBER).getMember());
                c.send(replyTo(req));
                c.send(_guildIdChange(account));
            });
            answer(10, 8, (c, req, account) =>
            {
                long id = req.read<GC2GS_010_008_GuildMemberJoin>().getGuildId();
                account.guild = account.madeGuilds.First(g => g.getGuildId() == id);
                account.guild.setGuildMember(account.guild.getGuildMember() + 1);
                account.guildJob = account.guild.getPresidentUid() == account.uid ? StandInSocial.PRESIDENT : StandInSocial.MEMBER;
                account.guildInvites.RemoveAll(i => i.getGuildBase().getGuildId() == id);
                c.send(replyTo(req));
                c.send(_guildIdChange(account));
            });
            answer(10, 14, (c, req, account) =>
            {
                account.guild.setGuildMember(account.guild.getGuildMember() - 1);
                account.guild = null;
                GC2GS_010_014_GuildMemberLeaveRes res = (GC2GS_010_014_GuildMemberLeaveRes)replyTo(req);
                res.setUid(account.uid);
                c.send(res);
                c.send(_guildIdChange(account));
            });
            answer(10, 15, (c, req, account) =>
            {
                GC2GS_010_015_GuildInfoRes res = (GC2GS_010_015_GuildInfoRes)replyTo(req);
                res.getGuildinfo().setGuildBase(account.guild ?? new GC2GS_GuildBase());
                account.guildNotices.TryGetValue(res.getGuildinfo().getGuildBase().getGuildId(), out string notice);
                res.getGuildinfo().setGuildInternalAnnouce(notice ?? string.Empty);
                res.getGuildinfo().setGuildExperience(account.guildExp);
                c.send(res);
            });
            answer(10, 10, (c, req, account) =>
            {
                GC2GS_010_010_GuildMemberInfoListRes res = (GC2GS_010_010_GuildMemberInfoListRes)replyTo(req);
                if (account.guild != null)
                    res.getMemberList().Add(_member(account, account.uid, account.guildJob));
                if (account.guild != null && account.guild.getPresidentUid() != account.uid)
                    res.getMemberList().Add(_member(account, account.guild.getPresidentUid(), StandInSocial.PRESIDENT));
                if (account.guild != null)
                    res.getMemberList().AddRange(account.ofGuild(account.guildMembers));
                res.getMemberList().Find(m => m.getMember().getUid() == account.uid)?.setDonate(account.guildContribution);
                c.send(res);
            });
            answer(10, 2, (c, req, account) =>
            {
                GC2GS_010_002_GuildListRes res = (GC2GS_010_002_GuildListRes)replyTo(req);
                string condition = req.read<GC2GS_010_002_GuildList>().getCondition();
                foreach (GC2GS_GuildBase g in account.listedGuilds.FindAll(g => g.getGuildName().Contains(condition) || g.getGuildCode().Contains(condition)))
                {
                    GC2GS_GuildApplyStateList item = new GC2GS_GuildApplyStateList();
                    item.setGuildBase(g);
                    item.setSortId(res.getGuildList().Count);
                    item.setState(g.getApplyMode() == StandInSocial.MODE_FREE ? StandInSocial.STATE_JOIN
                        : account.appliedGuilds.Contains(g.getGuildId()) ? StandInSocial.STATE_APPLIED : StandInSocial.STATE_APPLY);
                    res.getGuildList().Add(item);
                }
                c.send(res);
            });
            answer(10, 3, (c, req, account) =>
            {
                account.appliedGuilds.Add(req.read<GC2GS_010_003_GuildMemberApply>().getGuildId());
                c.send(replyTo(req));
            });
            // ---- guild: applications, invitations, applicants, the guild's edits, member jobs, help requests, mail, visits ----
            answer(10, 4, (c, req, account) =>
            {
                GC2GS_010_004_GuildMemberApplyListRes res = (GC2GS_010_004_GuildMemberApplyListRes)replyTo(req);
                res.getGuildBase().AddRange(account.madeGuilds.FindAll(g => account.appliedGuilds.Contains(g.getGuildId())));
                c.send(res);
            });
            answer(10, 5, (c, req, account) =>
            {
                long id = req.read<GC2GS_010_005_GuildMemberCancelApply>().getGuildId();
                account.appliedGuilds.Remove(id);
                GC2GS_010_005_GuildMemberCancelApplyRes res = (GC2GS_010_005_GuildMemberCancelApplyRes)replyTo(req);
                res.setGuild(id);
                c.send(res);
            });
            answer(10, 6, (c, req, account) =>
            {
                GC2GS_010_006_GuildMemberInviteListRes res = (GC2GS_010_006_GuildMemberInviteListRes)replyTo(req);
                res.getInvite().AddRange(account.guildInvites);
                c.send(res);
            });
            answer(10, 7, (c, req, account) =>
            {
                long id = req.read<GC2GS_010_007_GuildMemberRefuseInvite>().getGuildId();
                account.guildInvites.RemoveAll(i => i.getGuildBase().getGuildId() == id);
                c.send(replyTo(req));
            });
            answer(10, 11, (c, req, account) =>
            {
                GC2GS_010_011_GuildPresidentApplyListRes res = (GC2GS_010_011_GuildPresidentApplyListRes)replyTo(req);
                res.getMemberList().AddRange(account.ofGuild(account.guildApplicants));
                c.send(res);
            });
            answer(10, 12, (c, req, account) =>
            {
                long uid = req.read<GC2GS_010_012_GuildPresidentAgreeApply>().getUid();
                c.send(replyTo(req));
                _admit(c, account, a => a.getUid() == uid);
            });
            answer(10, 30, (c, req, account) =>
            {
                c.send(replyTo(req));
                _admit(c, account, a => true);
            });
            answer(10, 13, (c, req, account) =>
            {
                long uid = req.read<GC2GS_010_013_GuildPresidentRefuseApply>().getUid();
                account.ofGuild(account.guildApplicants).RemoveAll(a => a.getUid() == uid);
                c.send(replyTo(req));
            });
            answer(10, 31, (c, req, account) =>
            {
                account.ofGuild(account.guildApplicants).Clear();
                c.send(replyTo(req));
            });
            _guildEdit<GC2GS_010_016_GuildApplyModeUpdate>(16, (a, r) => a.guild.setApplyMode(r.getApplyMode()));
            _guildEdit<GC2GS_010_017_GuildNameUpdate>(17, (a, r) => a.guild.setGuildName(r.getGuilaName()));
            _guildEdit<GC2GS_010_018_GuildCodeUpdate>(18, (a, r) => a.guild.setGuildCode(r.getGuilaCode()));
            _guildEdit<GC2GS_010_020_GuildExternalAnnouceUpdate>(20, (a, r) => a.guild.setGuildExternalAnnouce(r.getExternalAnnouce()));
            _guildEdit<GC2GS_010_021_GuildInternalAnnouceUpdate>(21, (a, r) => a.guildNotices[a.guild.getGuildId()] = r.getInternalAnnouce());
            _guildEdit<GC2GS_010_026_GuildLangUpdate>(26, (a, r) => a.guild.setGuildLang(r.getGuildLang()));
            answer(10, 22, (c, req, account) =>
            {
                GC2GS_010_022_GuildMemberInfoUpdate r = req.read<GC2GS_010_022_GuildMemberInfoUpdate>();
                List<GC2GS_GuildMemberInfo> members = account.ofGuild(account.guildMembers);
                GC2GS_GuildMemberInfo member = members.Find(m => m.getMember().getUid() == r.getUid());
                member.setGuildJob(r.getJob());
                GC2GS_010_022_GuildMemberInfoUpdateRes res = (GC2GS_010_022_GuildMemberInfoUpdateRes)replyTo(req);
                res.setMember(member);
                res.setIsJobChange(true);
                c.send(res);
                if (r.getJob() != StandInSocial.PRESIDENT)
                    return;
                // the presidency handed over: he is the guild's president (10/10 lists him so), the lord a member
                members.Remove(member);
                account.guild.setPresidentUid(r.getUid());
                account.guild.setPresidentName(member.getMember().getName());
                account.guildJob = StandInSocial.MEMBER;
                GC2GS_010_022_GuildMemberInfoUpdateRes own = (GC2GS_010_022_GuildMemberInfoUpdateRes)replyTo(req);
                own.setUid(account.uid);
                own.setMember(_member(account, account.uid, account.guildJob));
                own.setIsJobChange(true);
                c.send(own);
            });
            answer(10, 32, (c, req, account) =>
            {
                long uid = req.read<GC2GS_010_032_GuildPresidentKick>().getUid();
                account.guild.setGuildMember(account.guild.getGuildMember() - account.ofGuild(account.guildMembers).RemoveAll(m => m.getMember().getUid() == uid));
                c.send(replyTo(req));
            });
            // the lord's help request: pushed as his (10/36) and kept until its action ends (10/37)
            answer(10, 38, (c, req, account) =>
            {
                GC2GS_010_038_GuildRequestHelp r = req.read<GC2GS_010_038_GuildRequestHelp>();
                GC2GS_GuildHelp help = new GC2GS_GuildHelp();
                help.setUid(account.uid);
                help.setIcon(account.icon);
                help.setPlayerName(account.name);
                help.setType(r.getType());
                help.setRefId(r.getRefId());
                help.setSid(r.getSid());
                help.setMaxHelpTimes(5);
                lock (account.ownGuildHelps)
                    account.ownGuildHelps.Add(help);
                GC2GS_010_036_GuildHelpUpdateRes push = new GC2GS_010_036_GuildHelpUpdateRes();
                push.setName(account.name);
                push.getHelpList().Add(help);
                c.send(push);
                c.send(replyTo(req));
                _helpUntilDone(c, account, help);
            });
            // a letter of the lord (to the first receiver; of the request's type: to one player, or to all the guild's members):
            // kept in his mails, pushed with them (100/17: the whole list the client takes)
            answer(11, 2, (c, req, account) =>
            {
                GC2GS_011_002_SendMail send = req.read<GC2GS_011_002_SendMail>();
                GC2GS_MailInfo letter = new GC2GS_MailInfo();
                letter.setId(account.newUid());
                letter.setMainType((int)SLGGame.MailMainType.Letter);
                letter.setSpecType(send.getType());
                letter.setSendId(account.uid);
                letter.setReceiverId(send.getRIds()[0]);
                letter.setTitle(System.Text.Encoding.UTF8.GetBytes(send.getTitle()));
                letter.setContent(send.getContent());
                long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                letter.setSTime(now);
                letter.setETime(now + 86400 * 30);
                lock (account.mails)
                    account.mails.Add(letter);
                c.send(replyTo(req));
                c.send(mailList(account));
            });
            // another player's city: the buildings, areas and heroes of his account (a new account's at first)
            answer(13, 9, (c, req, account) =>
            {
                StandInAccount other = _accountOf(req.read<GC2GS_013_009_LookOverOtherCity>().getUid());
                GC2GS_013_009_LookOverOtherCityRes res = (GC2GS_013_009_LookOverOtherCityRes)replyTo(req);
                lock (other.buildings)
                    res.getBldgList().AddRange(other.buildings);
                res.getLockedAreanIds().AddRange(other.cityAreas);
                foreach (GC2GS_ActorInfo hero in other.heroes)
                    res.getActorIdList().Add(hero.getRefId());
                c.send(res);
            });

            answer(10, 19, (c, req, account) =>
            {
                account.guild?.setFlagInfo(req.read<GC2GS_010_019_GuildFlagInfoUpdate>().getFlagInfo());
                c.send(replyTo(req));
            });
            answer(10, 33, (c, req, account) =>
            {
                GC2GS_010_033_GuildHelpListRes res = (GC2GS_010_033_GuildHelpListRes)replyTo(req);
                res.setHelpTimes(account.guildHelpTimes);
                if (account.guild != null && account.guild.getPresidentUid() == StandInSocial.OTHER_PLAYER_UID)
                    res.getHelpList().AddRange(account.guildHelps);
                if (account.guild != null)
                    lock (account.ownGuildHelps)
                        res.getHelpList().AddRange(account.ownGuildHelps);
                c.send(res);
            });
            answer(10, 34, (c, req, account) =>
            {
                long sid = req.read<GC2GS_010_034_GuildHelpOther>().getSid();
                account.guildHelpTimes += account.guildHelps.RemoveAll(h => h.getSid() == sid);
                GC2GS_010_034_GuildHelpOtherRes res = (GC2GS_010_034_GuildHelpOtherRes)replyTo(req);
                res.setHelpTimes(account.guildHelpTimes);
                c.send(res);
            });
            answer(10, 35, (c, req, account) =>
            {
                account.guildHelpTimes += account.guildHelps.Count;
                account.guildHelps.Clear();
                GC2GS_010_035_GuildOneKeyHelpRes res = (GC2GS_010_035_GuildOneKeyHelpRes)replyTo(req);
                res.setHelpTimes(account.guildHelpTimes);
                c.send(res);
            });

            // ---- chat ----
            answer(18, 1, (c, req, account) =>
            {
                GC2GS_018_001_ChatSend send = req.read<GC2GS_018_001_ChatSend>();
                c.send(replyTo(req));
                _chatLine(c, account, send.getChatType(), send.getContent(), send.getExpressionId());
            });
            answer(18, 4, (c, req, account) =>
            {
                long uid = req.read<GC2GS_018_004_BlacklistAdd>().getUid();
                GC2GS_018_004_BlacklistAddRes res = (GC2GS_018_004_BlacklistAddRes)replyTo(req);
                res.setBlacklist(account.simpleInfo(uid, uid == StandInSocial.OTHER_PLAYER_UID ? StandInSocial.OTHER_PLAYER_NAME : "Lord" + uid));
                lock (account)
                    account.blacklist.Add(res.getBlacklist());
                c.send(res);
            });
            answer(18, 5, (c, req, account) =>
            {
                long uid = req.read<GC2GS_018_005_BlacklistDel>().getUid();
                lock (account)
                    account.blacklist.RemoveAll(p => p.getPlayerUid() == uid);
                c.send(replyTo(req));
            });
            _registerGuildHoldings();
        }

        /// <summary> the other player says his line again (the stand-in has no other player who chats: a test calls this): kept and
        /// pushed (18/2) to the login of _uid, the newest of the chat lines </summary>
        public void otherPlayerSays(long _uid)
        {
            StandInAccount account = _accountOf(_uid);
            GC2GS_018_002_ChatReceiveRes receive = new GC2GS_018_002_ChatReceiveRes();
            receive.setChat(account.otherPlayersLine());
            _loginOf(account).send(receive);
        }

        /// <summary> a line of the lord in the channel _chatType: kept and pushed (18/2) </summary>
        private static void _chatLine(StandInConnection _c, StandInAccount _account, int _chatType, string _content, int _expressionId)
        {
            GC2GS_ChatInfo chat = new GC2GS_ChatInfo();
            chat.setUserInfo(_account.simpleInfo(_account.uid, _account.name));
            chat.setChatType(_chatType);
            chat.setContent(_content);
            chat.setExpressionId(_expressionId);
            lock (_account)
                _account.chats.Add(chat);
            GC2GS_018_002_ChatReceiveRes receive = new GC2GS_018_002_ChatReceiveRes();
            receive.setChat(chat);
            _c.send(receive);
        }

        /// <summary> the push of the lord's guild id (0 outside a guild), code, name and flag </summary>
        private static GC2GS_100_016_PlayerGuildIdChangeRes _guildIdChange(StandInAccount _account)
        {
            GC2GS_100_016_PlayerGuildIdChangeRes push = new GC2GS_100_016_PlayerGuildIdChangeRes();
            GC2GS_GuildBase g = _account.guild ?? new GC2GS_GuildBase();
            push.setGuildId(g.getGuildId());
            push.setGuildCode(g.getGuildCode());
            push.setGuildName(g.getGuildName());
            push.setGuildFlag(g.getFlagInfo());
            push.setNextGuildJoinTime(0);
            return push;
        }

        /// <summary> an edit of the lord's guild (10/_sub): kept in the account's guild and answered; a new name or code
        /// is also the lord's (100/16) </summary>
        private void _guildEdit<T>(int _sub, Action<StandInAccount, T> _keep) where T : ALBasicProtocolPack._IALProtocolStructure, new()
        {
            answer(10, _sub, (c, req, account) =>
            {
                _keep(account, req.read<T>());
                c.send(replyTo(req));
                if (_sub == 17 || _sub == 18)
                    c.send(_guildIdChange(account));
            });
        }

        /// <summary> the applicants to the lord's guild that _which picks join it as members: kept, pushed (10/25) </summary>
        private static void _admit(StandInConnection _c, StandInAccount _account, Predicate<GC2GS_MemberBasicInfo> _which)
        {
            GC2GS_010_025_GuildMemberAddRes push = new GC2GS_010_025_GuildMemberAddRes();
            push.setGuildName(_account.guild.getGuildName());
            List<GC2GS_MemberBasicInfo> applicants = _account.ofGuild(_account.guildApplicants);
            foreach (GC2GS_MemberBasicInfo a in applicants.FindAll(_which))
            {
                GC2GS_GuildMemberInfo member = _member(_account, a.getUid(), StandInSocial.MEMBER);
                _account.ofGuild(_account.guildMembers).Add(member);
                push.getMemberList().Add(member);
            }
            applicants.RemoveAll(_which);
            _account.guild.setGuildMember(_account.guild.getGuildMember() + push.getMemberList().Count);
            _c.send(push);
        }

        /// <summary> the lord's help request, until the building's upgrade or the research of its sid ends: then dropped (10/37) </summary>
        private void _helpUntilDone(StandInConnection _c, StandInAccount _account, GC2GS_GuildHelp _help)
        {
            long sid = _help.getSid();
            bool running;
            lock (_account.timers)
                running = _account.timers.Keys.Any(k => k.Item2 == sid);
            if (running)
            {
                later(_account, TIMED_ACTION_MS, c => _helpUntilDone(c, _account, _help));
                return;
            }
            lock (_account.ownGuildHelps)
                _account.ownGuildHelps.Remove(_help);
            GC2GS_010_037_GuildHelpDelRes del = new GC2GS_010_037_GuildHelpDelRes();
            del.getSId().Add(sid);
            _c.send(del);
        }

        /// <summary> the member _uid with the job _job: his name, level, portrait and power as 1/6 gives them (StandInAccount.lord), his
        /// castle level as 5/1 gives it </summary>
        private static GC2GS_GuildMemberInfo _member(StandInAccount _account, long _uid, int _job)
        {
            GC2GS_PlayerRankInfo l = _account.lord(_uid);
            GC2GS_MemberBasicInfo basic = new GC2GS_MemberBasicInfo();
            basic.setUid(_uid);
            basic.setName(l.getName());
            basic.setLevel(l.getLevel());
            basic.setServerId(1);
            basic.setIcon(l.getIcon());
            basic.setForce(l.getValue());
            basic.setFightPower(l.getValue());
            basic.setMainCityLevel(_account.castleLevel(_uid));
            GC2GS_GuildMemberInfo member = new GC2GS_GuildMemberInfo();
            member.setGuildJob(_job);
            member.setMember(basic);
            return member;
        }
    }

    // ---- the guild's holdings: its city, donations, daily goal, gifts and gift chest; other guilds' info ----
    // City: the lord's guild holds one (listed by 10/41 while he is in a guild, with the lord's visits sent, 5/46): 10/49 raises its level, 10/42 has it
    // abandoning (for ABANDON_SEC, listed with the time left, then 10/48: gone), 10/64 calls that off; 10/53 lists it under its science.
    // Donations: 10/54 gives the GuildDonate row's values (the exp, prosperity and contribution kept for 10/15 and
    // 10/10, the reward items given) and counts the donation (100/24, 7/3); the daily goal (10/61) is those
    // donations, its tiers taken by 10/62 give their items.
    // Gifts, one rare and one normal (bought by the other player): 10/70 lists the rare ones, with the push 10/77 of
    // the normal ones; a take (10/71, 10/73, 10/78, 10/80) gives their items and the gift exp, a clear (10/72, 10/74,
    // 10/79, 10/81) drops the taken ones, 10/75 counts those to take; 10/83 gives the gift level that its exp reaches, the exp and chest,
    // 10/84 the chest's items.
    // Other guilds: 10/69 answers a guild's base (any it made: the lord's, the other player's, one left) and what the lord may do there
    // (GuildCheckState); the other player's chat line names his guild.

    /// <summary> the rows of the guild's holdings (datamaker writes them from these) </summary>
    public static class StandInGuild
    {
        /// <summary> GrandMapCity key of the guild's city (a town), the science it holds (CityScienceTypeDoc), its levels (GrandMapCityLevelInfo) </summary>
        public const int CITY_ID = 2, CITY_SCIENCE = 1, CITY_LEVELS = 3;
        /// <summary> the percent of gathering speed the science gives at each city level (CityScienceDoc, PlayerBuffDoc) </summary>
        public const int CITY_BUFF_PERCENT = 5;
        /// <summary> the members a guild of level 1 holds at most (GuildLevel) </summary>
        public const int MEMBER_LIMIT = 30;
        public const int ABANDON_SEC = 3;
        /// <summary> GuildDonate by key (1 normal, 2 advanced): guild exp, prosperity, contribution, reward items </summary>
        public static readonly int[][] DONATIONS = { null, new[] { 10, 5, 20, 2 }, new[] { 50, 25, 100, 10 } };
        /// <summary> DailyRefreshValueType.GuildDonate </summary>
        public const int DONATE_COUNTER = 1;
        /// <summary> GuildGoals key of the donation goal, the donations of its tiers (tier n gives n reward items) </summary>
        public const int GOAL_ID = 1;
        public static readonly int[] GOAL_TIERS = { 1, 2, 3 };
        /// <summary> GuildGiftLevel key of the guild's first gift level (the next one is reached at GIFT_LEVEL_EXP), the exp a
        /// gift taken gives (GuildGift), the chest's reward items </summary>
        public const int GIFT_LEVEL = 1, GIFT_LEVEL_EXP = 100, GIFT_EXP = 50, CHEST_ITEMS = 3;
        /// <summary> GuildCheckState: in a guild, free to join, applied to, to apply to </summary>
        public const int CHECK_HAVE_GUILD = 0, CHECK_FREE = 1, CHECK_CANCEL_APPLY = 3, CHECK_APPLY = 4;
    }

    /// <summary> a gift of the guild: rare (10/70) or normal (10/77); status 0 to take, 1 taken </summary>
    public sealed class StandInGuildGift
    {
        public long id;
        public bool rare;
        public int status;
        public readonly List<GC2GS_ItemInfo> items = new List<GC2GS_ItemInfo>();
    }

    public sealed partial class StandInAccount
    {
        public readonly List<GC2GS_GuildCityInfo> guildCities = new List<GC2GS_GuildCityInfo>();
        /// <summary> the end of a city's abandoning, by its sid (called off by 10/64) </summary>
        public readonly Dictionary<long, DateTime> cityAbandons = new Dictionary<long, DateTime>();
        public int guildExp, guildContribution, guildDonations;
        /// <summary> the daily goal's tiers taken (1-based) </summary>
        public readonly List<int> goalTiersTaken = new List<int>();
        public readonly List<StandInGuildGift> guildGifts = new List<StandInGuildGift>();
        public int giftExp, chestTaken;

        private void _startGuildHoldings()
        {
            GC2GS_GuildCityInfo city = new GC2GS_GuildCityInfo();
            city.setSid(newUid());
            city.setServerId(1);
            city.setCityId(StandInGuild.CITY_ID);
            city.setLevel(1);
            guildCities.Add(city);
            foreach (bool rare in new[] { true, false })
            {
                StandInGuildGift gift = new StandInGuildGift { id = newUid(), rare = rare };
                gift.items.Add(item(StandInShop.REWARD_ITEM, 1));
                guildGifts.Add(gift);
            }
        }
    }

    public sealed partial class StandInGameServer
    {
        private void _registerGuildHoldings()
        {
            answer(10, 41, (c, req, account) =>
            {
                GC2GS_010_041_GuildOwnCityListRes res = (GC2GS_010_041_GuildOwnCityListRes)replyTo(req);
                if (account.guild != null)
                    foreach (GC2GS_GuildCityInfo city in account.guildCities)
                    {
                        city.setOwnGuildId(account.guild.getGuildId());
                        if (account.cityAbandons.TryGetValue(city.getSid(), out DateTime end))
                            city.setStateRemain((int)(end - DateTime.Now).TotalSeconds);
                        res.getCityList().Add(city);
                    }
                res.setMyVisitCount(account.cityVisits.Values.Sum());
                c.send(res);
            });
            answer(10, 42, (c, req, account) =>
            {
                GC2GS_GuildCityInfo city = _guildCity(account, req.read<GC2GS_010_042_GuildAbandonOwnCity>().getCitySid(), true);
                DateTime due = DateTime.Now.AddSeconds(StandInGuild.ABANDON_SEC);
                account.cityAbandons[city.getSid()] = due;
                later(account, StandInGuild.ABANDON_SEC * 1000, c =>
                {
                    if (!account.cityAbandons.TryGetValue(city.getSid(), out DateTime end) || end != due)
                        return;
                    account.cityAbandons.Remove(city.getSid());
                    account.guildCities.Remove(city);
                    GC2GS_010_048_GuildOwnCityDelRes gone = new GC2GS_010_048_GuildOwnCityDelRes();
                    gone.setCitySid(city.getSid());
                    gone.setCityId(city.getCityId());
                    c.send(gone);
                });
                GC2GS_010_042_GuildAbandonOwnCityRes res = (GC2GS_010_042_GuildAbandonOwnCityRes)replyTo(req);
                res.setCity(city);
                c.send(res);
            });
            answer(10, 64, (c, req, account) =>
            {
                GC2GS_GuildCityInfo city = _guildCity(account, req.read<GC2GS_010_064_GuildAbandonCancel>().getCitySid(), false);
                account.cityAbandons.Remove(city.getSid());
                GC2GS_010_064_GuildAbandonCancelRes res = (GC2GS_010_064_GuildAbandonCancelRes)replyTo(req);
                res.setCity(city);
                c.send(res);
            });
            answer(10, 49, (c, req, account) =>
            {
                GC2GS_GuildCityInfo city = account.guildCities.Find(g => g.getSid() == req.read<GC2GS_010_049_GuildCityLevelUp>().getCitySId());
                city.setLevel(city.getLevel() + 1);
                GC2GS_010_049_GuildCityLevelUpRes res = (GC2GS_010_049_GuildCityLevelUpRes)replyTo(req);
                res.setCity(city);
                c.send(res);
            });
            answer(10, 53, (c, req, account) =>
            {
                GC2GS_010_053_GuildCityScienceRes res = (GC2GS_010_053_GuildCityScienceRes)replyTo(req);
                if (account.guild != null && req.read<GC2GS_010_053_GuildCityScience>().getScienceId() == StandInGuild.CITY_SCIENCE)
                    foreach (GC2GS_GuildCityInfo city in account.guildCities)
                    {
                        GC2GS_CityScience line = new GC2GS_CityScience();
                        line.setCityId(city.getCityId());
                        line.setLevel(city.getLevel());
                        line.setGuildCode(account.guild.getGuildCode());
                        line.setGuildName(account.guild.getGuildName());
                        res.getCityList().Add(line);
                    }
                c.send(res);
            });

            answer(10, 54, (c, req, account) =>
            {
                int[] row = StandInGuild.DONATIONS[req.read<GC2GS_010_054_GuildDonate>().getDonateId()];
                account.guildExp += row[0];
                account.guild.setGuildProsperity(account.guild.getGuildProsperity() + row[1]);
                account.guildContribution += row[2];
                account.guildDonations++;
                _give(c, account, new[] { StandInAccount.item(StandInShop.REWARD_ITEM, row[3]) });
                GC2GS_100_024_DailyRecordNoticeRes counted = new GC2GS_100_024_DailyRecordNoticeRes();
                counted.setRecord(_donations(account));
                c.send(counted);
                GC2GS_010_054_GuildDonateRes res = (GC2GS_010_054_GuildDonateRes)replyTo(req);
                res.setExp(row[0]);
                res.setProsperity(row[1]);
                res.setContribution(row[2]);
                res.setCoin(row[3]);
                c.send(res);
            });
            answer(7, 3, (c, req, account) =>
            {
                GC2GS_007_003_DailyReocrdListRes res = (GC2GS_007_003_DailyReocrdListRes)replyTo(req);
                res.getRecordList().Add(_donations(account));
                c.send(res);
            });
            answer(10, 61, (c, req, account) =>
            {
                GC2GS_010_061_GuildGoalInfoRes res = (GC2GS_010_061_GuildGoalInfoRes)replyTo(req);
                res.getGoalInfos().Add(_goal(account));
                c.send(res);
            });
            answer(10, 62, (c, req, account) =>
            {
                GC2GS_010_062_GuildGoalFetchRes res = (GC2GS_010_062_GuildGoalFetchRes)replyTo(req);
                foreach (int tier in req.read<GC2GS_010_062_GuildGoalFetch>().getIndex())
                {
                    account.goalTiersTaken.Add(tier);
                    res.getItems().Add(StandInAccount.item(StandInShop.REWARD_ITEM, tier));
                }
                _give(c, account, res.getItems());
                res.getGoalInfos().Add(_goal(account));
                c.send(res);
            });

            answer(10, 69, (c, req, account) =>
            {
                long id = req.read<GC2GS_010_069_GuildQueryInfo>().getGuildId();
                GC2GS_GuildBase g = account.madeGuilds.Find(l => l.getGuildId() == id);
                GC2GS_010_069_GuildQueryInfoRes res = (GC2GS_010_069_GuildQueryInfoRes)replyTo(req);
                res.setInfo(g);
                res.setButtonStatus(account.guild != null ? StandInGuild.CHECK_HAVE_GUILD : g.getApplyMode() == StandInSocial.MODE_FREE ? StandInGuild.CHECK_FREE
                    : account.appliedGuilds.Contains(id) ? StandInGuild.CHECK_CANCEL_APPLY : StandInGuild.CHECK_APPLY);
                c.send(res);
            });

            answer(10, 70, (c, req, account) =>
            {
                GC2GS_010_077_QueryGuildNormalGiftListRes normal = new GC2GS_010_077_QueryGuildNormalGiftListRes();
                GC2GS_010_070_QueryGuildBuyItemGiftListRes res = (GC2GS_010_070_QueryGuildBuyItemGiftListRes)replyTo(req);
                foreach (StandInGuildGift gift in account.guildGifts)
                    if (gift.rare)
                    {
                        GuildBuyItemGiftInfo info = new GuildBuyItemGiftInfo();
                        info.setId(gift.id);
                        info.setStatus(gift.status);
                        info.getItemInfos().AddRange(gift.items);
                        res.getGuildBuyItemGiftInfos().Add(info);
                    }
                    else
                    {
                        GuildNormalGiftInfo info = new GuildNormalGiftInfo();
                        info.setId(gift.id);
                        info.setStatus(gift.status);
                        info.getItemInfos().AddRange(gift.items);
                        normal.getGuildNormalGiftInfos().Add(info);
                    }
                c.send(normal);
                c.send(res);
            });
            answer(10, 71, (c, req, account) =>
            {
                long id = req.read<GC2GS_010_071_GetGuildBuyItemGift>().getId();
                GC2GS_010_071_GetGuildBuyItemGiftRes res = (GC2GS_010_071_GetGuildBuyItemGiftRes)replyTo(req);
                res.getReceivedItems().AddRange(_takeGifts(c, account, g => g.rare && g.id == id));
                c.send(res);
            });
            answer(10, 73, (c, req, account) =>
            {
                GC2GS_010_073_GetGuildBuyItemGiftOneKeyRes res = (GC2GS_010_073_GetGuildBuyItemGiftOneKeyRes)replyTo(req);
                res.getReceivedItems().AddRange(_takeGifts(c, account, g => g.rare));
                c.send(res);
            });
            answer(10, 78, (c, req, account) =>
            {
                long id = req.read<GC2GS_010_078_GetGuildNormalGift>().getId();
                GC2GS_010_078_GetGuildNormalGiftRes res = (GC2GS_010_078_GetGuildNormalGiftRes)replyTo(req);
                res.getReceivedItems().AddRange(_takeGifts(c, account, g => !g.rare && g.id == id));
                c.send(res);
            });
            answer(10, 80, (c, req, account) =>
            {
                GC2GS_010_080_GetGuildNormalGiftOneKeyRes res = (GC2GS_010_080_GetGuildNormalGiftOneKeyRes)replyTo(req);
                res.getReceivedItems().AddRange(_takeGifts(c, account, g => !g.rare));
                c.send(res);
            });
            _clearGifts(72, (req, g) => g.rare && g.id == req.read<GC2GS_010_072_RemoveGuildBuyItemGift>().getId());
            _clearGifts(74, (req, g) => g.rare);
            _clearGifts(79, (req, g) => !g.rare && g.id == req.read<GC2GS_010_079_RemoveGuildNormalGift>().getId());
            _clearGifts(81, (req, g) => !g.rare);
            answer(10, 75, (c, req, account) =>
            {
                GC2GS_010_075_JudgeGuildBuyItemGiftRedPointRes res = (GC2GS_010_075_JudgeGuildBuyItemGiftRedPointRes)replyTo(req);
                res.setRes(account.guildGifts.FindAll(g => g.rare && g.status == 0).Count);
                c.send(res);
            });
            answer(10, 83, (c, req, account) =>
            {
                GC2GS_010_083_QueryGuildGiftInfoRes res = (GC2GS_010_083_QueryGuildGiftInfoRes)replyTo(req);
                res.setGuildGiftLvl(Math.Min(StandInGuild.GIFT_LEVEL + 1, StandInGuild.GIFT_LEVEL + account.giftExp / StandInGuild.GIFT_LEVEL_EXP));
                res.setCurGuildGiftExp(account.giftExp);
                res.setDailyRewardStatus(account.chestTaken);
                c.send(res);
            });
            answer(10, 84, (c, req, account) =>
            {
                account.chestTaken = 1;
                GC2GS_010_084_GetGuildGiftDailyRewardRes res = (GC2GS_010_084_GetGuildGiftDailyRewardRes)replyTo(req);
                res.getReceivedItems().AddRange(_give(c, account, new[] { StandInAccount.item(StandInShop.REWARD_ITEM, StandInGuild.CHEST_ITEMS) }));
                c.send(res);
            });
        }

        /// <summary> the guild's city _sid, abandoning or not (its state's time left) </summary>
        private static GC2GS_GuildCityInfo _guildCity(StandInAccount _account, long _sid, bool _abandoning)
        {
            GC2GS_GuildCityInfo city = _account.guildCities.Find(g => g.getSid() == _sid);
            city.setIsAbandon(_abandoning);
            city.setStateRemain(_abandoning ? StandInGuild.ABANDON_SEC : 0);
            return city;
        }

        /// <summary> the lord's donations today (DailyRefreshValueType.GuildDonate) </summary>
        private static GC2GS_CounterInfo _donations(StandInAccount _account)
        {
            GC2GS_CounterInfo record = new GC2GS_CounterInfo();
            record.setCounterType(StandInGuild.DONATE_COUNTER);
            record.setCount(_account.guildDonations);
            return record;
        }

        /// <summary> the donation goal: its progress, each tier's stage (0 closed, 1 open, 2 taken) </summary>
        private static GC2GS_GuildGoalInfo _goal(StandInAccount _account)
        {
            GC2GS_GuildGoalInfo goal = new GC2GS_GuildGoalInfo();
            goal.setRefId(StandInGuild.GOAL_ID);
            goal.setTaskValue(_account.guildDonations);
            for (int i = 0; i < StandInGuild.GOAL_TIERS.Length; i++)
                goal.getStage().Add(_account.goalTiersTaken.Contains(i + 1) ? 2 : _account.guildDonations >= StandInGuild.GOAL_TIERS[i] ? 1 : 0);
            return goal;
        }

        /// <summary> takes the gifts to take that _which names: their items given, and the gift exp </summary>
        private static List<GC2GS_ItemInfo> _takeGifts(StandInConnection _c, StandInAccount _account, Predicate<StandInGuildGift> _which)
        {
            List<GC2GS_ItemInfo> items = new List<GC2GS_ItemInfo>();
            foreach (StandInGuildGift gift in _account.guildGifts.FindAll(g => g.status == 0 && _which(g)))
            {
                gift.status = 1;
                items.AddRange(gift.items);
                _account.giftExp += StandInGuild.GIFT_EXP;
            }
            _give(_c, _account, items);
            return items;
        }

        /// <summary> 10/_sub clears the taken gifts that _which names </summary>
        private void _clearGifts(int _sub, Func<StandInRequest, StandInGuildGift, bool> _which)
        {
            answer(10, _sub, (c, req, account) =>
            {
                account.guildGifts.RemoveAll(g => g.status == 1 && _which(req, g));
                c.send(replyTo(req));
            });
        }
    }
}
