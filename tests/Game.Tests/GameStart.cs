using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using GarvaFen;
using SLGGame.RefData;
using StandInServers;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("Game.Tests.CollectionsByName", "Game.Tests")]

namespace Game.Tests
{
    /// <summary>
    /// The one start the job tests share: the program booted in this process as the host boots it
    /// (Host.Program.boot), tutorials off, on a temporary copy of the data root, ticked to the main city.
    /// Its settings give the server stand-ins other ports than the host's (StartTests runs hosts
    /// beside it) and print the protocol, so the game logs each request it sends with its values.
    /// </summary>
    public sealed class GameStart : IDisposable
    {
        /// <summary> the start, shared by the collections of job tests; stopped when the test process ends </summary>
        private static GameStart _g_start;
        private readonly string _m_root = Path.Combine(Path.GetTempPath(), "game-start-" + Guid.NewGuid().ToString("N"));
        /// <summary> the game's log since the start, with the lines written to standard error ("[stderr] ...") </summary>
        public readonly List<string> log;
        private readonly StandInServerSet _m_servers;
        /// <summary> the shared start's game server stand-in (for what a game server pushes unasked, as another lord's attack) </summary>
        public StandInGameServer gameServer { get { return _g_start._m_servers.gameServer; } }

        public GameStart()
        {
            if (null != _g_start)
            {
                log = _g_start.log;
                return;
            }
            _g_start = this;
            log = new List<string>();
            AppDomain.CurrentDomain.ProcessExit += (_s, _e) => _stop();
            copyDataRoot(_m_root);
            string setting = Path.Combine(_m_root, "Data", "Resources", "ALSOGlobalSetting.json");
            File.WriteAllText(setting, File.ReadAllText(setting).Replace("15101", "35101").Replace("18080", "38080")
                .Replace("\"printProtocol\": false", "\"printProtocol\": true"));
            Application.logMessageReceivedThreaded += (_m, _s, _t) => { lock (log) log.Add(_m); };
            Console.SetError(new _ErrorLog(Console.Error, log));

            Application.Root = _m_root;
            // what earlier tests of this process left: the settings read from another root, the tables inited
            ALSOGlobalSetting.Instance = null;
            foreach (string flag in new[] { "_m_loaded", "_m_inited" })
                typeof(CLRefDataModule).GetField(flag, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
            Host.Program.switchTutorialsOff();
            // a tutorial manager that an earlier test made read the switches before: off, as the debug panel sets them, and
            // the main UI it hid for them shown (as its Init sets it with the switches off)
            SLGGame.TutorialMgr.instance.tutorialToggle = false;
            SLGGame.TutorialMgr.instance.tutorialBattleToggle = false;
            SLGGame.TutorialMgr.instance.hideMainUI = false;
            _m_servers = Host.Program.boot(true);
            _reachTheMainCity();
        }

        /// <summary> the main city reached, its loading over (the stage inited) </summary>
        private void _reachTheMainCity()
        {
            tickUntil(() => ALGameStageCore.instance.curGameStage is SLGGame.WCGGStageMain && ALGameStageCore.instance.curGameStage.isInited, 30);
            ticks(30);
        }

        /// <summary> a fresh data root at _root: the repo's UnityData Data and StreamingAssets, without what a start saved </summary>
        public static void copyDataRoot(string _root)
        {
            string repo = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "Game.csproj")))
                repo = Path.GetDirectoryName(repo);
            repo = Path.Combine(repo, "UnityData");
            foreach (string dir in new[] { "Data", "StreamingAssets" })
                foreach (string f in Directory.GetFiles(Path.Combine(repo, dir), "*", SearchOption.AllDirectories))
                {
                    string to = Path.Combine(_root, Path.GetRelativePath(repo, f));
                    Directory.CreateDirectory(Path.GetDirectoryName(to));
                    File.Copy(f, to);
                }
        }

        /// <summary> ticks frames at 30 a second of real time until _done holds; fails after _seconds (a busy machine's frames take longer) </summary>
        public void tickUntil(Func<bool> _done, double _seconds = 20)
        {
            Stopwatch w = Stopwatch.StartNew();
            while (!_done() && w.Elapsed.TotalSeconds < _seconds)
                ticks(1);
            Assert.True(_done(), "not reached within " + _seconds + " s");
        }

        /// <summary> _frames frames at 30 a second of real time, so the servers' answers arrive as they would </summary>
        public void ticks(int _frames)
        {
            for (int i = 0; i < _frames; i++)
            {
                EngineLoop.Tick();
                Thread.Sleep(33);
            }
        }

        /// <summary>
        /// back in the main city after a battle: the main UI scene, never left (the tree has no battle UI scene that a
        /// battle enters), is not inited again, and the battle let go of every window and of the city's effects; what
        /// that scene's init does: the main window and the tip shown, the city's effects preloaded (ManekiMgr)
        /// </summary>
        public void mainSceneInitedAgain()
        {
            SLGGame.GUIWndMain.instance.showWnd();
            SLGGame.GUIWndTipMessage.instance.showWnd();
            SLGGame.ManekiMgr.instance.InitPreLoadSfx();
            tickUntil(() => SLGGame.GUIWndMain.instance.isShow && null != SLGGame.GUIWndMain.instance.wnd && null != SLGGame.GUIWndTipMessage.instance.wnd);
        }

        /// <summary>
        /// the settings' language (Chinese, then English again as the start had it): the choice applied by its button and
        /// sent (1/10), and the game logs in again, each time, back in the main city with its loading over
        /// </summary>
        public void changeLanguage()
        {
            foreach (EWCGLanguage language in new[] { EWCGLanguage.zh_CN, EWCGLanguage.en_US })
            {
                press(SLGGame.GUIWndMain.instance.wnd.headBtn);
                tickUntil(() => SLGGame.GUIWndPlayerInfoDetail.instance.isShow);
                press(SLGGame.GUIWndPlayerInfoDetail.instance.wnd.playerInfoItem.settingBtn);
                tickUntil(() => SLGGame.GUIWndSetUp.instance.isShow);
                SLGGame.GUIMonoSetUp wnd = SLGGame.GUIWndSetUp.instance.wnd;
                press(wnd.btnLanguage);
                (language == EWCGLanguage.zh_CN ? wnd.tgChinese : wnd.tgEnglish).isOn = true;
                int sent = this.sent("GC2GS_001_010_SetLanguageType").Count;
                press(wnd.btnUpgradeInstantly);

                Assert.Equal(language, SLGGame.SettingMgr.instance.Language);
                tickUntil(() => this.sent("GC2GS_001_010_SetLanguageType").Count > sent);
                tickUntil(() => Host.Program.stageName() != "WCGGStageMain");
                _reachTheMainCity();
            }
        }

        /// <summary> the game logs in again (WCGGame.Login, as a language change makes it), back in the main city, its loading over (the stage inited) </summary>
        public void logInAgain()
        {
            SLGGame.Singleton<SLGGame.WCGGame>.instance.Login(null);
            tickUntil(() => Host.Program.stageName() != "WCGGStageMain");
            _reachTheMainCity();
        }

        /// <summary>
        /// a tap on a part: the listeners the window's code put on its Button (ALUGUICommon.combineBtnClick); only on a
        /// part that is shown and interactable, as a player sees it (the test fails naming a part that is not)
        /// </summary>
        public static void press(GameObject _part)
        {
            string path = _part.name, hidden = _part.name;
            for (Transform t = _part.transform.parent; null != t; t = t.parent)
            {
                path = t.name + "/" + path;
                hidden = t.gameObject.activeSelf ? hidden : t.name;
            }
            Assert.True(_part.activeInHierarchy, "pressed a part that is not shown: " + path + " (" + hidden + " hidden)");
            Assert.True(_part.GetComponent<Button>().IsInteractable(), "pressed a part that is not interactable: " + path);
            _part.GetComponent<Button>().onClick.Invoke();
        }

        /// <summary> the game's protocol log lines of the requests it sent of class _mes </summary>
        public List<string> sent(string _mes)
        {
            lock (log)
                return log.FindAll(l => l.Contains("C -> S: " + _mes + " "));
        }

        /// <summary> the game's protocol log lines of the messages of class _mes it received from the server </summary>
        public List<string> received(string _mes)
        {
            lock (log)
                return log.FindAll(l => l.Contains("S -> C: " + _mes + " "));
        }

        /// <summary>
        /// whether an exception was written to standard error in the log since its line _from: the exceptions the engine
        /// logs ("[Exception] ...") and those thrown while a client deals an answer (_AALBasicClient), which no log
        /// listener hears
        /// </summary>
        public bool thrownSince(int _from)
        {
            lock (log)
                return log.Skip(_from).Any(l => l.StartsWith("[stderr] ") && l.Contains("Exception"));
        }

        /// <summary> standard error, each line also kept in the log </summary>
        private sealed class _ErrorLog : TextWriter
        {
            private readonly TextWriter _m_to;
            private readonly List<string> _m_log;
            public _ErrorLog(TextWriter _to, List<string> _log) { _m_to = _to; _m_log = _log; }
            public override Encoding Encoding => _m_to.Encoding;
            public override void Write(char _c) { _m_to.Write(_c); }
            public override void WriteLine(string _line)
            {
                lock (_m_log)
                    _m_log.Add("[stderr] " + _line);
                _m_to.WriteLine(_line);
            }
        }

        /// <summary> whether the language text _key was asked (a tip's text) in the log since its line _from </summary>
        public bool tipShown(string _key, int _from)
        {
            lock (log)
                return log.FindIndex(_from, l => l.Contains("KEY: " + _key.ToLowerInvariant())) >= 0;
        }

        public void Dispose()
        {
        }

        private void _stop()
        {
            _m_servers.stop();
            Directory.Delete(_m_root, true);
        }
    }

    /// <summary> the job tests: one start, run after the other tests (which move the data root or tick the engine) </summary>
    [CollectionDefinition("GameStart", DisableParallelization = true)]
    public class GameStartCollection : ICollectionFixture<GameStart> { }

    /// <summary> the job that logs in again (a language change), on the same start before the others (CollectionsByName) </summary>
    [CollectionDefinition("First: GameStart, a new login", DisableParallelization = true)]
    public class GameStartLoginCollection : ICollectionFixture<GameStart> { }

    /// <summary> the world map's jobs leave the main UI scene in the map's view (its scene roots absent): after the others </summary>
    [CollectionDefinition("Last: GameStart, the world map", DisableParallelization = true)]
    public class GameStartWorldMapCollection : ICollectionFixture<GameStart> { }

    /// <summary> collections run in the order of their names </summary>
    public sealed class CollectionsByName : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> _collections)
        {
            return _collections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
        }
    }
}
