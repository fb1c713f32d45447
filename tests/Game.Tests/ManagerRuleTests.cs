using System.Linq;
using System.IO;
using ALBasicProtocolPack;
using FlatBuffers;
using GC2GS;
using GC2GS.p010_GuildOp;
using GC2GS.p011_InteractionOp;
using GC2GS.p018_ChatOp;
using GC2GS.p100_NoticeOp;
using SLGGame;
using SLGGame.RefData;
using StandInServers;
using Game.Tests;
using GuildMgr = SLG.Guild.GuildMgr;
using Xunit;

// The managers' rules, reached as the program reaches them: a game-server message is written,
// handed to the game's own dispatcher (WCGGSProtocolDispather, as WCGGSClientListener does),
// dealt by the sub-dealer its main-order dealer registers, and the manager's state read back.
[Collection("UnityDataRoot")]
public class ManagerRuleTests
{
    private static void _deal(_IALProtocolStructure _msg)
    {
        _deal(_msg.makeFullPackage());
    }

    private static void _deal(byte[] _package)
    {
        // the sub-dealers read the protocol-print flag from the boot scene's main mono
        if (Singleton<WCGGame>.instance.mainCamera == null)
            Singleton<WCGGame>.instance.mainCamera = new UnityEngine.GameObject("mainCamera").AddComponent<WCGMainCameraMono>();
        Assert.True(Singleton<WCGGSProtocolDispather>.instance.DealProtocol(null, _package));
    }

    /// <summary> Writes the config tables the dealt messages read (Item rows, the General row) and loads them as the program does. </summary>
    private static void _loadTables(int _itemId)
    {
        string old = UnityEngine.Application.Root;
        string root = Path.Combine(Path.GetTempPath(), "mgrrule-" + System.Guid.NewGuid().ToString("N"));
        try
        {
            UnityEngine.Application.Root = root;
            string dir = Path.Combine(UnityEngine.Application.dataPath, "Resources", "RefData", "V2", "Output", "fb_data");
            Directory.CreateDirectory(dir);
            var b = new FlatBufferBuilder(256);
            Item.StartItem(b);
            Item.AddId(b, _itemId);
            Item.AddItemType(b, EnumItemType.SpeedUp);
            var items = ItemRefData.CreateItemsVector(b, new[] { Item.EndItem(b) });
            ItemRefData.FinishItemRefDataBuffer(b, ItemRefData.CreateItemRefData(b, items));
            File.WriteAllBytes(Path.Combine(dir, "Item.bytes"), b.SizedByteArray());
            b = new FlatBufferBuilder(256);
            General.StartGeneral(b);
            var generals = GeneralRefData.CreateGeneralsVector(b, new[] { General.EndGeneral(b) });
            GeneralRefData.FinishGeneralRefDataBuffer(b, GeneralRefData.CreateGeneralRefData(b, generals));
            File.WriteAllBytes(Path.Combine(dir, "General.bytes"), b.SizedByteArray());
            CLRefDataModule.LoadRefData();
            new ItemTable().Init();
            new GeneralTable().Init();
        }
        finally
        {
            UnityEngine.Application.Root = old;
            Directory.Delete(root, true);
        }
    }

    private static GC2GS_ItemInfo _item(int _id, int _count)
    {
        var i = new GC2GS_ItemInfo();
        i.setItemId(_id);
        i.setQuanity(_count);
        return i;
    }

    // ItemMgr: a gain notice adds to the bag; a delete notice (an item used or spent) lowers the
    // count, and the item leaves the bag when it reaches zero.
    [Fact]
    public void ItemNoticesLowerTheCountAndRemoveAtZero()
    {
        const int id = 930001;
        _loadTables(id);
        var gain = new GC2GS_100_002_GainNewItemNotice();
        gain.addItemList(_item(id, 3));
        _deal(gain);
        Assert.Equal(3, Singleton<ItemMgr>.instance.GetItemCount(id));

        var used = new GC2GS_100_006_DeleteItemNotice();
        used.addItemList(_item(id, 1));
        _deal(used);
        Assert.Equal(2, Singleton<ItemMgr>.instance.GetItemCount(id));

        used = new GC2GS_100_006_DeleteItemNotice();
        used.addItemList(_item(id, 2));
        _deal(used);
        Assert.False(Singleton<ItemMgr>.instance.itemList.ContainsKey(id));
        Assert.Equal(0, Singleton<ItemMgr>.instance.GetItemCount(id));
    }

    private static GC2GS_MailInfo _mail(long _id)
    {
        var m = new GC2GS_MailInfo();
        m.setId(_id);
        m.setMainType((int)MailMainType.System);
        m.setTitle(new byte[0]);
        m.setContent(new byte[0]);
        return m;
    }

