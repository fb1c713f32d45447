// Stand-in for the game server's answers of the Mail part (mail, the lord and items).
// The account's mails (a system mail with an item attached, two plain ones, the report of a won fight with a
// monster) are pushed (100/17) when the client, in the game, asks for the list (11/6); its bag goes out in 1/2 (the core). Mails are read (11/3),
// their items taken (11/1, the items pushed as gained 100/2), kept (11/5) and deleted (11/4); a report's
// content (11/8) and its battle (2/3) are the account's; a report shared (11/12) is the lord's line in the chosen
// channel (18/2); a shared report is the account's mail (11/13).
// A new name (1/12) is kept; a used item (6/1) leaves the bag (100/6) and gives what it holds (StandInMail.CONTENTS:
// resources pushed 100/5, items 100/2), as does an item bought and used at once (6/2).
// Equipment pieces merged (6/3) leave the bag and make the equipment (100/2); an item sold (6/5) leaves it for its gold.
using System;
using System.Collections.Generic;
using System.Text;
using GC2GS;
using GC2GS.p001_BasicOp;
using GC2GS.p002_FightOp;
using GC2GS.p006_ItemOp;
using GC2GS.p011_InteractionOp;
using GC2GS.p011_MailOp;
using GC2GS.p100_NoticeOp;
using SLGBattle;
using SLGGame.RefData;

namespace StandInServers
{
    /// <summary> the ids the stand-in's account and the config rows of mail, the lord and items share </summary>
    public static class StandInMail
    {
        /// <summary> Item keys: a speed-up (SpeedUp row, general), a gift in the bag, the gift a mail brings, a wood bundle (ResBundle row) </summary>
        public const int SPEED_UP_ITEM_ID = 16001;
        /// <summary> the time the speed-up takes off (its SpeedUp row), in s </summary>
        public const int SPEED_UP_SECONDS = 60;
        public const int BAG_ITEM_ID = 16002;
        public const int MAIL_ITEM_ID = 16003;
        public const int BUNDLE_ITEM_ID = 16004;
        public const int SPEED_UP_ITEMS = 5, BAG_ITEMS = 1, MAIL_ITEMS = 2;
        /// <summary> the wood in the bundle (its ResBundle row), the speed-ups in the bag's gift and in the mail's </summary>
        public const int BUNDLE_WOOD = 100, GIFT_SPEED_UPS = 2, MAIL_GIFT_SPEED_UPS = 3;
        /// <summary> the gifts used at once at most (their GiftBundle rows' UseLimit) </summary>
        public const int GIFT_USE_LIMIT = 10;
        /// <summary> what one item gives when used: Item key → the Item key and count it gives (the gifts' Reward rows) </summary>
        public static readonly Dictionary<int, int[]> CONTENTS = new Dictionary<int, int[]> {
            { BUNDLE_ITEM_ID, new[] { StandInCity.WOOD_ITEM, BUNDLE_WOOD } }, { BAG_ITEM_ID, new[] { SPEED_UP_ITEM_ID, GIFT_SPEED_UPS } },
            { MAIL_ITEM_ID, new[] { SPEED_UP_ITEM_ID, MAIL_GIFT_SPEED_UPS } } };
        /// <summary> MasterIconDoc key of the second portrait </summary>
        public const int SECOND_ICON_ID = 2;
        /// <summary> diamonds a rename costs after the first (General.RePlayerName), and the account's diamonds </summary>
        public const int RENAME_DIAMONDS = 100;
        public const int DIAMONDS = 1000;
        /// <summary> titles of the system mails: with an item, to keep, to delete </summary>
        public const string GIFT_MAIL = "Gift", KEEP_MAIL = "Keep", OLD_MAIL = "Old";
        public const long BATTLE_SEED = 42;
        /// <summary> the bag's equipment pieces (Item 16005, EquipChip row: CHIPS_A_PIECE make the heroes' equipment
        /// StandInHeroes.EQUIP_ID), and what an item of this part sells for in gold (Item.Price) </summary>
        public const int CHIP_ITEM_ID = 16005, CHIPS = 3, CHIPS_A_PIECE = 2, ITEM_PRICE = 10;
    }

    public sealed partial class StandInAccount
    {
        public readonly List<GC2GS_MailInfo> mails = new List<GC2GS_MailInfo>();
        /// <summary> the report mail's content (11/8) and its battle's id and record (2/3) </summary>
        public byte[] reportContent;
        public long battleId;

