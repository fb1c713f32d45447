// Stand-in for the game server's answers of the Army part (soldiers, training, healing, siege
// equipment, science, astrology, the city wall and its garrison). The account gets the barracks,
// hospital, ordnance, institute, pet school and city wall with their feature data, the soldiers of
// army 3001 and some of them wounded (pushed by 100/27 after the 1/2 answer, once the client has the
// barracks and hospital to keep them). Training, healing and
// research get their timer push 100/28, then their end push when the short time runs out, unless
// a cancel or a speed-up came first.
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;
using GC2GS;
using GC2GS.p003_BldgOp;
using GC2GS.p003_BldgOp.Extra;
using GC2GS.p013_MainCityOp;
using GC2GS.p019_CityDefence;
using GC2GS.p100_NoticeOp;

namespace StandInServers
{
    /// <summary> the ref ids of the army part's buildings and rows, shared by the stand-in and datamaker </summary>
    public static class StandInArmy
    {
        /// <summary> BuildingInfo keys (level 1) of the barracks, hospital, ordnance, institute, pet school and city wall </summary>
        public const int BARRACKS_REF_ID = 2101, HOSPITAL_REF_ID = 2102, ORDNANCE_REF_ID = 2103;
        public const int INSTITUTE_REF_ID = 2104, PET_SCHOOL_REF_ID = 2105, WALL_REF_ID = 2106;
        /// <summary> the soldiers of army 3001 in the city (the team's 10 among them), and the wounded ones </summary>
        public const int SOLDIERS = 30, WOUNDED = 10;
        /// <summary> Item key of the grain that training and healing cost (a soldier: 10 grain) </summary>
        public const int GRAIN_ITEM_ID = StandInCity.GRAIN_ITEM;
        public const int SOLDIER_GRAIN = 10;
        /// <summary> ArmyApparatus, ScienceDoc and AstrologyDoc keys the account holds (level 0, its level 1 the next key) </summary>
        public const int APPARATUS_ID = 12101, SCIENCE_ID = 12201, ASTROLOGY_ID = 12301;
        /// <summary> the siege engine's top level (the client's, GUIWndBuildingApparatusNew): a row a level from APPARATUS_ID up to it </summary>
        public const int APPARATUS_TOP_LEVEL = 30;
        /// <summary> ScienceTypeDoc key of the science, AstrologyTypeDoc key (AstrologyDoc.PassiveType) of the astrology skill </summary>
        public const int SCIENCE_TYPE_ID = 12200, ASTROLOGY_TYPE_ID = 12300;
        /// <summary> the city wall's tower (0: none yet, as a new lord's wall, whose window offers its unlock), its full durability and the durability it starts with (under repair: its timer pushed after 1/2) </summary>
        public const int WALL_TOWER_ID = 0, WALL_MAX_BLOOD = 1000, WALL_BLOOD = 500, WALL_REPAIR_SEC = 3600;
        /// <summary> TimerTypeEnum: BARRACKS_RECRUIT, HOSPITAL_CURE, Ordnance_ApparatusUp, Institute_Study, PetSchool_AstologyUp, CityWall_WallMHPStore </summary>
        public const int TIMER_RECRUIT = 2, TIMER_CURE = 3, TIMER_APPARATUS = 15, TIMER_SCIENCE = 17, TIMER_ASTROLOGY = 18, TIMER_WALL = 20;
        /// <summary> a team's status (MarchingStatus.Garrison) on the wall, as 1/2 lists it </summary>
        public const int GARRISON_STATUS = 7;
        /// <summary> the time of a training, a healing or a research: short, yet long enough for a cancel, a speed-up or a new login to reach it
        /// on a busy machine </summary>
        public const int ACTION_MS = 8000;
    }

