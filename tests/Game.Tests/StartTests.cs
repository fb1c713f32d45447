using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using ALBasicProtocolPack;
using GarvaFen;
using GC2GS.p001_BasicOp;
using StandInServers;
using WCGGC2LS.p001_BasicOp;
using WCGGS2GC.p001_BasicOp;
using WCGLS2GC.p001_BasicOp;
using Xunit;

namespace Game.Tests
{
    public class StartTests
    {
        internal sealed class Client : _AALBasicClient
        {
            public readonly List<byte[]> received = new List<byte[]>();
            public string loginRet;
            public bool connectFailed, loginFailed;

            public Client(int _port, string _user, string _password)
                : base("127.0.0.1", _port, 0, _user, _password, string.Empty) { }

            public override void receiveMes(byte[] _msg) { received.Add(_msg); }
            public override void LoginSuc(string _customRetMsg) { loginRet = _customRetMsg; }
            public override void LoginFail() { loginFailed = true; }
            public override void ConnectFail() { connectFailed = true; }
            public override void InitFail() { }
            public override void Disconnect(DisconnectReason _reason) { }
            protected override bool _onInitConnection() { return true; }

            /// <summary> delivers callbacks as the frame loop does until _done or 5 s </summary>
            public void pumpUntil(Func<bool> _done)
            {
                Stopwatch w = Stopwatch.StartNew();
                while (!_done() && w.ElapsedMilliseconds < 5000)
                {
                    dealAllClientMes();
                    Thread.Sleep(5);
                }
                Assert.True(_done());
            }

            /// <summary> the next message of T's kind that comes (the pushes that a login sends on its own may come between) </summary>
            public T next<T>() where T : _IALProtocolStructure, new()
            {
                int n = received.Count;
                T mes = new T();
                ALProtocolBuf buf = null;
                pumpUntil(() =>
                {
                    for (; n < received.Count; n++)
                    {
                        buf = new ALProtocolBuf(received[n]);
                        if (buf.get() == mes.getMainOrder() && buf.get() == mes.getSubOrder())
                            return true;
                    }
                    return false;
                });
                mes.readPackage(buf);
                return mes;
            }
        }

        internal static ALSOGlobalSetting setting(int _lsPort)
        {
            ALSOGlobalSetting s = UnityEngine.ScriptableObject.CreateInstance<ALSOGlobalSetting>();
            s.platInfo.port = _lsPort;
            s.platInfo.phpUrlForLoginList.Add("http://127.0.0.1:" + (_lsPort + 2));
            return s;
        }

        [Fact]
        public void LoginLegOfTheStartReachesTheStartingCity()
        {
            StandInServerSet servers = StandInServerSet.start(setting(25101));
            try
            {
                WCGLS2GC_001_002_EnterGameRes enter = enterGame(25101, out long uid, out Client gs);
                gs.sendMes(new GC2GS_001_002_GetMyUserInfo());
                GC2GS_001_002_GetMyUserInfoRes city = gs.next<GC2GS_001_002_GetMyUserInfoRes>();
                Assert.Equal(StandInStartingCity.CASTLE_REF_ID, city.getBldgList()[0].getBldgItemId());
                gs.logout();

                // a check code the login server did not give is refused
                Client forged = new Client(enter.getGateServerPort(), uid.ToString(), "forged");
                forged.login(1 << 20);
                forged.pumpUntil(() => forged.loginFailed);
            }
            finally
            {
                servers.stop();
            }
        }

        /// <summary> logs in at the login server stand-in on _lsPort, then at the game server it points at, as the start does </summary>
        internal static WCGLS2GC_001_002_EnterGameRes enterGame(int _lsPort, out long _uid, out Client _gs)
        {
            Client ls = new Client(_lsPort, "player1", string.Empty);
            ls.login(1 << 20);
            ls.pumpUntil(() => ls.loginRet != null);
            ls.sendMes(new WCGGC2LS_001_001_ReqBasicInfo());
            _uid = ls.next<WCGLS2GC_001_001_RetBasicInfo>().getUid();
            ls.sendMes(new WCGGC2LS_001_002_EnterGame());
            WCGLS2GC_001_002_EnterGameRes enter = ls.next<WCGLS2GC_001_002_EnterGameRes>();
            Assert.True(enter.getRes());
            ls.logout();

            _gs = new Client(enter.getGateServerPort(), _uid.ToString(), enter.getCheckCode());
            _gs.login(1 << 20);
            _gs.next<WCGGS2GC_001_001_RetBasicInfo>();
            return enter;
        }

