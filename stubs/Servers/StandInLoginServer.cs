// Stand-in for the game's login server (LS): accepts any account name (a password is not checked:
// no account store; an SDK login's token must be one the PHP guest sign-in gave), gives each name a stable uid, answers 1/1 ReqBasicInfo with RetBasicInfo and
// 1/2 EnterGame with EnterGameRes pointing at the game server stand-in, with a check code that
// the game server stand-in accepts once.
using System;
using System.Collections.Generic;
using WCGGC2LS.p001_BasicOp;
using WCGLS2GC.p001_BasicOp;

namespace StandInServers
{
    /// <summary> the accounts the login server stand-in has handed to the game server stand-in </summary>
    public static class StandInAccounts
    {
        private static readonly Dictionary<string, long> _g_checkCodes = new Dictionary<string, long>();

        /// <summary> a stable uid for an account name (FNV-1a, kept positive and above 10000) </summary>
        public static long uidOf(string _userName)
        {
            ulong h = 14695981039346656037UL;
            foreach (char ch in _userName ?? string.Empty)
            {
                h ^= ch;
                h *= 1099511628211UL;
            }
            return 10000 + (long)(h % 1000000000UL);
        }

        public static string issueCheckCode(long _uid)
        {
            string code = Guid.NewGuid().ToString("N");
            lock (_g_checkCodes)
                _g_checkCodes[code] = _uid;
            return code;
        }

        /// <summary> true when _code was issued for _uid </summary>
        public static bool checkCode(long _uid, string _code)
        {
            lock (_g_checkCodes)
                return _code != null && _g_checkCodes.TryGetValue(_code, out long uid) && uid == _uid;
        }
    }

    public sealed class StandInLoginServer : StandInTcpServer
    {
        private readonly string _m_gameServerIp;
        private readonly Func<int> _m_gameServerPort;

        public StandInLoginServer(int _port, string _gameServerIp, Func<int> _gameServerPort)
            : base("login server", _port)
        {
            _m_gameServerIp = _gameServerIp;
            _m_gameServerPort = _gameServerPort;
        }

        private sealed class Session
        {
            public long uid;
            public string token;
        }

        private readonly Dictionary<StandInConnection, Session> _m_sessions = new Dictionary<StandInConnection, Session>();

        protected override bool onHandshake(StandInConnection _c)
        {
            // a token login (reconnect) names the account by its uid; a normal login by its name
            string user = string.IsNullOrEmpty(_c.userName) ? "guest" : _c.userName;
            long uid = long.TryParse(user, out long given) && given > 0 ? given : StandInAccounts.uidOf(user);
            // an SDK sign-in (client type 1) names the account the PHP sign-in gave, with its token
            if (_c.clientType == 1 && !StandInAccounts.checkCode(uid, _c.password))
            {
                log("refused the SDK login of account " + uid + ": not a token of the sign-in");
                _c.answerHandshake(false, string.Empty);
                return false;
            }
            Session s = new Session { uid = uid, token = "token-" + uid };
            lock (_m_sessions)
                _m_sessions[_c] = s;
            log("login of '" + user + "' (client type " + _c.clientType + "), uid " + uid);
            _c.answerHandshake(true, s.token);
            return true;
        }

        protected override void onRequest(StandInConnection _c, StandInRequest _req)
        {
            Session s;
            lock (_m_sessions)
                s = _m_sessions[_c];
            if (_req.@is(1, 1))
            {
                _req.read<WCGGC2LS_001_001_ReqBasicInfo>();
                WCGLS2GC_001_001_RetBasicInfo res = new WCGLS2GC_001_001_RetBasicInfo();
                res.setUid(s.uid);
                res.setCountryIdx(0);
                _c.send(res);
            }
            else if (_req.@is(1, 2))
            {
                _req.read<WCGGC2LS_001_002_EnterGame>();
                WCGLS2GC_001_002_EnterGameRes res = new WCGLS2GC_001_002_EnterGameRes();
                res.setRes(true);
                res.setGateServerIp(_m_gameServerIp);
                res.setGateServerPort(_m_gameServerPort());
                res.setCheckCode(StandInAccounts.issueCheckCode(s.uid));
                _c.send(res);
                log("uid " + s.uid + " enters the game server at " + _m_gameServerIp + ":" + _m_gameServerPort());
            }
            else
            {
                log("no answer to " + _req);
            }
        }
    }
}