    public sealed partial class StandInAccount
    {
        /// <summary> soldiers (army id → count) in the city, and the wounded ones </summary>
        public readonly Dictionary<int, int> soldiers = new Dictionary<int, int>();
        public readonly Dictionary<int, int> wounded = new Dictionary<int, int>();
        public long barracksUid, hospitalUid, wallUid;
        /// <summary> when the city wall's repair ends </summary>
        public DateTime wallRepairEnd = DateTime.Now.AddSeconds(StandInArmy.WALL_REPAIR_SEC);
        /// <summary> the team (its index) garrisoning the city wall, -1: none </summary>
        public int garrisonTeam = -1;
        /// <summary> the ref ids (their level's keys) of the siege engines, sciences and astrology skills </summary>
        public readonly List<int> apparatuses = new List<int>(), sciences = new List<int>(), astrologySkills = new List<int>();

        partial void _startArmy()
        {
            soldiers[StandInStartingCity.SOLDIER_ID] = StandInArmy.SOLDIERS;
            wounded[StandInStartingCity.SOLDIER_ID] = StandInArmy.WOUNDED;
            barracksUid = addBuilding(StandInArmy.BARRACKS_REF_ID, 0, 0, null).getId();
            hospitalUid = addBuilding(StandInArmy.HOSPITAL_REF_ID, 0, 0, null).getId();
            armyFeature(barracksUid);
            armyFeature(hospitalUid);
            apparatuses.Add(StandInArmy.APPARATUS_ID);
            sciences.Add(StandInArmy.SCIENCE_ID);
            astrologySkills.Add(StandInArmy.ASTROLOGY_ID);
            addBuilding(StandInArmy.ORDNANCE_REF_ID, 0, 0, null);
            addBuilding(StandInArmy.INSTITUTE_REF_ID, 0, 0, null);
            addBuilding(StandInArmy.PET_SCHOOL_REF_ID, 0, 0, null);
            researchFeatures();
            wallUid = addBuilding(StandInArmy.WALL_REF_ID, 0, 0, null).getId();
            wallFeature();
        }

        /// <summary> the ordnance's, institute's and pet school's feature data: the siege engines, sciences and astrology skills they hold </summary>
        public void researchFeatures()
        {
            GC2GS_Ordnance_Feature ordnance = new GC2GS_Ordnance_Feature();
            ordnance.getApparatuses().AddRange(apparatuses);
            GC2GS_Institute_Feature institute = new GC2GS_Institute_Feature();
            institute.getSciences().AddRange(sciences);
            GC2GS_Astrology_Feature astrology = new GC2GS_Astrology_Feature();
            astrology.getSkill().AddRange(astrologySkills);
            foreach (GC2GS_BldgInfo building in buildings)
                if (building.getBldgItemId() == StandInArmy.ORDNANCE_REF_ID)
                    building.setFeatureData(ordnance.makePackage());
                else if (building.getBldgItemId() == StandInArmy.INSTITUTE_REF_ID)
                    building.setFeatureData(institute.makePackage());
                else if (building.getBldgItemId() == StandInArmy.PET_SCHOOL_REF_ID)
                    building.setFeatureData(astrology.makePackage());
        }

        /// <summary> the barracks' or hospital's (_uid) feature data, as 1/2 lists it: the soldiers it trains or heals while its action runs (none: idle) </summary>
        public void armyFeature(long _uid, params GC2GS_SoldierInfo[] _running)
        {
            GC2GS_Barracks_Feature barracks = new GC2GS_Barracks_Feature();
            GC2GS_Hospital_Feature hospital = new GC2GS_Hospital_Feature();
            if (_running.Length > 0)
                barracks.setRecruitingInfo(_running[0]);
            hospital.getCuringWoundedInfo().AddRange(_running);
            lock (buildings)
                buildings.Find(b => b.getId() == _uid).setFeatureData(_uid == barracksUid ? barracks.makePackage() : hospital.makePackage());
        }

        /// <summary> the time left of the city wall's repair, in s (0: repaired) </summary>
        public int wallRepairSec()
        {
            return Math.Max(0, (int)(wallRepairEnd - DateTime.Now).TotalSeconds);
        }

        /// <summary> the city wall's feature data: its durability (repaired: full) and tower </summary>
        public void wallFeature()
        {
            GC2GS_CityWall_Feature wall = new GC2GS_CityWall_Feature();
            wall.setWallBlood(wallRepairSec() == 0 ? StandInArmy.WALL_MAX_BLOOD : StandInArmy.WALL_BLOOD);
            wall.setMaxWallBlood(StandInArmy.WALL_MAX_BLOOD);
            wall.setTowerId(StandInArmy.WALL_TOWER_ID);
            buildings.Find(b => b.getId() == wallUid).setFeatureData(wall.makePackage());
        }

    }