        partial void _startMail()
        {
            diamonds = StandInMail.DIAMONDS;
            items.Add(item(StandInMail.SPEED_UP_ITEM_ID, StandInMail.SPEED_UP_ITEMS));
            items.Add(item(StandInMail.BAG_ITEM_ID, StandInMail.BAG_ITEMS));
            items.Add(item(StandInMail.CHIP_ITEM_ID, StandInMail.CHIPS));
            GC2GS_MailInfo gift = _mail(MailMainTypeSystem, StandInMail.GIFT_MAIL);
            gift.getInfos().Add(item(StandInMail.MAIL_ITEM_ID, StandInMail.MAIL_ITEMS));
            mails.Add(gift);
            mails.Add(_mail(MailMainTypeSystem, StandInMail.KEEP_MAIL));
            mails.Add(_mail(MailMainTypeSystem, StandInMail.OLD_MAIL));
            mails.Add(_mail(MailMainTypeWarReport, string.Empty));
            mails[3].setSubType((int)EnumBattleReport.MobBattle_Win);
            battleId = newUid();
            GC2GS_MobBattle_Win_Content report = new GC2GS_MobBattle_Win_Content();
            report.setTargetX(StandInStartingCity.CITY_POS_X + 1);
            report.setTargetY(StandInStartingCity.CITY_POS_Y);
            report.setAtkIcon(StandInStartingCity.ICON_ID);
            report.setAtkName(name);
            report.setAtkLvl(level);
            report.setAtkGuildCode(string.Empty);
            report.setAtkGuildName(string.Empty);
            // the outline of the two teams, as the report reads it: compressed json of a MailDataRecord
            MailDataRecord outline = new MailDataRecord { MyTeamData = new TeamServerData(), EnemyTeamData = new TeamServerData() };
            report.setBattleOutline(Services.ZipService.CompressString(UnityEngine.JsonUtility.ToJson(outline)));
            report.setBattleDetailsId(battleId);
            reportContent = report.makePackage();
        }

        private const int MailMainTypeSystem = 1, MailMainTypeWarReport = 2;

        /// <summary> _count of item _id, as the messages name items </summary>
        public static GC2GS_ItemInfo item(int _id, int _count)
        {
            GC2GS_ItemInfo item = new GC2GS_ItemInfo();
            item.setItemId(_id);
            item.setQuanity(_count);
            return item;
        }

        private GC2GS_MailInfo _mail(int _mainType, string _title)
        {
            GC2GS_MailInfo mail = new GC2GS_MailInfo();
            mail.setId(newUid());
            mail.setMainType(_mainType);
            mail.setReceiverId(uid);
            mail.setTitle(Encoding.UTF8.GetBytes(_title));
            mail.setContent(Encoding.UTF8.GetBytes(_title));
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            mail.setSTime(now - mails.Count);
            mail.setETime(now + 86400 * 30);
            return mail;
        }

        /// <summary> adds _count of item _id to the bag (a negative count takes them out) </summary>
        public void addItem(int _id, int _count)
        {
            lock (items)
            {
                GC2GS_ItemInfo held = items.Find(i => i.getItemId() == _id);
                if (held == null)
                    items.Add(held = item(_id, 0));
                held.setQuanity(held.getQuanity() + _count);
                if (held.getQuanity() <= 0)
                    items.Remove(held);
            }
        }

        /// <summary> adds _count to the resource of Item key _id (StandInCity); false for an item that is no resource </summary>
        public bool addResource(int _id, int _count)
        {
            switch (_id)
            {
                case StandInCity.GOLD_ITEM: gold += _count; return true;
                case StandInCity.WOOD_ITEM: wood += _count; return true;
                case StandInCity.STONE_ITEM: stone += _count; return true;
                case StandInCity.IRON_ITEM: iron += _count; return true;
                case StandInCity.GRAIN_ITEM: grain += _count; return true;
            }
            return false;
        }

        /// <summary> the account's mail of id _id (null when it is gone) </summary>
        public GC2GS_MailInfo mail(long _id)
        {
            lock (mails)
                return mails.Find(m => m.getId() == _id);
        }
    }

