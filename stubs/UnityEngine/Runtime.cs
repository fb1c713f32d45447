// Stand-in for the Unity engine (UnityEngine): Time, Application, Debug, PlayerPrefs (kept in a file),
// Screen, SystemInfo, QualitySettings, Input (nothing pressed), Physics (no hit), LayerMask, JsonUtility
// (System.Text.Json), WWW/WWWForm (HttpClient), Social, AndroidJavaClass/Object (no Android here; a Java class another
// stand-in plays answers its own calls: AndroidJavaStandIns).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class UnityException : Exception
    {
        public UnityException() { }
        public UnityException(string message) : base(message) { }
        public UnityException(string message, Exception inner) : base(message, inner) { }
    }

    public static class Time
    {
        static readonly System.Diagnostics.Stopwatch s_clock = System.Diagnostics.Stopwatch.StartNew();
        static float s_timeScale = 1f;
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        /// <summary>
        /// Unlike Unity, which averages recent frame times, this returns the current frame's scaled
        /// step unchanged.
        /// </summary>
        public static float smoothDeltaTime { get { return deltaTime; } }
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        /// <summary>
        /// Time since level load equals total scaled time here, because nothing resets it when a
        /// scene loads, as Unity's does.
        /// </summary>
        public static float timeSinceLevelLoad { get { return time; } }
        public static float fixedTime { get { return time; } }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
        public static int frameCount { get; private set; }
        public static float realtimeSinceStartup { get { return (float)s_clock.Elapsed.TotalSeconds; } }
        public static float timeScale { get { return s_timeScale; } set { s_timeScale = Math.Max(0f, value); } }

        /// <summary>
        /// Only this method moves the clock, and it runs once per simulated frame. With timeScale
        /// 0.5 and dt 0.02, deltaTime is 0.01, unscaledTime grows by 0.02 and frameCount by one.
        /// </summary>
        internal static void Advance(float dt)
        {
            unscaledDeltaTime = dt;
            deltaTime = dt * s_timeScale;
            time += deltaTime;
            unscaledTime += dt;
            frameCount++;
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();

        // Every engine folder lives under one root: $UNITY_DATA_ROOT, or ./UnityData.
        static string s_root;
        public static string Root
        {
            get
            {
                if (s_root == null)
                {
                    string env = Environment.GetEnvironmentVariable("UNITY_DATA_ROOT");
                    s_root = Path.GetFullPath(string.IsNullOrEmpty(env) ? Path.Combine(Directory.GetCurrentDirectory(), "UnityData") : env);
                }
                return s_root;
            }
            set { s_root = value == null ? null : Path.GetFullPath(value); }
        }
        /// <summary>
        /// Each read of a path property creates the folder under Root, so these paths are never
        /// Unity's platform folders. Changing Root moves every path, and PlayerPrefs with them.
        /// </summary>
        static string Dir(string sub) { string d = Path.Combine(Root, sub); Directory.CreateDirectory(d); return d.Replace('\\', '/'); }
        public static string dataPath { get { return Dir("Data"); } }
        public static string streamingAssetsPath { get { return Dir("StreamingAssets"); } }
        public static string persistentDataPath { get { return Dir("Persistent"); } }
        public static string temporaryCachePath { get { return Dir("Cache"); } }

        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        public static event LowMemoryCallback lowMemory;
        public static event Action quitting;
        public static event Action<bool> focusChanged;

        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; }
        public static bool isPlaying { get { return true; } }
        public static bool isEditor { get { return false; } }
        public static bool isMobilePlatform { get { return false; } }
        public static bool isFocused { get { return true; } }
        public static bool isBatchMode { get { return true; } }
        public static string productName { get; set; } = "Game";
        public static string companyName { get; set; } = "Company";
        public static string identifier { get; set; } = "com.company.game";
        public static string version { get; set; } = "1.0.0";
        public static string unityVersion { get { return "2019.4.0f1"; } }
        public static string buildGUID { get { return ""; } }
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.Normal;
        public static SystemLanguage systemLanguage
        {
            get
            {
                string n = System.Globalization.CultureInfo.CurrentCulture.Name;
                // Only Chinese cultures are told apart here. Every other culture reads as English,
                // whereas Unity reports the device's own language.
                if (n.StartsWith("zh")) return n.Contains("TW") || n.Contains("HK") || n.Contains("Hant") ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
                return SystemLanguage.English;
            }
        }
        public static bool isQuitRequested { get; private set; }
        public static void Quit() { Quit(0); }
        /// <summary>
        /// The exit code is ignored. The first call only marks the quit and hands over to the loop,
        /// and later calls do nothing, whereas Unity ends the player with that code.
        /// </summary>
        public static void Quit(int exitCode)
        {
            if (isQuitRequested) return;
            isQuitRequested = true;
            EngineLoop.SendApplicationQuit();
        }
        internal static void RaiseQuitting() { quitting?.Invoke(); }
        /// <summary>
        /// The URL is only logged and nothing is opened.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }
        public static bool CanStreamedLevelBeLoaded(string levelName) { return true; }
        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            logMessageReceived?.Invoke(condition, stackTrace, type);
            logMessageReceivedThreaded?.Invoke(condition, stackTrace, type);
        }
    }

    public interface ILogHandler
    {
        void LogFormat(LogType logType, Object context, string format, params object[] args);
        void LogException(Exception exception, Object context);
    }

    public interface ILogger : ILogHandler
    {
        ILogHandler logHandler { get; set; }
        bool logEnabled { get; set; }
        LogType filterLogType { get; set; }
        bool IsLogTypeAllowed(LogType logType);
        void Log(LogType logType, object message);
        void Log(LogType logType, object message, Object context);
        void Log(LogType logType, string tag, object message);
        void Log(object message);
        void Log(string tag, object message);
        void LogWarning(string tag, object message);
        void LogError(string tag, object message);
        void LogFormat(LogType logType, string format, params object[] args);
        void LogException(Exception exception);
    }

    public class Logger : ILogger
    {
        public Logger(ILogHandler logHandler) { this.logHandler = logHandler; logEnabled = true; filterLogType = LogType.Log; }
        public ILogHandler logHandler { get; set; }
        public bool logEnabled { get; set; }
        public LogType filterLogType { get; set; }
        public bool IsLogTypeAllowed(LogType t)
        {
            if (!logEnabled) return false;
            if (t == LogType.Exception || filterLogType == LogType.Exception) return true;
            return t <= filterLogType;
        }
        static string Str(object m) { return m == null ? "Null" : m.ToString(); }
        public void Log(LogType logType, object message) { if (IsLogTypeAllowed(logType)) logHandler.LogFormat(logType, null, "{0}", Str(message)); }
        public void Log(LogType logType, object message, Object context) { if (IsLogTypeAllowed(logType)) logHandler.LogFormat(logType, context, "{0}", Str(message)); }
        public void Log(LogType logType, string tag, object message) { if (IsLogTypeAllowed(logType)) logHandler.LogFormat(logType, null, "{0}: {1}", tag, Str(message)); }
        public void Log(object message) { Log(LogType.Log, message); }
        public void Log(string tag, object message) { Log(LogType.Log, tag, message); }
        public void LogWarning(string tag, object message) { Log(LogType.Warning, tag, message); }
        public void LogError(string tag, object message) { Log(LogType.Error, tag, message); }
        public void LogFormat(LogType logType, string format, params object[] args) { if (IsLogTypeAllowed(logType)) logHandler.LogFormat(logType, null, format, args); }
        public void LogFormat(LogType logType, Object context, string format, params object[] args) { if (IsLogTypeAllowed(logType)) logHandler.LogFormat(logType, context, format, args); }
        public void LogException(Exception exception) { LogException(exception, null); }
        public void LogException(Exception exception, Object context) { if (logEnabled) logHandler.LogException(exception, context); }
    }

    // Writes to the console; errors and exceptions go to standard error.
    sealed class ConsoleLogHandler : ILogHandler
    {
        public void LogFormat(LogType logType, Object context, string format, params object[] args)
        {
            string msg = args == null || args.Length == 0 ? format : string.Format(format, args);
            Write(logType, msg, "");
        }
        public void LogException(Exception exception, Object context)
        {
            Write(LogType.Exception, exception == null ? "Null" : exception.GetType().Name + ": " + exception.Message, exception?.StackTrace ?? "");
        }
        internal static void Write(LogType t, string msg, string stack)
        {
            string line = t == LogType.Log ? msg : "[" + t + "] " + msg;
            lock (typeof(ConsoleLogHandler))
            {
                if (t == LogType.Log || t == LogType.Warning) Console.Out.WriteLine(line);
                else { Console.Error.WriteLine(line); if (stack.Length > 0) Console.Error.WriteLine(stack); }
            }
            try { Application.RaiseLog(msg, stack, t); } catch (Exception e) { Console.Error.WriteLine("log listener failed: " + e.Message); }
        }
    }

    public static class Debug
    {
        public static ILogger unityLogger { get; } = new Logger(new ConsoleLogHandler());
        public static bool isDebugBuild { get { return true; } }
        public static bool developerConsoleVisible { get; set; }

        public static void Log(object message) { unityLogger.Log(LogType.Log, message); }
        public static void Log(object message, Object context) { unityLogger.Log(LogType.Log, message, context); }
        public static void LogFormat(string format, params object[] args) { unityLogger.LogFormat(LogType.Log, format, args); }
        /// <summary>
        /// The context argument is dropped here and in the other context overloads below, unlike
        /// Unity, which passes it on to the log handler.
        /// </summary>
        public static void LogFormat(Object context, string format, params object[] args) { unityLogger.LogFormat(LogType.Log, format, args); }
        public static void LogWarning(object message) { unityLogger.Log(LogType.Warning, message); }
        public static void LogWarning(object message, Object context) { unityLogger.Log(LogType.Warning, message, context); }
        public static void LogWarningFormat(string format, params object[] args) { unityLogger.LogFormat(LogType.Warning, format, args); }
        public static void LogWarningFormat(Object context, string format, params object[] args) { unityLogger.LogFormat(LogType.Warning, format, args); }
        public static void LogError(object message) { unityLogger.Log(LogType.Error, message); }
        public static void LogError(object message, Object context) { unityLogger.Log(LogType.Error, message, context); }
        public static void LogErrorFormat(string format, params object[] args) { unityLogger.LogFormat(LogType.Error, format, args); }
        public static void LogErrorFormat(Object context, string format, params object[] args) { unityLogger.LogFormat(LogType.Error, format, args); }
        public static void LogException(Exception exception) { unityLogger.LogException(exception); }
        public static void LogException(Exception exception, Object context) { unityLogger.LogException(exception); }
        public static void LogAssertion(object message) { unityLogger.Log(LogType.Assert, message); }
        public static void Assert(bool condition) { if (!condition) unityLogger.Log(LogType.Assert, "Assertion failed"); }
        public static void Assert(bool condition, object message) { if (!condition) unityLogger.Log(LogType.Assert, message); }
        public static void Assert(bool condition, string message) { if (!condition) unityLogger.Log(LogType.Assert, message); }
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void Break() { }
    }

    // Values kept in persistentDataPath/PlayerPrefs.json, written on every change.
    public static class PlayerPrefs
    {
        static Dictionary<string, string> s_values;
        /// <summary> the file s_values were read from: another data root has values of its own </summary>
        static string s_file;
        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }
        static Dictionary<string, string> Values
        {
            get
            {
                if (s_values == null || s_file != FilePath)
                {
                    s_file = FilePath;
                    s_values = new Dictionary<string, string>();
                    if (File.Exists(FilePath))
                    {
                        try { s_values = System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) ?? s_values; }
                        catch (Exception e) { Debug.LogWarning("PlayerPrefs file unreadable: " + e.Message); }
                    }
                }
                return s_values;
            }
        }
        /// <summary>
        /// Every change is written to disk at once, unlike Unity, which writes on Save or at quit.
        /// Each value is stored as a type letter, a colon and its text, such as "i:5".
        /// </summary>
        static void Set(string key, string typed) { lock (typeof(PlayerPrefs)) { Values[key] = typed; Save(); } }
        static string Get(string key, char type)
        {
            lock (typeof(PlayerPrefs))
                return Values.TryGetValue(key, out string v) && v.Length > 0 && v[0] == type ? v.Substring(2) : null;
        }
        public static void SetInt(string key, int value) { Set(key, "i:" + value.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
        public static void SetFloat(string key, float value) { Set(key, "f:" + value.ToString("R", System.Globalization.CultureInfo.InvariantCulture)); }
        public static void SetString(string key, string value) { Set(key, "s:" + (value ?? "")); }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { string v = Get(key, 'i'); return v == null ? defaultValue : int.Parse(v, System.Globalization.CultureInfo.InvariantCulture); }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { string v = Get(key, 'f'); return v == null ? defaultValue : float.Parse(v, System.Globalization.CultureInfo.InvariantCulture); }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Get(key, 's') ?? defaultValue; }
        public static bool HasKey(string key) { lock (typeof(PlayerPrefs)) return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { lock (typeof(PlayerPrefs)) { if (Values.Remove(key)) Save(); } }
        public static void DeleteAll() { lock (typeof(PlayerPrefs)) { Values.Clear(); Save(); } }
        public static void Save()
        {
            lock (typeof(PlayerPrefs))
            {
                string tmp = FilePath + ".tmp";
                File.WriteAllText(tmp, System.Text.Json.JsonSerializer.Serialize(Values));
                File.Move(tmp, FilePath, true);
            }
        }
    }

    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
        public int refreshRate { get; set; }
        public override string ToString() { return width + " x " + height + " @ " + refreshRate + "Hz"; }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;
        public static float dpi { get { return 96f; } }
        public static bool fullScreen { get; set; }
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;
        public static Resolution currentResolution { get { return new Resolution { width = width, height = height, refreshRate = 60 }; } }
        public static Resolution[] resolutions { get { return new[] { currentResolution }; } }
        public static Rect safeArea { get { return new Rect(0, 0, width, height); } }
        /// <summary>
        /// The new size takes effect at once, unlike Unity, where it applies on a later frame. The
        /// refresh rate is fixed at 60 and ignored when given.
        /// </summary>
        public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; fullScreen = fullscreen; }
        public static void SetResolution(int w, int h, bool fullscreen, int preferredRefreshRate) { SetResolution(w, h, fullscreen); }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class SystemInfo
    {
        public const string unsupportedIdentifier = "n/a";
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static int processorFrequency { get { return 2000; } }
        public static string processorType { get { return System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString(); } }
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
        public static int graphicsMemorySize { get { return 0; } }
        public static string graphicsDeviceName { get { return "none"; } }
        public static string graphicsDeviceVersion { get { return "none"; } }
        public static int graphicsShaderLevel { get { return 0; } }
        public static string deviceModel { get { return "PC"; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static DeviceType deviceType { get { return DeviceType.Desktop; } }
        public static string operatingSystem { get { return System.Runtime.InteropServices.RuntimeInformation.OSDescription; } }
        /// <summary>
        /// This is a random id kept in a file under persistentDataPath, not one derived from the
        /// hardware. It stays the same for one data root and differs between roots.
        /// </summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                string f = Path.Combine(Application.persistentDataPath, "device-id");
                if (!File.Exists(f)) File.WriteAllText(f, Guid.NewGuid().ToString("N"));
                return File.ReadAllText(f).Trim();
            }
        }
        public static int maxTextureSize { get { return 4096; } }
        public static bool supportsImageEffects { get { return false; } }
        public static bool supportsRenderTextures { get { return false; } }
        /// <summary>
        /// Every format is reported as supported, whatever is asked.
        /// </summary>
        public static bool SupportsTextureFormat(TextureFormat format) { return true; }
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; }
        public static int antiAliasing { get; set; }
        public static int maximumLODLevel { get; set; }
        public static float lodBias { get; set; } = 1f;
        public static float shadowDistance { get; set; }
        public static int shadowCascades { get; set; }
        public static ShadowQuality shadows { get; set; }
        public static ShadowProjection shadowProjection { get; set; }
        public static ShadowResolution shadowResolution { get; set; }
        public static AnisotropicFiltering anisotropicFiltering { get; set; }
        public static BlendWeights blendWeights { get; set; }
        public static SkinWeights skinWeights { get; set; }
        public static bool softParticles { get; set; }
        public static int pixelLightCount { get; set; }
        public static int masterTextureLimit { get; set; }
        public static string[] names { get { return new[] { "Low", "Medium", "High" }; } }
        static int s_level = 1;
        public static int GetQualityLevel() { return s_level; }
        /// <summary>
        /// Only the index is stored: no settings change with the level, unlike Unity, which applies
        /// that level's settings. The index is not range-checked against names.
        /// </summary>
        public static void SetQualityLevel(int index) { s_level = index; }
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { s_level = index; }
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 rawPosition { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int tapCount { get; set; }
        public TouchPhase phase { get; set; }
    }

    // The GUI event being handled: with no input device, no key is ever in it.
    public class Event
    {
        /// <summary>
        /// Unity gives null here outside GUI code, but this always gives the same instance with no
        /// key set.
        /// </summary>
        public static Event current { get; } = new Event();
        public KeyCode keyCode { get; set; }
    }

    // No input device: nothing is pressed, no touch.
    public static class Input
    {
        public static bool GetKey(KeyCode key) { return false; }
        public static bool GetKey(string name) { return false; }
        public static bool GetKeyDown(KeyCode key) { return false; }
        public static bool GetKeyDown(string name) { return false; }
        public static bool GetKeyUp(KeyCode key) { return false; }
        public static bool GetKeyUp(string name) { return false; }
        public static bool GetMouseButton(int button) { return false; }
        public static bool GetMouseButtonDown(int button) { return false; }
        public static bool GetMouseButtonUp(int button) { return false; }
        public static bool GetButton(string name) { return false; }
        public static bool GetButtonDown(string name) { return false; }
        public static bool GetButtonUp(string name) { return false; }
        public static float GetAxis(string name) { return 0f; }
        public static float GetAxisRaw(string name) { return 0f; }
        public static bool anyKey { get { return false; } }
        public static bool anyKeyDown { get { return false; } }
        public static Vector3 mousePosition { get { return Vector3.zero; } }
        public static Vector2 mouseScrollDelta { get { return Vector2.zero; } }
        public static Vector3 acceleration { get { return Vector3.zero; } }
        public static int touchCount { get { return 0; } }
        public static Touch[] touches { get { return new Touch[0]; } }
        public static bool touchSupported { get { return false; } }
        public static bool mousePresent { get { return false; } }
        public static bool multiTouchEnabled { get; set; }
        public static Touch GetTouch(int index) { throw new ArgumentException("Index out of bounds."); }
    }

    public static class Physics
    {
        public const int DefaultRaycastLayers = -5;
        public const int AllLayers = -1;
        public static Vector3 gravity { get; set; } = new Vector3(0, -9.81f, 0);
        public static bool Raycast(Ray ray) { return false; }
        public static bool Raycast(Ray ray, float maxDistance) { return false; }
        public static bool Raycast(Ray ray, float maxDistance, int layerMask) { return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { hitInfo = default(RaycastHit); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { hitInfo = default(RaycastHit); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = default(RaycastHit); return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction) { return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) { return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask) { return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) { hitInfo = default(RaycastHit); return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) { hitInfo = default(RaycastHit); return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = default(RaycastHit); return false; }
        public static RaycastHit[] RaycastAll(Ray ray) { return new RaycastHit[0]; }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance) { return new RaycastHit[0]; }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask) { return new RaycastHit[0]; }
    }

    public static class Physics2D
    {
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) { return default(RaycastHit2D); }
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance) { return default(RaycastHit2D); }
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask) { return default(RaycastHit2D); }
        public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction) { return new RaycastHit2D[0]; }
        public static Collider2D OverlapPoint(Vector2 point) { return null; }
    }

    public struct LayerMask
    {
        static readonly string[] s_names = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI" };
        int m_Mask;
        public int value { get { return m_Mask; } set { m_Mask = value; } }
        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
        public static implicit operator LayerMask(int intVal) { return new LayerMask { m_Mask = intVal }; }
        /// <summary>
        /// Only the six built-in slots are known, so project-defined layer names give -1, and
        /// GetMask leaves them out.
        /// </summary>
        public static int NameToLayer(string layerName)
        {
            int i = Array.IndexOf(s_names, layerName);
            return i;
        }
        public static string LayerToName(int layer) { return layer >= 0 && layer < s_names.Length ? s_names[layer] ?? "" : ""; }
        public static int GetMask(params string[] layerNames)
        {
            int m = 0;
            foreach (string n in layerNames) { int l = NameToLayer(n); if (l >= 0) m |= 1 << l; }
            return m;
        }
    }

    // Hands on to System.Text.Json; fields are included, as the engine serializes fields.
    public static class JsonUtility
    {
        /// <summary>
        /// System.Text.Json writes public properties and public fields, while Unity's serializer
        /// writes fields only, including private ones marked for serialization, so the output can
        /// differ for the same object.
        /// </summary>
        static readonly System.Text.Json.JsonSerializerOptions s_opts = new System.Text.Json.JsonSerializerOptions { IncludeFields = true };
        static readonly System.Text.Json.JsonSerializerOptions s_pretty = new System.Text.Json.JsonSerializerOptions { IncludeFields = true, WriteIndented = true };
        public static string ToJson(object obj) { return ToJson(obj, false); }
        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null) return "";
            return System.Text.Json.JsonSerializer.Serialize(obj, obj.GetType(), prettyPrint ? s_pretty : s_opts);
        }
        public static T FromJson<T>(string json) { return string.IsNullOrEmpty(json) ? default(T) : System.Text.Json.JsonSerializer.Deserialize<T>(json, s_opts); }
        public static object FromJson(string json, Type type) { return string.IsNullOrEmpty(json) ? null : System.Text.Json.JsonSerializer.Deserialize(json, type, s_opts); }
        /// <summary>
        /// The JSON is parsed in full into a fresh object, then each top-level member named in the
        /// JSON is copied from it. Members the JSON leaves out keep their current values.
        /// </summary>
        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            if (string.IsNullOrEmpty(json) || objectToOverwrite == null) return;
            object fresh = FromJson(json, objectToOverwrite.GetType());
            using (var doc = System.Text.Json.JsonDocument.Parse(json))
                foreach (var p in doc.RootElement.EnumerateObject())
                {
                    var f = objectToOverwrite.GetType().GetField(p.Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                    if (f != null) f.SetValue(objectToOverwrite, f.GetValue(fresh));
                    var pr = f == null ? objectToOverwrite.GetType().GetProperty(p.Name) : null;
                    if (pr != null && pr.CanWrite) pr.SetValue(objectToOverwrite, pr.GetValue(fresh));
                }
        }
    }

    public class WWWForm
    {
        readonly List<KeyValuePair<string, byte[]>> m_fields = new List<KeyValuePair<string, byte[]>>();
        /// <summary>
        /// The content type is always URL-encoded, even when binary data was added. Unity switches
        /// to multipart form data in that case.
        /// </summary>
        public Dictionary<string, string> headers { get { return new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } }; } }
        public void AddField(string fieldName, string value) { AddField(fieldName, value, Encoding.UTF8); }
        public void AddField(string fieldName, string value, Encoding e) { m_fields.Add(new KeyValuePair<string, byte[]>(fieldName, e.GetBytes(value ?? ""))); }
        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
        public void AddBinaryData(string fieldName, byte[] contents) { m_fields.Add(new KeyValuePair<string, byte[]>(fieldName, contents)); }
        /// <summary>
        /// The file name and MIME type are ignored, and the bytes are sent as an ordinary encoded
        /// field.
        /// </summary>
        public void AddBinaryData(string fieldName, byte[] contents, string fileName) { AddBinaryData(fieldName, contents); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType) { AddBinaryData(fieldName, contents); }
        public byte[] data
        {
            get
            {
                var sb = new StringBuilder();
                foreach (var kv in m_fields)
                {
                    if (sb.Length > 0) sb.Append('&');
                    sb.Append(Uri.EscapeDataString(kv.Key)).Append('=').Append(System.Web.HttpUtility.UrlEncode(kv.Value));
                }
                return Encoding.ASCII.GetBytes(sb.ToString());
            }
        }
    }

    // Real HTTP through HttpClient; done when the response (or the error) is in.
    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly System.Net.Http.HttpClient s_http = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromSeconds(60) };
        volatile bool m_done;
        byte[] m_bytes = new byte[0];
        string m_error;
        Texture2D m_texture;

        public WWW(string url) : this(url, (byte[])null, null) { }
        public WWW(string url, WWWForm form) : this(url, form?.data, form?.headers) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            System.Threading.Tasks.Task.Run(async () =>
            {
                try
                {
                    var req = new System.Net.Http.HttpRequestMessage(postData == null ? System.Net.Http.HttpMethod.Get : System.Net.Http.HttpMethod.Post, url);
                    if (postData != null)
                    {
                        req.Content = new System.Net.Http.ByteArrayContent(postData);
                        req.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
                    }
                    // A caller's Content-Type header is skipped, so posted data is always sent as
                    // URL-encoded.
                    if (headers != null) foreach (var h in headers) if (h.Key != "Content-Type") req.Headers.TryAddWithoutValidation(h.Key, h.Value);
                    using (var resp = await s_http.SendAsync(req))
                    {
                        m_bytes = await resp.Content.ReadAsByteArrayAsync();
                        if (!resp.IsSuccessStatusCode) m_error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                    }
                }
                catch (Exception e) { m_error = e.Message; }
                m_done = true;
            });
        }
        public string url { get; private set; }
        public bool isDone { get { return m_done; } }
        /// <summary>
        /// Progress is only 0 or 1, unlike Unity, which reports partial progress during the
        /// transfer.
        /// </summary>
        public float progress { get { return m_done ? 1f : 0f; } }
        public string error { get { return m_done ? m_error : null; } }
        public byte[] bytes { get { return m_done ? m_bytes : new byte[0]; } }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }
        public Texture2D texture
        {
            get
            {
                if (m_texture == null) { m_texture = new Texture2D(2, 2); m_texture.LoadImage(bytes); }
                return m_texture;
            }
        }
        public AssetBundle assetBundle { get { return AssetBundle.LoadFromMemory(bytes); } }
        public override bool keepWaiting { get { return !m_done; } }
        /// <summary>
        /// Disposing does not cancel the request, unlike Unity, which aborts it.
        /// </summary>
        public void Dispose() { }
        public static string EscapeURL(string s) { return EscapeURL(s, Encoding.UTF8); }
        public static string EscapeURL(string s, Encoding e) { return s == null ? null : System.Web.HttpUtility.UrlEncode(s, e); }
        public static string UnEscapeURL(string s) { return UnEscapeURL(s, Encoding.UTF8); }
        public static string UnEscapeURL(string s, Encoding e) { return s == null ? null : System.Web.HttpUtility.UrlDecode(s, e); }
    }

    public sealed class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message) { }
    }

    // A Java class that another stand-in plays, by its class name: its calls, and those on the objects
    // of its class, go to it (method name, arguments → answer); it answers the game as Java does, by
    // UnitySendMessage, which reaches the named object's method on the next frame.
    public static class AndroidJavaStandIns
    {
        public static readonly Dictionary<string, Func<string, object[], object>> classes = new Dictionary<string, Func<string, object[], object>>();
        static readonly Queue<KeyValuePair<string, KeyValuePair<string, string>>> s_sent = new Queue<KeyValuePair<string, KeyValuePair<string, string>>>();
        public static void UnitySendMessage(string objectName, string methodName, string message)
        {
            lock (s_sent) s_sent.Enqueue(new KeyValuePair<string, KeyValuePair<string, string>>(objectName, new KeyValuePair<string, string>(methodName, message)));
        }
        internal static void Deliver()
        {
            KeyValuePair<string, KeyValuePair<string, string>>[] sent;
            lock (s_sent) { sent = s_sent.ToArray(); s_sent.Clear(); }
            foreach (var m in sent) GameObject.Find(m.Key)?.SendMessage(m.Value.Key, m.Value.Value);
        }
    }

    // No Android here: calls do nothing; an object answer is a handle, the device's id (android.os.Build's
    // SERIAL) and language (Locale's getLanguage) are this machine's, other answers are defaults; any other call on a handle fails (AndroidJavaException),
    // so the SDK's actions (permissions, binding) fail as with no Java object. A class of
    // AndroidJavaStandIns answers its own calls.
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { this.className = className; }
        internal string className;
        internal bool handle;
        public void Call(string methodName, params object[] args) { Answer<object>(methodName, args); }
        public T Call<T>(string methodName, params object[] args) { return Answer<T>(methodName, args); }
        public void CallStatic(string methodName, params object[] args) { if (AndroidJavaStandIns.classes.ContainsKey(className)) Answer<object>(methodName, args); }
        public T CallStatic<T>(string methodName, params object[] args) { return Answer<T>(methodName, args); }
        public T Get<T>(string fieldName) { return default(T); }
        public void Set<T>(string fieldName, T val) { }
        public T GetStatic<T>(string fieldName) { return Answer<T>(fieldName, null); }
        T Answer<T>(string name, object[] args)
        {
            if (AndroidJavaStandIns.classes.TryGetValue(className, out Func<string, object[], object> standIn))
                return standIn(name, args) is T a ? a : default(T);
            object v = typeof(T) == typeof(AndroidJavaObject) ? new AndroidJavaObject(name) { handle = true }
                : name == "SERIAL" ? SystemInfo.deviceUniqueIdentifier
                : name == "getLanguage" ? Application.systemLanguage.ToString() : null;
            if (v == null && handle) throw new AndroidJavaException("no Java object here: " + className + "." + name);
            return v is T t ? t : default(T);
        }
        public void SetStatic<T>(string fieldName, T val) { }
        public IntPtr GetRawObject() { return IntPtr.Zero; }
        public IntPtr GetRawClass() { return IntPtr.Zero; }
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    public class AndroidJavaProxy
    {
        public readonly AndroidJavaClass javaInterface;
        public AndroidJavaProxy(string javaInterface) { this.javaInterface = new AndroidJavaClass(javaInterface); }
        /// <summary>
        /// Unlike Unity, which finds and calls the proxy's C# method of that name by reflection,
        /// this base version always returns null, so only subclasses that override Invoke answer.
        /// </summary>
        public virtual AndroidJavaObject Invoke(string methodName, object[] args) { return null; }
        public virtual AndroidJavaObject Invoke(string methodName, AndroidJavaObject[] javaArgs) { return null; }
    }

    public delegate void AndroidJavaRunnable();

    // Nobody is signed in.
    public static class Social
    {
        static SocialPlatforms.ISocialPlatform s_active;
        public static SocialPlatforms.ISocialPlatform Active
        {
            get { return s_active ?? (s_active = new SocialPlatforms.Local()); }
            set { s_active = value; }
        }
        public static SocialPlatforms.ILocalUser localUser { get { return Active.localUser; } }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface IUserProfile
    {
        string userName { get; }
        string id { get; }
    }
    public interface ILocalUser : IUserProfile
    {
        void Authenticate(Action<bool> callback);
        bool authenticated { get; }
    }
    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
    }
    public interface IAchievement { }
    public interface IAchievementDescription { }
    public interface IScore { }
    public interface ILeaderboard { }

    public class Local : ISocialPlatform
    {
        sealed class LocalUser : ILocalUser
        {
            public string userName { get { return "Guest"; } }
            public string id { get { return "0"; } }
            public bool authenticated { get { return false; } }
            /// <summary>
            /// The callback always receives false, so the local user is never signed in. Unity's
            /// local platform reports success instead.
            /// </summary>
            public void Authenticate(Action<bool> callback) { callback?.Invoke(false); }
        }
        readonly ILocalUser m_user = new LocalUser();
        public ILocalUser localUser { get { return m_user; } }
    }
}