    public sealed partial class StandInGameServer
    {
        partial void _registerArmy()
        {
            afterUserInfo((c, account) => c.send(_soldierNotice(account)));
            afterUserInfo((c, account) => c.send(_timer(StandInArmy.TIMER_WALL, account.wallUid, account.wallRepairSec(), StandInArmy.WALL_REPAIR_SEC)));
            // the wall's repair sped up (19/2 names the wall by its uid): items (type 2) take off their time × their count,
            // the free and gold speed-ups (type 1) end it; at its end full durability
            answer(19, 2, (c, req, account) =>
            {
                GC2GS_019_002_SpeedRestoreWall r = req.read<GC2GS_019_002_SpeedRestoreWall>();
                _takeSpeedUpItems(c, account, r);
                account.wallRepairEnd = r.getType() == 2 ? account.wallRepairEnd.AddSeconds(-StandInMail.SPEED_UP_SECONDS * r.getItems().getQuanity()) : DateTime.Now;
                GC2GS_019_002_SpeedRestoreWallRes res = (GC2GS_019_002_SpeedRestoreWallRes)replyTo(req);
                res.setRemainTm(account.wallRepairSec());
                c.send(res);
                if (res.getRemainTm() > 0)
                    return;
                account.wallFeature();
                GC2GS_100_026_CityWallRestoreNoticeRes restored = new GC2GS_100_026_CityWallRestoreNoticeRes();
                restored.setWallMHP(StandInArmy.WALL_MAX_BLOOD);
                restored.setMaxWallMHP(StandInArmy.WALL_MAX_BLOOD);
                c.send(restored);
            });
            answer(3, 6, (c, req, account) =>
            {
                GC2GS_003_006_Recruit recruit = req.read<GC2GS_003_006_Recruit>();
                GC2GS_SoldierInfo trained = recruit.getSoliderInfo();
                GC2GS_100_003_RecruitSucNotice done = new GC2GS_100_003_RecruitSucNotice();
                done.setId(recruit.getBldgUid());
                account.armyFeature(account.barracksUid, trained);
                _armyAction(c, account, recruit.getType() == 1, StandInArmy.TIMER_RECRUIT, recruit.getBldgUid(), () =>
                {
                    account.armyFeature(account.barracksUid);
                    _addSoldiers(account, account.soldiers, trained.getType(), trained.getQuanity());
                }, done);
                // after the timer (or the soldiers): the barracks' window, called back by the reply, shows the training by its time left
                c.send(replyTo(req));
            });
            answer(3, 7, (c, req, account) => { account.armyFeature(account.barracksUid); _endArmyAction(c, req, account, StandInArmy.TIMER_RECRUIT, account.barracksUid, false); });
            answer(3, 8, (c, req, account) => _endArmyAction(c, req, account, StandInArmy.TIMER_RECRUIT, account.barracksUid, true));
            answer(3, 16, (c, req, account) =>
            {
                GC2GS_003_016_Cure cure = req.read<GC2GS_003_016_Cure>();
                GC2GS_100_004_CureSucNotice done = new GC2GS_100_004_CureSucNotice();
                done.setId(account.hospitalUid);
                account.armyFeature(account.hospitalUid, cure.getSoliderInfo().ToArray());
                _armyAction(c, account, cure.getType() == 1, StandInArmy.TIMER_CURE, account.hospitalUid, () =>
                {
                    account.armyFeature(account.hospitalUid);
                    foreach (GC2GS_SoldierInfo healed in cure.getSoliderInfo())
                    {
                        _addSoldiers(account, account.wounded, healed.getType(), -healed.getQuanity());
                        _addSoldiers(account, account.soldiers, healed.getType(), healed.getQuanity());
                    }
                }, done);
                // after the timer (or the soldiers): the hospital's window, called back by the reply, shows the wounded left
                c.send(replyTo(req));
            });
            answer(3, 17, (c, req, account) => { account.armyFeature(account.hospitalUid); _endArmyAction(c, req, account, StandInArmy.TIMER_CURE, account.hospitalUid, false); });
            answer(3, 18, (c, req, account) => _endArmyAction(c, req, account, StandInArmy.TIMER_CURE, account.hospitalUid, true));
            // a team garrisons the wall (13/6), or leaves it (13/7): the team on the wall (100/37, -1: none), then the reply; a team
            // garrisoning a guild member's city (march stage Garrison 7, which the client holds as the wall's) leaves it too: it comes home
            answer(13, 6, (c, req, account) => _garrison(c, req, account, req.read<GC2GS_013_006_GarrisonWall>().getTeamId()));
            answer(13, 7, (c, req, account) =>
            {
                _garrison(c, req, account, -1);
                List<GC2GS_WorldCityMarchInfo> garrisons;
                lock (account.marches)
                    garrisons = account.marches.FindAll(m => m.getStageType() == StandInArmy.GARRISON_STATUS);
                foreach (GC2GS_WorldCityMarchInfo m in garrisons)
                    _stage(c, account, m, StandInArmy.GARRISON_STATUS, 4, 0);
            });
            answer(3, 15, (c, req, account) =>
            {
                GC2GS_003_015_ApparatusInfosRes infos = (GC2GS_003_015_ApparatusInfosRes)replyTo(req);
                lock (account.soldiers)
                    infos.getInfos().getApparatuses().AddRange(account.apparatuses);
                c.send(infos);
            });
            _research(3, 12, 13, 14, StandInArmy.TIMER_APPARATUS, a => a.apparatuses, id => { GC2GS_100_018_ApparatusUpSucNoticeRes n = new GC2GS_100_018_ApparatusUpSucNoticeRes(); n.setId(id); return n; });
            _research(15, 1, 2, 3, StandInArmy.TIMER_SCIENCE, a => a.sciences, id => { GC2GS_100_021_ScienceUpSucNoticeRes n = new GC2GS_100_021_ScienceUpSucNoticeRes(); n.setId(id); return n; });
            _research(17, 1, 2, 3, StandInArmy.TIMER_ASTROLOGY, a => a.astrologySkills, id => { GC2GS_100_023_AstrologyUpSucNoticeRes n = new GC2GS_100_023_AstrologyUpSucNoticeRes(); n.setId(id); return n; });
        }

