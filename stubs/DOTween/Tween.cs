// Stand-in for DOTween (namespace DG.Tweening): tweens of a value between its current state and an
// end value, advanced on the engine stand-in's frame loop by a hidden runner behaviour.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate void TweenCallback<in T>(T value);

    public enum LoopType { Restart, Yoyo, Incremental }

    /// <summary>
    /// This holds only part of DOTween's ease list: its back, elastic, bounce and flash eases are
    /// absent here, so code that names them would not build against this stub.
    /// </summary>
    public enum Ease
    {
        Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic,
        InQuart, OutQuart, InOutQuart, InExpo, OutExpo, InOutExpo
    }

    public abstract class Tween
    {
        public object id;
        public object target;
        public float timeScale = 1f;
        public TweenCallback onUpdate;
        public TweenCallback onComplete;
        public TweenCallback onKill;

        internal Ease easeType = DOTween.defaultEaseType;
        internal bool isIndependentUpdate;
        internal float delay;
        internal int loops = 1;
        internal LoopType loopType = LoopType.Restart;
        internal bool autoKill = true;
        internal float duration;
        internal bool isPlaying = true;
        internal bool active = true;
        internal bool startupDone;
        internal float elapsedDelay;
        internal float position;
        internal int completedLoops;
        internal bool isComplete;

        /// <summary>Reads the start value (once, when the tween first runs after its delay).</summary>
        internal abstract void Startup();
        /// <summary>Sets the target to the value at the given eased fraction of the current loop.</summary>
        internal abstract void Apply(float easedFraction);
        /// <summary>Moves start and end on by one loop's change (incremental loops).</summary>
        internal virtual void Increment() { }

        /// <summary>Advances by dt seconds; returns false once the tween is to be removed.</summary>
        internal bool Advance(float dt)
        {
            if (!active) return false;
            if (!isPlaying || isComplete) return true;
            dt *= timeScale;
            if (elapsedDelay < delay)
            {
                elapsedDelay += dt;
                if (elapsedDelay < delay) return true;
                dt = elapsedDelay - delay;
            }
            if (!startupDone) { Startup(); startupDone = true; }
            position += dt;
            bool finished = false;
            while (duration <= 0f || position >= duration)
            {
                completedLoops++;
                if (loops >= 0 && completedLoops >= loops)
                {
                    position = duration;
                    finished = true;
                    break;
                }
                position = duration <= 0f ? 0f : position - duration;
                if (loopType == LoopType.Incremental) Increment();
                if (duration <= 0f) break;
            }
            Goto(position);
            if (onUpdate != null) onUpdate();
            if (finished)
            {
                isComplete = true;
                if (onComplete != null) onComplete();
                if (autoKill) { DoKill(); return false; }
            }
            return true;
        }

        internal void Goto(float time)
        {
            float fraction = duration <= 0f ? 1f : Mathf.Clamp01(time / duration);
            bool backward = loopType == LoopType.Yoyo && (completedLoops % 2 == 1) && !isComplete;
            if (loopType == LoopType.Yoyo && isComplete && loops > 0 && loops % 2 == 0) fraction = 0f;
            if (backward) fraction = 1f - fraction;
            Apply(EaseManager.Evaluate(easeType, fraction));
        }

        internal void DoKill()
        {
            if (!active) return;
            active = false;
            TweenManager.Remove(this);
            if (onKill != null) onKill();
        }

        internal void DoRestart(bool includeDelay)
        {
            if (!active) return;
            if (!startupDone) { Startup(); startupDone = true; }
            position = 0f;
            completedLoops = 0;
            isComplete = false;
            elapsedDelay = includeDelay ? 0f : delay;
            isPlaying = true;
            Goto(0f);
        }

        internal void DoComplete()
        {
            if (!active || isComplete) return;
            if (!startupDone) { Startup(); startupDone = true; }
            if (loops < 0) return;
            completedLoops = loops;
            position = duration;
            isComplete = true;
            Goto(duration);
            if (onUpdate != null) onUpdate();
            if (onComplete != null) onComplete();
            if (autoKill) DoKill();
        }
    }

    public abstract class Tweener : Tween
    {
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    /// <summary>A tween of one value of type T1 from what the getter gives to endValue.</summary>
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
        public T1 startValue;
        public T2 endValue;
        public T2 changeValue;
        public DOGetter<T1> getter;
        public DOSetter<T1> setter;
        public TPlugOptions plugOptions;

        private readonly Func<T1, T2, float, T1> m_Lerp;
        private readonly Func<T1, T2, T2> m_Change;

        internal TweenerCore(DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration, Func<T1, T2, float, T1> lerp, Func<T1, T2, T2> change)
        {
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration;
            m_Lerp = lerp;
            m_Change = change;
        }

        internal override void Startup()
        {
            startValue = getter();
            changeValue = m_Change(startValue, endValue);
        }

        internal override void Apply(float easedFraction)
        {
            setter(m_Lerp(startValue, endValue, easedFraction));
        }

        internal override void Increment()
        {
            // The next loop runs from where this one ended, by the same change.
            T1 newEnd = m_Lerp(startValue, endValue, 2f);
            startValue = m_Lerp(startValue, endValue, 1f);
            endValue = (T2)(object)newEnd;
        }
    }

    /// <summary>The live tweens and the hidden behaviour that advances them every frame.</summary>
    internal static class TweenManager
    {
        private static readonly List<Tween> s_Tweens = new List<Tween>();
        private static GameObject s_Host;

        internal static IEnumerable<Tween> All { get { return s_Tweens.ToArray(); } }

        internal static void Add(Tween t)
        {
            s_Tweens.Add(t);
            if (s_Host == null)
            {
                s_Host = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(s_Host);
                s_Host.AddComponent<DOTweenComponent>();
            }
        }

        internal static void Remove(Tween t) { s_Tweens.Remove(t); }

        internal static void Update()
        {
            foreach (Tween t in s_Tweens.ToArray())
            {
                try
                {
                    if (!t.Advance(t.isIndependentUpdate ? Time.unscaledDeltaTime : Time.deltaTime)) s_Tweens.Remove(t);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    t.DoKill();
                }
            }
        }
    }

    public class DOTweenComponent : MonoBehaviour
    {
        void Update() { TweenManager.Update(); }
    }
}

namespace DG.Tweening.Plugins.Options
{
    public struct NoOptions { }
    /// <summary>
    /// This stub never reads plugOptions. Setting snapping gives no rounding, and
    /// ColorOptions.alphaOnly gives no alpha-only change, whereas DOTween's plugins honour both.
    /// </summary>
    public struct FloatOptions { public bool snapping; }
    public struct VectorOptions { public bool snapping; }
    public struct ColorOptions { public bool alphaOnly; }
}

// DOTween namespaces that the code names in `using` lines only.
namespace DG.Tweening.Plugins.Core.PathCore { }
namespace DG.Tweening.Paths { }
namespace DG.Tweening.Core.Enums { }
namespace DG.Tweening.Core.Easing { }
