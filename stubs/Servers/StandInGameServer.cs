// Stand-in for the game's game server (GS, the gate the login server points at): accepts a login
// whose check code the login server stand-in issued, pushes 1/1 RetBasicInfo, and answers the
// requests of the start: 1/21 AccountInfo, 1/11 GetGuideInfo, 1/5 GetServerTime (the heartbeat),
// 13/2 PassiveEffectInfos, 1/2 GetMyUserInfo (a small starting city) and 5/1 LoadWorldCity
// (an empty map around the city). Other requests get no answer (logged).
using System;
using System.Collections.Generic;
using GC2GS;
using GC2GS.p001_BasicOp;
using GC2GS.p005_WorldCityOp;
using GC2GS.p013_MainCityOp;
using WCGGS2GC.p001_BasicOp;

namespace StandInServers
{
    /// <summary>
    /// The starting city the game server stand-in gives a new account. The ref ids are keys of the
    /// shipped config tables (BuildingInfo, General, Vip).
    /// </summary>
    public static class StandInStartingCity
    {
        /// <summary> BuildingInfo key of the castle at level 1 </summary>
        public const int CASTLE_REF_ID = 1001;
        /// <summary> Actor key of the first hero (the archer captain of the tutorial battle's rows), at star level 1 </summary>
        public const int HERO_REF_ID = 1001;
        public const int HERO_STAR_LEVEL = 1;
        /// <summary> MasterIconDoc key of the lord's portrait </summary>
        public const int ICON_ID = 1;
        /// <summary> Vip key of the starting VIP level (a key of 0 is a default value the table builder leaves unwritten) </summary>
        public const int VIP_LEVEL = 1;
        public const int CITY_POS_X = 100;
        public const int CITY_POS_Y = 100;
        /// <summary> the first area of the city map, unlocked (unlock stage 2) </summary>
        public const int CITY_AREA_ID = 1;
        public const int CITY_AREA_UNLOCKED = 2;
    }

    public sealed class StandInGameServer : StandInTcpServer
    {
        private readonly Dictionary<StandInConnection, long> _m_uids = new Dictionary<StandInConnection, long>();

        public StandInGameServer(int _port) : base("game server", _port)
        {
        }

        protected override bool onHandshake(StandInConnection _c)
        {
            long.TryParse(_c.userName, out long uid);
            if (!StandInAccounts.checkCode(uid, _c.password))
            {
                log("refused uid '" + _c.userName + "': unknown check code");
                _c.answerHandshake(false, string.Empty);
                return false;
            }
            lock (_m_uids)
                _m_uids[_c] = uid;
            _c.answerHandshake(true, string.Empty);
            log("uid " + uid + " logged in");

            WCGGS2GC_001_001_RetBasicInfo info = new WCGGS2GC_001_001_RetBasicInfo();
            info.setCname("stand-in");
            info.setVersion("1.0.0");
            info.setTimezone(0);
            _c.send(info);
            return true;
        }

        protected override void onRequest(StandInConnection _c, StandInRequest _req)
        {
            long uid;
            lock (_m_uids)
                uid = _m_uids[_c];
            if (_req.@is(1, 21))
            {
                _req.read<GC2GS_001_021_AccountInfo>();
                GC2GS_001_021_AccountInfoRes res = new GC2GS_001_021_AccountInfoRes();
                res.setResultCode(0);
                _c.send(res);
            }
            else if (_req.@is(1, 11))
            {
                _req.read<GC2GS_001_011_GetGuideInfo>();
                GC2GS_001_011_GetGuideInfoRes res = new GC2GS_001_011_GetGuideInfoRes();
                res.setInfo(string.Empty);
                _c.send(res);
            }
            else if (_req.@is(1, 5))
            {
                _req.read<GC2GS_001_005_GetServerTime>();
                _c.send(_serverTime());
            }
            else if (_req.@is(13, 2))
            {
                _req.read<GC2GS_013_002_PassiveEffectInfos>();
                GC2GS_013_002_PassiveEffectInfosRes res = new GC2GS_013_002_PassiveEffectInfosRes();
                res.setResultCode(0);
                _c.send(res);
            }
            else if (_req.@is(1, 2))
            {
                _req.read<GC2GS_001_002_GetMyUserInfo>();
                _c.send(_userInfo(uid));
                log("uid " + uid + ": user info sent (the starting city)");
            }
            else if (_req.@is(5, 1))
            {
                _req.read<GC2GS_005_001_LoadWorldCity>();
                GC2GS_005_001_LoadWorldCityRes res = new GC2GS_005_001_LoadWorldCityRes();
                res.setMonsterRemainSec(0);
                _c.send(res);
            }
            else
            {
                log("no answer to " + _req);
            }
        }

        private static GC2GS_001_005_GetServerTimeRes _serverTime()
        {
            DateTime now = DateTime.UtcNow;
            GC2GS_001_005_GetServerTimeRes res = new GC2GS_001_005_GetServerTimeRes();
            res.setYear(now.Year);
            res.setMonth(now.Month);
            res.setDay(now.Day);
            res.setHour(now.Hour);
            res.setMinute(now.Minute);
            res.setSecond(now.Second);
            res.setTimeZone(0);
            res.setDstOffset(0);
            res.setTimestamp(new DateTimeOffset(now).ToUnixTimeMilliseconds());
            return res;
        }

        private static GC2GS_001_002_GetMyUserInfoRes _userInfo(long _uid)
        {
            GC2GS_001_002_GetMyUserInfoRes res = new GC2GS_001_002_GetMyUserInfoRes();
            res.setName("Lord" + _uid);
            res.setLevel(1);
            res.setIconId(StandInStartingCity.ICON_ID);
            res.setVipLevel(StandInStartingCity.VIP_LEVEL);
            res.setPosX(StandInStartingCity.CITY_POS_X);
            res.setPosY(StandInStartingCity.CITY_POS_Y);
            res.setGold(1000);
            res.setWood(1000);
            res.setStone(1000);
            res.setIron(1000);
            res.setGrain(1000);
            res.setEnergy(100);
            res.setServerId(1);
            res.setLastOnlineLv(1);
            res.setLanguageType(0);
            res.setLatestLogoutTime((int)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            res.setGuideInfo(string.Empty);

            GC2GS_CityMapInfo area = new GC2GS_CityMapInfo();
            area.setId(StandInStartingCity.CITY_AREA_ID);
            area.setUnlockStage(StandInStartingCity.CITY_AREA_UNLOCKED);
            res.getCityMapList().Add(area);

            GC2GS_BldgInfo castle = new GC2GS_BldgInfo();
            castle.setId(_uid * 100 + 1);
            castle.setBldgItemId(StandInStartingCity.CASTLE_REF_ID);
            castle.setLevel(1);
            castle.setAreaId(StandInStartingCity.CITY_AREA_ID);
            castle.setFeatureData(new byte[0]);
            res.getBldgList().Add(castle);

            GC2GS_ActorInfo hero = new GC2GS_ActorInfo();
            hero.setUid(_uid * 100 + 2);
            hero.setRefId(StandInStartingCity.HERO_REF_ID);
            hero.setLevel(1);
            hero.setGrade(0);
            hero.setStarLevel(StandInStartingCity.HERO_STAR_LEVEL);
            res.getActorList().Add(hero);
            return res;
        }
    }
}
