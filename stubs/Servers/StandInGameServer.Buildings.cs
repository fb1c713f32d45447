// Stand-in for the game server's answers of the Buildings part (the main city: buildings, research, the city's effects).
// In _registerBuildings: its own answers (answer(main, sub, (c, req, account) => ...)), its pushes after
// the login (afterLogin((c, account) => ...)) and its timed pushes (later(account, ms, c => ...)). In
// StandInAccount._startBuildings: its account data. Requests no part answers get the generic reply.
using System;
using System.Collections.Generic;
using GC2GS;
using GC2GS.p003_BldgOp;
using GC2GS.p003_BldgOp.Extra;
using GC2GS.p100_NoticeOp;

namespace StandInServers
{
    /// <summary>
    /// The main city's buildings beside the castle (BuildingInfo keys, their places in the first area)
    /// and the items the stand-in counts resources in (Item keys), shared with datamaker.
    /// </summary>
    public static class StandInCity
    {
        /// <summary> the warehouse: the resource buildings read the storage limit of BuildingInfo 3 (BuildingWarehouse) </summary>
        public const int WAREHOUSE_REF_ID = 3;
        public const int SAWMILL_REF_ID = 2001;
        public const int GOLD_MINE_REF_ID = 2002;
        public const int TREE_REF_ID = 2003;
        /// <summary> the building the shop builds (a farm) </summary>
        public const int FARM_REF_ID = 2004;
        /// <summary> what a resource building holds at the login (its feature's preRs) </summary>
        public const int RESERVES = 100;
        /// <summary> Item keys of the resources (100/5 counts them) </summary>
        public const int GOLD_ITEM = 11001, WOOD_ITEM = 11002, STONE_ITEM = 11003, IRON_ITEM = 11004, GRAIN_ITEM = 11005;
        /// <summary> the account's build queues (1/2 counter BldgQueue) </summary>
        public const int BUILD_QUEUES = 3;
        /// <summary> the time of a building's upgrade (BuildingUpgrade CostTime, the 100/28 timer), in s </summary>
        public const int UPGRADE_SECONDS = 5;
        /// <summary> the upgrade's 100/28 timer type (TimerTypeEnum.BLDG_UPGRADE, of the building's uid) </summary>
        public const int UPGRADE_TIMER = (int)SLGGame.TimerTypeEnum.BLDG_UPGRADE;
        /// <summary> the sawmill's upgrade: longer than all the account's speed-up items take off </summary>
        public const int SAWMILL_UPGRADE_SECONDS = 3600;

        /// <summary> the lord's exp each of the castle's upgrades gives (its BuildingUpgrade.PlayerExp; the other buildings' give none),
        /// and the exp his level L needs (PlayerExp): (L + 1) × LORD_LEVEL_EXP, up to his last level LORD_MAX_LEVEL </summary>
        public const int CASTLE_UPGRADE_EXP = 250, LORD_LEVEL_EXP = 50, LORD_MAX_LEVEL = StandInHeroes.LORD_LEVEL + 1;

        /// <summary> the lord's exp the upgrade of the building _refId gives </summary>
        public static int upgradeExp(int _refId)
        {
            return _refId == StandInStartingCity.CASTLE_REF_ID ? CASTLE_UPGRADE_EXP : 0;
        }

        /// <summary> the exp the lord's level _level needs </summary>
        public static int lordLevelExp(int _level)
        {
            return (_level + 1) * LORD_LEVEL_EXP;
        }

        /// <summary> the time of the upgrade of the building _refId, in s </summary>
        public static int upgradeSeconds(int _refId)
        {
            return _refId == SAWMILL_REF_ID ? SAWMILL_UPGRADE_SECONDS : UPGRADE_SECONDS;
        }
    }

    public sealed partial class StandInAccount
    {
        partial void _startBuildings()
        {
            addBuilding(StandInCity.SAWMILL_REF_ID, 4, 0, _reserves());
            addBuilding(StandInCity.GOLD_MINE_REF_ID, 6, 0, _reserves());
            addBuilding(StandInCity.WAREHOUSE_REF_ID, 4, 3, new byte[0]);
            addBuilding(StandInCity.TREE_REF_ID, 7, 7, new byte[0]);
            GC2GS_CounterInfo queues = new GC2GS_CounterInfo();
            queues.setCounterType((int)SLGGame.CounterTypeEnum.BldgQueue);
            queues.setCount(StandInCity.BUILD_QUEUES);
            counters.Add(queues);
        }