        [Fact]
        public void LoginServerDownRunsTheConnectFailPath()
        {
            StandInServerSet servers = StandInServerSet.start(setting(25201), false);
            try
            {
                Client ls = new Client(25201, "player1", string.Empty);
                ls.login(1 << 20);
                ls.pumpUntil(() => ls.connectFailed);
                Assert.Null(ls.loginRet);
            }
            finally
            {
                servers.stop();
            }
        }

        [Fact]
        public void TheStartRunsItsBoundedFrames()
        {
            string log = _runTheStart(60);
            Assert.Contains("[login server] listening on 127.0.0.1:15101", log);
            Assert.Contains("[host] stopped after 60 frames", log);
        }

        [Fact]
        public void TheStartReachesTheMainCity()
        {
            string log = _runTheStart(300, out string errors, "--no-tutorial");
            Assert.Contains("LS Server Login Suc", log);
            Assert.Contains("---GS LoginSuc", log);
            Assert.DoesNotContain("guest sign-in of device :", log); // the device id is this machine's (it was empty: a fault)
            Assert.Contains("user info sent (the starting city)", log);
            Assert.DoesNotContain("数据文件", log); // every table that CLRefDataModule loads ships (datamaker)
            Assert.Matches(@"\[host\] frame \d+: game stage WCGGStageMain", log);
            // the main UI scene, its windows loaded, shows the main window (a placeholder), then the tip (a blank view)
            Assert.Contains("object: Win_TipMessage", log);
            // and no level-up window: a new account's first login gains no level (1/2's last online level is his level)
            Assert.DoesNotContain("object: Win_PlayerLevelUp", log);
            // no exception (the building root's absent scene object, MainCityRoot, is caught and logged as an error)
            Assert.DoesNotContain("Exception", errors);
            Assert.EndsWith("[host] stopped after 300 frames, game stage WCGGStageMain", log.TrimEnd());
        }

        [Fact]
        public void TheStartOfANewPlayerEntersTheBattleTutorial()
        {
            // a fresh data root: the committed data without the switches another start saved
            string root = Path.Combine(Path.GetTempPath(), "start-tutorial-" + Guid.NewGuid().ToString("N"));
            GameStart.copyDataRoot(root);
            try
            {
                // its content loads (the music 10003 with it; the stage is entered by about frame 95)
                // and its first tutorial step is shown, with the movement mask of its step (the steps: TutorialSettingsJobTests)
                string log = _runTheStart(150, out string errors, "--root", root);
                Assert.Matches(@"\[host\] frame \d+: game stage GStageTutorial", log);
                Assert.Contains("object: tutorial_movementmask", log);
                Assert.DoesNotContain("Exception", errors);
                Assert.EndsWith("[host] stopped after 150 frames, game stage GStageTutorial", log.TrimEnd());
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        /// <summary> runs the start as the README does, for _frames frames, and gives its log </summary>
        internal static string _runTheStart(int _frames, params string[] _options)
        {
            return _runTheStart(_frames, out _, _options);
        }

        // the start's standard output; its errors (standard error) in _errors
        internal static string _runTheStart(int _frames, out string _errors, params string[] _options)
        {
            string repo = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "Game.csproj")))
                repo = Path.GetDirectoryName(repo);
            ProcessStartInfo psi = new ProcessStartInfo("dotnet")
            {
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
            };
            psi.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "host.dll"));
            psi.ArgumentList.Add("--frames");
            psi.ArgumentList.Add(_frames.ToString());
            psi.ArgumentList.Add("--root");
            psi.ArgumentList.Add(Path.Combine(repo, "UnityData"));
            foreach (string o in _options)
                psi.ArgumentList.Add(o);
            using Process p = Process.Start(psi);
            var errors = new System.Text.StringBuilder();
            p.ErrorDataReceived += (s, e) => { lock (errors) errors.AppendLine(e.Data); };
            p.BeginErrorReadLine();
            string log = p.StandardOutput.ReadToEnd();
            Assert.True(p.WaitForExit(120000));
            p.WaitForExit();
            _errors = errors.ToString();
            Assert.Equal(0, p.ExitCode);
            return log;
        }
    }
}