        /// <summary>
        /// A research (a siege engine's, a science's, an astrology skill's level: _main/_up, its id and type in the request),
        /// its speed-up (_main/_speed) and cancel (_main/_cancel): at its end the account holds the next level (the next key).
        /// </summary>
        private void _research(int _main, int _up, int _speed, int _cancel, int _timerType, Func<StandInAccount, List<int>> _list, Func<int, _IALProtocolStructure> _endPush)
        {
            answer(_main, _up, (c, req, account) =>
            {
                dynamic reply = replyTo(req);
                int id = reply.getId(), type = reply.getType();
                _armyAction(c, account, type != 2, _timerType, id, () =>
                {
                    lock (account.soldiers)
                    {
                        List<int> list = _list(account);
                        list[list.IndexOf(id)] = id + 1;
                        account.researchFeatures();
                    }
                }, _endPush(id));
                // after the timer (or the new level): the window, called back by the reply, shows the research running
                c.send(reply);
            });
            answer(_main, _speed, (c, req, account) => _endArmyAction(c, req, account, _timerType, _requestId(req), true));
            answer(_main, _cancel, (c, req, account) => _endArmyAction(c, req, account, _timerType, _requestId(req), false));
        }

        private static void _garrison(StandInConnection _c, StandInRequest _req, StandInAccount _account, int _team)
        {
            _account.garrisonTeam = _team;
            // the teams' status as 1/2 lists them at a new login (MarchingStatus: 7 on the wall)
            lock (_account.teams)
                foreach (GC2GS_TeamDetailedInfo t in _account.teams)
                    if (t.getType() == _team || t.getEventId() == StandInArmy.GARRISON_STATUS)
                        t.setEventId(t.getType() == _team ? StandInArmy.GARRISON_STATUS : 0);
            GC2GS_100_037_GarrisonInfoNoticeRes garrison = new GC2GS_100_037_GarrisonInfoNoticeRes();
            garrison.setTeamId(_team);
            _c.send(garrison);
            _c.send(replyTo(_req));
        }