        /// <summary> a resource building's feature data: what it holds </summary>
        private static byte[] _reserves()
        {
            GC2GS_RsBldg_Feature f = new GC2GS_RsBldg_Feature();
            f.setPreRs(StandInCity.RESERVES);
            return f.makePackage();
        }

        public GC2GS_BldgInfo building(long _uid)
        {
            lock (buildings)
                return buildings.Find(b => b.getId() == _uid);
        }
    }

    public sealed partial class StandInGameServer
    {
        partial void _registerBuildings()
        {
            answer(3, 1, (c, req, account) =>
            {
                GC2GS_003_001_AddNewBldg r = req.read<GC2GS_003_001_AddNewBldg>();
                // what the built building (a farm, the one the tables let the player build) holds: nothing yet, as its collect reads it
                GC2GS_BldgInfo b = account.addBuilding(r.getBldgItemId(), r.getPosX(), r.getPoxY(), new GC2GS_RsBldg_Feature().makePackage());
                b.setAreaId(r.getAreaId());
                GC2GS_003_001_AddNewBldgRes res = (GC2GS_003_001_AddNewBldgRes)replyTo(req);
                res.setUid(b.getId());
                c.send(res);
            });
            answer(3, 2, (c, req, account) =>
            {
                GC2GS_003_002_UpgradeBldg r = req.read<GC2GS_003_002_UpgradeBldg>();
                GC2GS_BldgInfo b = account.building(r.getId());
                GC2GS_003_002_UpgradeBldgRes res = (GC2GS_003_002_UpgradeBldgRes)replyTo(req);
                if (r.getType() != 2)
                    b.setLevel(b.getLevel() + 1);
                res.setLevel(b.getLevel());
                // the timer before the answer: its dealer queues the building only with time left, and the windows it calls
                // back see the upgrade started
                if (r.getType() == 2)
                    _startUpgrade(c, account, b, StandInCity.upgradeSeconds(b.getBldgItemId()));
                c.send(res);
                if (r.getType() != 2)
                    _gainExp(c, account, b);
            });
            answer(3, 3, (c, req, account) =>
            {
                GC2GS_003_003_MoveBldg r = req.read<GC2GS_003_003_MoveBldg>();
                GC2GS_BldgInfo b = account.building(r.getId());
                b.setPosX(r.getPosX());
                b.setPosY(r.getPosY());
                b.setAreaId(r.getAreaId());
                c.send(replyTo(req));
                GC2GS_100_033_BldgPositionNoticeRes moved = new GC2GS_100_033_BldgPositionNoticeRes();
                moved.setBldgId(b.getId());
                moved.setAreanId(b.getAreaId());
                moved.setPosX(b.getPosX());
                moved.setPosY(b.getPosY());
                c.send(moved);
            });
            answer(3, 4, (c, req, account) =>
            {
                GC2GS_003_004_SpeedUpBldg r = req.read<GC2GS_003_004_SpeedUpBldg>();
                GC2GS_003_004_SpeedUpBldgRes res = (GC2GS_003_004_SpeedUpBldgRes)replyTo(req);
                // items (type 2) take off their time × their count and leave the bag (100/6, before the answer, whose window
                // lists them again); the free and gold speed-ups (type 1) end it
                int left = 0;
                _takeSpeedUpItems(c, account, r);
                if (r.getType() == 2)
                    lock (account.timers)
                        left = (int)(account.timers[(StandInCity.UPGRADE_TIMER, r.getId())].at - DateTime.Now).TotalSeconds - StandInMail.SPEED_UP_SECONDS * r.getItems().getQuanity();
                if (left > 0)
                    _startUpgrade(c, account, account.building(r.getId()), left);
                res.setRemainTm(Math.Max(left, 0));
                c.send(res);
                if (left <= 0)
                    _takeTimed(account, StandInCity.UPGRADE_TIMER, res.getId())?.end(c);
            });
            answer(3, 5, (c, req, account) =>
            {
                GC2GS_003_005_CancelBldgUpRes res = (GC2GS_003_005_CancelBldgUpRes)replyTo(req);
                _takeTimed(account, StandInCity.UPGRADE_TIMER, res.getId());
                GC2GS_BldgInfo b = account.building(res.getId());
                // the client ends an upgrade only through its timer: at 0, before the answer
                c.send(_timer(StandInCity.UPGRADE_TIMER, b.getId(), 0, StandInCity.upgradeSeconds(b.getBldgItemId())));
                res.setLevel(b.getLevel());
                c.send(res);
                c.send(_resources(account));
            });
            answer(3, 11, (c, req, account) =>
            {
                GC2GS_003_011_GainRs r = req.read<GC2GS_003_011_GainRs>();
                GC2GS_003_011_GainRsRes res = (GC2GS_003_011_GainRsRes)replyTo(req);
                GC2GS_BldgInfo b = account.building(r.getId());
                // what the building holds, in its resource; the collect empties it
                GC2GS_RsBldg_Feature held = new GC2GS_RsBldg_Feature();
                held.readPackage(b.getFeatureData());
                GC2GS_GainRsInfo gain = new GC2GS_GainRsInfo();
                gain.setBldgId(b.getId());
                gain.setQuanity(held.getPreRs());
                res.getGainRsInfo().Add(gain);
                if (b.getBldgItemId() == StandInCity.GOLD_MINE_REF_ID)
                    account.gold += held.getPreRs();
                else if (b.getBldgItemId() == StandInCity.FARM_REF_ID)
                    account.grain += held.getPreRs();
                else
                    account.wood += held.getPreRs();
                b.setFeatureData(new GC2GS_RsBldg_Feature().makePackage());
                c.send(res);
                c.send(_resources(account));
            });
            answer(3, 19, (c, req, account) =>
            {
                GC2GS_003_019_RemoveBldgRes res = (GC2GS_003_019_RemoveBldgRes)replyTo(req);
                GC2GS_BldgInfo b = account.building(res.getBldgUid());
                // the server removes a tree only
                if (b.getBldgItemId() == StandInCity.TREE_REF_ID)
                    lock (account.buildings)
                        account.buildings.Remove(b);
                else
                    res.setResultCode(1);
                c.send(res);
            });
        }