    public sealed partial class StandInGameServer
    {
        partial void _registerMail()
        {
            // the list the client asks for once in the game (11/6, whose reply it only checks) comes as the mail push
            answer(11, 6, (c, req, account) =>
            {
                GC2GS_100_017_MailNoticeRes push = new GC2GS_100_017_MailNoticeRes();
                lock (account.mails)
                    push.getMailList().AddRange(account.mails);
                c.send(replyTo(req));
                c.send(push);
            });
            answer(11, 3, (c, req, account) =>
            {
                GC2GS_011_003_ReadMailRes r = (GC2GS_011_003_ReadMailRes)replyTo(req);
                foreach (long id in r.getIds())
                    account.mail(id)?.setReadState(1);
                c.send(r);
            });
            answer(11, 5, (c, req, account) =>
            {
                GC2GS_011_005_CollectMailRes r = (GC2GS_011_005_CollectMailRes)replyTo(req);
                account.mail(r.getId()).setCollectState(1);
                c.send(r);
            });
            answer(11, 4, (c, req, account) =>
            {
                GC2GS_011_004_DelMailRes r = (GC2GS_011_004_DelMailRes)replyTo(req);
                lock (account.mails)
                    account.mails.RemoveAll(m => r.getIds().Contains(m.getId()));
                c.send(r);
            });
            // the mail's items go to the bag: the reply names them, the gain push adds them
            answer(11, 1, (c, req, account) =>
            {
                GC2GS_011_001_GainMailItemRes r = (GC2GS_011_001_GainMailItemRes)replyTo(req);
                GC2GS_MailInfo mail = account.mail(req.read<GC2GS_011_001_GainMailItem>().getId());
                mail.setGainState(1);
                r.getItemInfos().AddRange(mail.getInfos());
                _give(c, account, mail.getInfos());
                c.send(r);
            });
            // a report shared: the answer, then the lord's line in the chosen channel that carries it (ChatInfo.GetSplitContent:
            // new report, its kind, the sharer, the mail, a hunt won by the lord of the world map's monster, the typed text)
            answer(11, 12, (c, req, account) =>
            {
                GC2GS_011_012_ShareWarReport share = req.read<GC2GS_011_012_ShareWarReport>();
                c.send(replyTo(req));
                _chatLine(c, account, share.getChatType(), SLGGame.DmConstant.StrReportSign + string.Join(",", 1, account.mail(share.getId()).getSubType(),
                    account.uid, share.getId(), (int)SLGGame.ReportAttackType.Hunt, 1, account.name, StandInWorldMap.MONSTER_REF_ID, share.getExtraMsg()), -1);
            });
            answer(11, 8, (c, req, account) =>
            {
                GC2GS_011_008_MailContentRes r = (GC2GS_011_008_MailContentRes)replyTo(req);
                r.setContent(account.reportContent);
                c.send(r);
            });
            answer(11, 13, (c, req, account) =>
            {
                GC2GS_011_013_GetShareWarReportRes r = (GC2GS_011_013_GetShareWarReportRes)replyTo(req);
                r.setInfo(account.mail(req.read<GC2GS_011_013_GetShareWarReport>().getId2()));
                c.send(r);
            });
            answer(2, 3, (c, req, account) =>
            {
                GC2GS_002_003_GetBattleDetailRes r = (GC2GS_002_003_GetBattleDetailRes)replyTo(req);
                BattleRecord record = new BattleRecord();
                record.Head.RandomSeed = StandInMail.BATTLE_SEED;
                record.Head.Victory = true;
                record.Head.DateTime = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");
                r.setBattleDetails(record.GetSerializableStruct().makePackage());
                c.send(r);
            });
            answer(1, 12, (c, req, account) =>
            {
                GC2GS_001_012_UserNameRes r = (GC2GS_001_012_UserNameRes)replyTo(req);
                account.name = r.getNewName();
                r.setRenameTimes(++account.renameTimes);
                c.send(r);
            });
            // a merge of equipment pieces (6/3): the pieces leave the bag (100/6), the equipment made joins the account's
            // (100/2) and is listed in the answer; a sale (6/5): the sold items leave the bag, their gold (Item.Price × count)
            // is given and listed
            answer(6, 3, (c, req, account) =>
            {
                GC2GS_006_003_ItemSynthesis merge = req.read<GC2GS_006_003_ItemSynthesis>();
                _spend(c, account, merge.getItemId(), StandInMail.CHIPS_A_PIECE * merge.getQuanity(), new GC2GS_ItemInfo[0]);
                GC2GS_100_002_GainNewItemNotice made = new GC2GS_100_002_GainNewItemNotice();
                for (int i = 0; i < merge.getQuanity(); i++)
                {
                    GC2GS_EquipInfo equip = new GC2GS_EquipInfo();
                    equip.setUid(account.uid);
                    equip.setRefId(StandInHeroes.EQUIP_ID);
                    equip.setEquipSid(account.newUid());
                    lock (account.equips)
                        account.equips.Add(equip);
                    made.getEquipList().Add(equip);
                }
                c.send(made);
                GC2GS_006_003_ItemSynthesisRes r = (GC2GS_006_003_ItemSynthesisRes)replyTo(req);
                r.addItem(StandInAccount.item(StandInHeroes.EQUIP_ID, merge.getQuanity()));
                c.send(r);
            });
            answer(6, 5, (c, req, account) =>
            {
                GC2GS_006_005_ItemSell sale = req.read<GC2GS_006_005_ItemSell>();
                GC2GS_006_005_ItemSellRes r = (GC2GS_006_005_ItemSellRes)replyTo(req);
                r.setItem(_spend(c, account, sale.getItemId(), sale.getQuanity(), new[] { StandInAccount.item(StandInCity.GOLD_ITEM, StandInMail.ITEM_PRICE * sale.getQuanity()) })[0]);
                c.send(r);
            });
            // the used items leave the bag; what they hold is given and listed in the answer
            answer(6, 1, (c, req, account) =>
            {
                GC2GS_ItemInfo used = req.read<GC2GS_006_001_ItemUse>().getItem();
                account.addItem(used.getItemId(), -used.getQuanity());
                _itemUsedOnTheMap(c, account, used.getItemId());
                GC2GS_100_006_DeleteItemNotice del = new GC2GS_100_006_DeleteItemNotice();
                del.getItemList().Add(used);
                GC2GS_006_001_ItemUseRes r = (GC2GS_006_001_ItemUseRes)replyTo(req);
                r.getItems().AddRange(_give(c, account, _contents(used.getItemId(), used.getQuanity())));
                c.send(r);
                c.send(del);
            });
            // an item bought and used at once: what it holds is given
            answer(6, 2, (c, req, account) =>
            {
                GC2GS_ItemInfo bought = req.read<GC2GS_006_002_ItemBuyToUse>().getItem();
                _give(c, account, _contents(bought.getItemId(), bought.getQuanity()));
                c.send(replyTo(req));
            });
        }

