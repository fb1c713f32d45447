// The start: does the engine's part and no more. Runs the [RuntimeInitializeOnLoadMethod] methods,
// reads the settings assets, starts the server stand-ins, loads the boot scene (its objects with
// the real classes and their serialized fields), then ticks frames until the game quits or the
// frame count given is reached.
//   dotnet run --project host [-- --frames N] [--root DIR] [--no-login-server] [--no-tutorial]
// --no-tutorial switches the game's tutorials off on this machine, as its debug panel does (the saved
// switches SLGTutorialToggle and SLGTutorialBattleToggle): a new player then goes from the login to the
// main city instead of the battle tutorial, which waits for a player's input.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using GarvaFen;
using StandInServers;
using UnityEngine;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] _args)
        {
            int frames = 0;
            string root = null;
            bool withLoginServer = true;
            bool noTutorial = false;
            for (int i = 0; i < _args.Length; i++)
            {
                if (_args[i] == "--frames" && i + 1 < _args.Length) frames = int.Parse(_args[++i]);
                else if (_args[i] == "--root" && i + 1 < _args.Length) root = _args[++i];
                else if (_args[i] == "--no-login-server") withLoginServer = false;
                else if (_args[i] == "--no-tutorial") noTutorial = true;
            }
            if (root != null)
                Application.Root = root;
            Console.WriteLine("[host] data root " + Application.Root);
            if (noTutorial)
                switchTutorialsOff();
            StandInServerSet servers = boot(withLoginServer);

            // frames at 30 a second of real time, so the servers' answers arrive within the frames they would
            string stage = null;
            Stopwatch clock = Stopwatch.StartNew();
            int frame = 0;
            while (!Application.isQuitRequested && (frames <= 0 || frame < frames))
            {
                EngineLoop.Tick();
                frame++;
                string now = stageName();
                if (now != stage)
                {
                    stage = now;
                    Console.WriteLine("[host] frame " + frame + ": game stage " + (stage ?? "none"));
                }
                long wait = (long)(frame * 1000.0 / 30.0) - clock.ElapsedMilliseconds;
                if (wait > 0)
                    Thread.Sleep((int)wait);
            }
            if (!Application.isQuitRequested)
                EngineLoop.SendApplicationQuit();
            servers.stop();
            Console.WriteLine("[host] stopped after " + frame + " frames, game stage " + (stage ?? "none"));
            return 0;
        }

        /// <summary> switches the game's tutorials off on this machine and saves it, as its debug panel does </summary>
        public static void switchTutorialsOff()
        {
            SLGGame.LocalSave.SetBool("SLGTutorialToggle", false);
            SLGGame.LocalSave.SetBool("SLGTutorialBattleToggle", false);
            Console.WriteLine("[host] tutorials switched off");
        }

        /// <summary>
        /// the engine's part up to the first frame: the [RuntimeInitializeOnLoadMethod] methods, the settings
        /// assets, the server stand-ins (given back to be stopped) and the boot scene
        /// </summary>
        public static StandInServerSet boot(bool _withLoginServer)
        {
            int inits = EngineLoop.RunRuntimeInitializeMethods(RuntimeInitializeLoadType.SubsystemRegistration)
                + EngineLoop.RunRuntimeInitializeMethods(RuntimeInitializeLoadType.AfterAssembliesLoaded)
                + EngineLoop.RunRuntimeInitializeMethods(RuntimeInitializeLoadType.BeforeSplashScreen);
            Assets.loadSettings();
            inits += EngineLoop.RunRuntimeInitializeMethods(RuntimeInitializeLoadType.BeforeSceneLoad);

            StandInServerSet servers = StandInServerSet.start(ALSOGlobalSetting.Instance, _withLoginServer);

            string scene = Path.Combine(Application.dataPath, "Scenes", "Boot.json");
            SceneLoader.Report report = SceneLoader.load(scene);
            inits += EngineLoop.RunRuntimeInitializeMethods(RuntimeInitializeLoadType.AfterSceneLoad);
            Console.WriteLine("[host] " + inits + " [RuntimeInitializeOnLoadMethod] methods run");
            foreach (string missing in report.missingTypes)
                Console.WriteLine("[host] boot scene: class " + missing + " is not in the build");
            return servers;
        }

        /// <summary> the class name of the current game stage, null before the first </summary>
        public static string stageName()
        {
            _AALBasicGameStage s = ALGameStageCore.instance.curGameStage;
            return s == null ? null : s.GetType().Name;
        }
    }
}