        /// <summary> a speed-up request's items (type 2, its getItems) leave the bag (100/6); the free and gold ones (type 1) take none </summary>
        private static void _takeSpeedUpItems(StandInConnection _c, StandInAccount _account, dynamic _r)
        {
            if (_r.getType() == 2)
                _take(_c, _account, new[] { (GC2GS_ItemInfo)_r.getItems() });
        }

        /// <summary> a timed upgrade with _seconds left: the 100/28 timer now, 100/1 (level + 1) and the lord's exp (100/12) when it runs
        /// out (to the login then) </summary>
        private void _startUpgrade(StandInConnection _c, StandInAccount _account, GC2GS_BldgInfo _b, int _seconds)
        {
            _timed(_c, _account, StandInCity.UPGRADE_TIMER, _b.getId(), DateTime.Now.AddSeconds(_seconds), StandInCity.upgradeSeconds(_b.getBldgItemId()), c =>
            {
                _b.setLevel(_b.getLevel() + 1);
                GC2GS_100_001_BldgUpSucNotice done = new GC2GS_100_001_BldgUpSucNotice();
                done.setId(_b.getId());
                done.setLevel(_b.getLevel());
                c.send(done);
                _gainExp(c, _account, _b);
            });
        }

        /// <summary> an upgrade's end: the lord's exp it gives, each level it fills gained (up to his last), pushed (100/12) </summary>
        private static void _gainExp(StandInConnection _c, StandInAccount _account, GC2GS_BldgInfo _b)
        {
            _account.exp += StandInCity.upgradeExp(_b.getBldgItemId());
            for (; _account.level < StandInCity.LORD_MAX_LEVEL && _account.exp >= StandInCity.lordLevelExp(_account.level); _account.level++)
                _account.exp -= StandInCity.lordLevelExp(_account.level);
            GC2GS_100_012_UserExpNotice push = new GC2GS_100_012_UserExpNotice();
            push.setLevel(_account.shownLevel = _account.level);
            push.setExp(_account.exp);
            _c.send(push);
        }

        /// <summary> 100/5: the account's resource totals and its heroes' exp </summary>
        private static GC2GS_100_005_UserResNotice _resources(StandInAccount _account)
        {
            GC2GS_100_005_UserResNotice push = new GC2GS_100_005_UserResNotice();
            int[][] totals = {
                new[] { StandInCity.GOLD_ITEM, _account.gold }, new[] { StandInCity.WOOD_ITEM, _account.wood },
                new[] { StandInCity.STONE_ITEM, _account.stone }, new[] { StandInCity.IRON_ITEM, _account.iron },
                new[] { StandInCity.GRAIN_ITEM, _account.grain }, new[] { StandInHeroes.EXP_STIVE_ITEM, _account.expStive } };
            foreach (int[] t in totals)
                push.getItemList().Add(StandInAccount.item(t[0], t[1]));
            return push;
        }
    }
}