    // MailMgr: new mails come in unread and count in the unread number; reading one lowers it
    // once, reading it again does not.
    [Fact]
    public void MailReadLowersTheUnreadCountOnce()
    {
        MailMgr mails = Singleton<MailMgr>.instance;
        int before = mails.unReadNum;
        var notice = new GC2GS_100_042_MailUpdateNoticeRes();
        notice.addNewMailInfos(_mail(8101));
        notice.addNewMailInfos(_mail(8102));
        _deal(notice);
        Assert.Equal(before + 2, mails.unReadNum);

        for (int n = 0; n < 2; n++)
        {
            var read = new GC2GS_011_003_ReadMailRes();
            read.addIds(8101);
            _deal(read);
        }
        Assert.True(mails.mailInfoDic[8101].isRead);
        Assert.False(mails.mailInfoDic[8102].isRead);
        Assert.Equal(before + 1, mails.unReadNum);
    }

    private static GC2GS_PlayerSimpleInfo _player(long _uid)
    {
        var p = new GC2GS_PlayerSimpleInfo();
        p.setPlayerUid(_uid);
        p.setPlayerName("p" + _uid);
        p.setGuildCode("");
        p.setGuildName("");
        return p;
    }

    private static GC2GS_018_002_ChatReceiveRes _chat(long _uid, string _text)
    {
        var c = new GC2GS_ChatInfo();
        c.setUserInfo(_player(_uid));
        c.setChatType((int)ChatChannel.World);
        c.setContent(_text);
        c.setExpressionId(-1);
        var m = new GC2GS_018_002_ChatReceiveRes();
        m.setChat(c);
        return m;
    }

    // ChatMgr: a message from a player on the blacklist the server sent is dropped; one from any
    // other player is kept and counted as new.
    [Fact]
    public void ChatDropsMessagesOfBlockedPlayers()
    {
        _loadTables(930001);
        var block = new GC2GS_018_003_BlacklistRes();
        block.addBlacklist(_player(7201));
        _deal(block);
        ChatMgr chat = Singleton<ChatMgr>.instance;
        int before = chat.GetNewChatCount();

        _deal(_chat(7201, "from the blocked one"));
        _deal(_chat(7202, "hello"));

        Assert.Equal(before + 1, chat.GetNewChatCount());
        var recent = chat.GetRecentChatInfoList();
        Assert.Equal("hello", recent[recent.Count - 1].content);
        Assert.DoesNotContain(recent, c => c.senderId == 7201);
    }

    private static GC2GS_MemberBasicInfo _member(long _uid)
    {
        var m = new GC2GS_MemberBasicInfo();
        m.setUid(_uid);
        m.setName("m" + _uid);
        return m;
    }

    // GuildMgr: an applicant whom the guild takes in moves from the applicants to the members
    // (and the member count follows); a member who leaves is dropped from the members.
    [Fact]
    public void GuildMemberJoinsFromApplicantsAndLeaves()
    {
        const long uid = 6301;
        var apply = new GC2GS_010_028_GuildPresidentApplyAddRes();
        apply.setMember(_member(uid));
        _deal(apply);
        GuildMgr guild = Singleton<GuildMgr>.instance;
        Assert.True(guild.guildApplyMemberList.ContainsKey(uid));

        var info = new GC2GS_GuildMemberInfo();
        info.setMember(_member(uid));
        info.setGuildJob((int)GuildJob.Member);
        var add = new GC2GS_010_025_GuildMemberAddRes();
        add.setGuildName("");
        add.addMemberList(info);
        _deal(add);
        Assert.False(guild.guildApplyMemberList.ContainsKey(uid));
        Assert.Equal(GuildJob.Member, guild.memberList[uid].guildJob);
        Assert.Equal(guild.memberList.Count, guild.guildInfo.guildMember);

        var leave = new GC2GS_010_014_GuildMemberLeaveRes();
        leave.setUid(uid);
        _deal(leave);
        Assert.False(guild.memberList.ContainsKey(uid));
    }

    // A request that no part of the game server stand-in answers (31/1 SpyInfo, made by the game's
    // writer) gets its reply built from it, and the game's dealer hands it to the spy manager,
    // which takes the (empty) lists in place of the ones it held.
    [Fact]
    public void UnansweredRequestGetsItsReplyAndItsDealerRuns()
    {
        StandInServerSet servers = StandInServerSet.start(StartTests.setting(25301));
        try
        {
            StartTests.enterGame(25301, out _, out StartTests.Client gs);
            InsightEyeMgr spies = Singleton<InsightEyeMgr>.instance;
            spies.SpyInfoList[1] = new SpyOnInfo();
            int n = gs.received.Count;
            gs.sendMes(GCWriter_031_001_SpyInfo.make_031_001_SpyInfo());
            // the pushes after the login may come first: the reply is the message of order 31/1
            gs.pumpUntil(() => gs.received.Skip(n).Any(m => m[0] == 31 && m[1] == 1));
            _deal(gs.received.Skip(n).First(m => m[0] == 31 && m[1] == 1));
            Assert.Empty(spies.SpyInfoList);
            gs.logout();
        }
        finally
        {
            servers.stop();
        }
    }
}