        /// <summary> the id a research's request names (copied to its reply) </summary>
        private static int _requestId(StandInRequest _req)
        {
            return ((dynamic)replyTo(_req)).getId();
        }

        /// <summary> the soldiers, the ones free of a team (all here) and the wounded, as the client keeps them </summary>
        private static GC2GS_100_027_SoldierNoticeRes _soldierNotice(StandInAccount _account)
        {
            GC2GS_100_027_SoldierNoticeRes notice = new GC2GS_100_027_SoldierNoticeRes();
            lock (_account.soldiers)
            {
                foreach (KeyValuePair<int, int> s in _account.soldiers)
                {
                    notice.getSoldiers().Add(_soldierInfo(s.Key, s.Value));
                    notice.getEnableSoldiers().Add(_soldierInfo(s.Key, s.Value));
                }
                foreach (KeyValuePair<int, int> s in _account.wounded)
                    notice.getWoundeds().Add(_soldierInfo(s.Key, s.Value));
            }
            return notice;
        }

        private static GC2GS_SoldierInfo _soldierInfo(int _type, int _count)
        {
            GC2GS_SoldierInfo info = new GC2GS_SoldierInfo();
            info.setType(_type);
            info.setQuanity(_count);
            return info;
        }

        private static void _addSoldiers(StandInAccount _account, Dictionary<int, int> _list, int _type, int _count)
        {
            lock (_account.soldiers)
            {
                _list.TryGetValue(_type, out int had);
                _list[_type] = had + _count;
            }
        }

        /// <summary> the timer push of a running action (_remainSec 0: ended) of _totalSec </summary>
        private static GC2GS_100_028_TimerInfoNoticeRes _timer(int _timerType, long _objectId, int _remainSec, int _totalSec = StandInArmy.ACTION_MS / 1000)
        {
            GC2GS_TimerInfo timer = new GC2GS_TimerInfo();
            timer.setTimerType(_timerType);
            timer.setObjectId(_objectId);
            timer.setRemainSec(_remainSec);
            timer.setTotalTm(_totalSec);
            GC2GS_100_028_TimerInfoNoticeRes notice = new GC2GS_100_028_TimerInfoNoticeRes();
            notice.setTimerInfo(timer);
            return notice;
        }

        /// <summary>
        /// A training, healing or research: done at once (_instant: the account changed, the soldiers
        /// pushed), else its timer pushed and, when the time runs out, its end (_change, the soldiers, the timer at 0, _endPush).
        /// </summary>
        private void _armyAction(StandInConnection _c, StandInAccount _account, bool _instant, int _timerType, long _objectId, Action _change, _IALProtocolStructure _endPush)
        {
            if (_instant)
            {
                _change();
                _c.send(_soldierNotice(_account));
                return;
            }
            _timed(_c, _account, _timerType, _objectId, DateTime.Now.AddMilliseconds(StandInArmy.ACTION_MS), StandInArmy.ACTION_MS / 1000, c =>
            {
                _change();
                c.send(_soldierNotice(_account));
                c.send(_timer(_timerType, _objectId, 0));
                if (_endPush != null)
                    c.send(_endPush);
            });
        }

        /// <summary> a cancel (the action dropped) or a speed-up (its items out of the bag, 100/6, before the answer; the action ended now: remaining time 0) of a running action </summary>
        private void _endArmyAction(StandInConnection _c, StandInRequest _req, StandInAccount _account, int _timerType, long _objectId, bool _speedUp)
        {
            var end = _takeTimed(_account, _timerType, _objectId);
            if (_speedUp)
                _takeSpeedUpItems(_c, _account, _req.read(_messages()[_req.mainOrder << 8 | _req.subOrder][0]));
            _c.send(replyTo(_req));
            if (_speedUp)
                end?.end(_c);
        }
    }
}