        /// <summary> _count of item _id leave the account's bag (100/6) and _given is given in their place; returns _given </summary>
        private static IList<GC2GS_ItemInfo> _spend(StandInConnection _c, StandInAccount _account, int _id, int _count, IList<GC2GS_ItemInfo> _given)
        {
            _account.addItem(_id, -_count);
            GC2GS_100_006_DeleteItemNotice del = new GC2GS_100_006_DeleteItemNotice();
            del.getItemList().Add(StandInAccount.item(_id, _count));
            _c.send(del);
            return _give(_c, _account, _given);
        }

        /// <summary> what _count of item _id hold (StandInMail.CONTENTS; nothing for an item that holds nothing) </summary>
        private static List<GC2GS_ItemInfo> _contents(int _id, int _count)
        {
            List<GC2GS_ItemInfo> held = new List<GC2GS_ItemInfo>();
            if (StandInMail.CONTENTS.TryGetValue(_id, out int[] given))
                held.Add(StandInAccount.item(given[0], given[1] * _count));
            return held;
        }

        /// <summary> gives the account _items and pushes them: resources (their Item keys) to its totals (100/5), other items
        /// to the bag (100/2); returns _items </summary>
        private static IList<GC2GS_ItemInfo> _give(StandInConnection _c, StandInAccount _account, IList<GC2GS_ItemInfo> _items)
        {
            GC2GS_100_002_GainNewItemNotice gain = new GC2GS_100_002_GainNewItemNotice();
            foreach (GC2GS_ItemInfo item in _items)
                if (!_account.addResource(item.getItemId(), item.getQuanity()))
                {
                    _account.addItem(item.getItemId(), item.getQuanity());
                    gain.getItemList().Add(item);
                }
            if (gain.getItemList().Count < _items.Count)
                _c.send(_resources(_account));
            if (gain.getItemList().Count > 0)
                _c.send(gain);
            return _items;
        }
    }
}
