// Stand-in for the Unity engine (UnityEngine): the frame loop and coroutines. Nothing in src/ calls
// EngineLoop; the host calls EngineLoop.Tick() once a frame: pending Starts, Update, coroutines, LateUpdate,
// end-of-frame coroutines, deferred destroys; Time advances by a fixed delta.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float m_WaitUntil;
        public float waitTime { get; set; }
        public WaitForSecondsRealtime(float time) { waitTime = time; m_WaitUntil = Time.realtimeSinceStartup + time; }
        public override bool keepWaiting { get { return Time.realtimeSinceStartup < m_WaitUntil; } }
    }
    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public WaitUntil(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting { get { return !m_Predicate(); } }
    }
    public sealed class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public WaitWhile(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting { get { return m_Predicate(); } }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_owner;
        internal IEnumerator m_root;
        internal string m_methodName;
        internal readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal bool m_done, m_endOfFrame;
        internal float m_resumeAt;
        internal Coroutine m_waitFor;
        internal AsyncOperation m_waitOp;
        internal int m_lastFrame = -1;
        internal Coroutine() { }

        internal void Stop()
        {
            m_done = true;
            if (m_owner != null) m_owner.m_coroutines.Remove(this);
        }

        internal bool Ready(bool endOfFrame)
        {
            if (m_done || m_endOfFrame != endOfFrame) return false;
            if (!endOfFrame && m_lastFrame == Time.frameCount) return false;
            if (m_waitFor != null && !m_waitFor.m_done) return false;
            if (m_waitOp != null && !m_waitOp.isDone) return false;
            return Time.time >= m_resumeAt;
        }

        // Runs the routine to its next yield.
        internal void Step()
        {
            m_lastFrame = Time.frameCount;
            m_endOfFrame = false; m_waitFor = null; m_waitOp = null; m_resumeAt = 0f;
            while (!m_done)
            {
                if (m_owner != null && !Object.Alive(m_owner)) { Stop(); return; }
                IEnumerator top = m_stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); Stop(); return; }
                if (!moved)
                {
                    m_stack.Pop();
                    if (m_stack.Count == 0) { Stop(); return; }
                    continue;
                }
                object cur = top.Current;
                switch (cur)
                {
                    case null: return;
                    case WaitForSeconds w: m_resumeAt = Time.time + w.m_Seconds; return;
                    case WaitForEndOfFrame _: m_endOfFrame = true; return;
                    case Coroutine c: if (!c.m_done) { m_waitFor = c; return; } continue;
                    case AsyncOperation op: if (!op.isDone) { m_waitOp = op; return; } continue;
                    case IEnumerator e: m_stack.Push(e); continue;
                    // Any other yielded value resumes at the next Tick, and so does
                    // WaitForFixedUpdate, which reaches this case. In Unity, WaitForFixedUpdate
                    // resumes after the next FixedUpdate step, and this loop never runs that step.
                    default: return;
                }
            }
        }
    }

    public static class EngineLoop
    {
        // Seconds of game time a Tick advances.
        public static float FixedDeltaTime = 1f / 30f;

        static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<float, Object>> s_destroys = new List<KeyValuePair<float, Object>>();
        sealed class Invocation { public MonoBehaviour target; public string method; public float at, repeat; }
        static readonly List<Invocation> s_invokes = new List<Invocation>();

        internal static void Register(MonoBehaviour mb) { s_behaviours.Add(mb); }
        internal static void Unregister(MonoBehaviour mb) { s_behaviours.Remove(mb); }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            var c = new Coroutine { m_owner = owner, m_root = routine, m_methodName = methodName };
            c.m_stack.Push(routine);
            if (owner != null) owner.m_coroutines.Add(c);
            s_coroutines.Add(c);
            c.Step();
            return c;
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_destroys.Add(new KeyValuePair<float, Object>(delay > 0f ? Time.time + delay : float.NegativeInfinity, obj));
        }

        internal static void InvokeLater(MonoBehaviour mb, string method, float time, float repeat)
        {
            s_invokes.Add(new Invocation { target = mb, method = method, at = Time.time + time, repeat = repeat });
        }
        internal static void CancelInvoke(MonoBehaviour mb, string method)
        {
            s_invokes.RemoveAll(i => ReferenceEquals(i.target, mb) && (method == null || i.method == method));
        }
        internal static bool IsInvoking(MonoBehaviour mb, string method)
        {
            return s_invokes.Exists(i => ReferenceEquals(i.target, mb) && (method == null || i.method == method));
        }

        // One frame.
        public static void Tick() { Tick(FixedDeltaTime); }
        /// <summary>
        /// Unlike Unity, which calls FixedUpdate zero or more times each frame, this stub's frame
        /// never sends FixedUpdate to any behaviour.
        /// </summary>
        public static void Tick(float deltaTime)
        {
            Time.Advance(deltaTime);
            AndroidJavaStandIns.Deliver();
            MonoBehaviour[] live = s_behaviours.ToArray();
            foreach (MonoBehaviour mb in live)
            {
                if (mb.m_started || !mb.isActiveAndEnabled) continue;
                mb.m_started = true;
                Messages.Call(mb, "Start");
            }
            foreach (MonoBehaviour mb in live)
                if (mb.m_started && mb.isActiveAndEnabled) Messages.Call(mb, "Update");
            RunInvokes();
            RunCoroutines(false);
            foreach (MonoBehaviour mb in live)
                if (mb.m_started && mb.isActiveAndEnabled) Messages.Call(mb, "LateUpdate");
            RunCoroutines(true);
            RunDestroys();
        }

        // Runs the static methods marked [RuntimeInitializeOnLoadMethod(loadType)] in the game assembly, as the
        // engine does at start (SubsystemRegistration, AfterAssembliesLoaded, BeforeSplashScreen, BeforeSceneLoad,
        // then AfterSceneLoad once the first scene is there). Returns how many ran.
        public static int RunRuntimeInitializeMethods(RuntimeInitializeLoadType loadType)
        {
            int n = 0;
            Type[] types;
            // Unity runs these methods by itself at startup. This stub runs nothing until the host
            // calls this method for each load type, and it looks only in the assembly that holds
            // EngineLoop.
            try { types = typeof(EngineLoop).Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = Array.FindAll(e.Types, t => t != null); }
            foreach (Type t in types)
                foreach (MethodInfo mi in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var a = (RuntimeInitializeOnLoadMethodAttribute)Attribute.GetCustomAttribute(mi, typeof(RuntimeInitializeOnLoadMethodAttribute));
                    if (a == null || a.loadType != loadType || mi.GetParameters().Length != 0 || mi.ContainsGenericParameters) continue;
                    try { mi.Invoke(null, null); n++; }
                    catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
                }
            return n;
        }

        // OnApplicationPause / OnApplicationFocus / OnApplicationQuit to every behaviour.
        public static void SendApplicationPause(bool paused) { Broadcast("OnApplicationPause", paused); }
        public static void SendApplicationFocus(bool focus) { Broadcast("OnApplicationFocus", focus); }
        public static void SendApplicationQuit() { Broadcast("OnApplicationQuit", null); Application.RaiseQuitting(); }
        static void Broadcast(string message, object arg)
        {
            foreach (MonoBehaviour mb in s_behaviours.ToArray())
                if (Object.Alive(mb) && mb.m_awoken) Messages.Send(mb, message, arg);
        }

        static void RunInvokes()
        {
            foreach (Invocation i in s_invokes.ToArray())
            {
                if (Time.time < i.at) continue;
                if (!Object.Alive(i.target)) { s_invokes.Remove(i); continue; }
                if (i.repeat > 0f) i.at += i.repeat; else s_invokes.Remove(i);
                MethodInfo mi = Messages.Find(i.target.GetType(), i.method, 0);
                if (mi != null) Messages.Invoke(i.target, mi, null);
            }
        }

        static void RunCoroutines(bool endOfFrame)
        {
            s_coroutines.RemoveAll(c => c.m_done);
            foreach (Coroutine c in s_coroutines.ToArray())
                if (c.Ready(endOfFrame)) c.Step();
        }

        static void RunDestroys()
        {
            if (s_destroys.Count == 0) return;
            var now = new List<Object>();
            for (int i = s_destroys.Count - 1; i >= 0; i--)
                if (s_destroys[i].Key <= Time.time) { now.Add(s_destroys[i].Value); s_destroys.RemoveAt(i); }
            now.Reverse();
            foreach (Object o in now) if (Object.Alive(o)) o.DestroyNow();
        }
    }
}
