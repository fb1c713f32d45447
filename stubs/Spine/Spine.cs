// Stand-in for the Spine runtime for Unity (namespaces Spine and Spine.Unity), as a plain renderer:
// nothing is drawn and skeleton data is not read, so every animation lasts no time; the animation
// state keeps its tracks and their times as the real one would.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Spine
{
    public class Skeleton
    {
        public float ScaleX = 1f;
        public float ScaleY = 1f;
    }

    public class TrackEntry
    {
        public int TrackIndex { get; internal set; }
        public string AnimationName { get; internal set; }
        public bool Loop { get; set; }
        public float TrackTime { get; set; }
        public float TimeScale { get; set; } = 1f;
        /// <summary>Length of the animation; no skeleton data is read here, so it is 0.</summary>
        public float AnimationEnd { get; set; }
        /// <summary>True once the track has played the animation through at least once.</summary>
        public bool IsComplete { get { return TrackTime >= AnimationEnd; } }
    }

    public class AnimationState
    {
        private readonly List<TrackEntry> m_Tracks = new List<TrackEntry>();
        public float TimeScale { get; set; } = 1f;

        /// <summary>Plays the named animation on the track from its start, replacing what it played.</summary>
        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            while (m_Tracks.Count <= trackIndex) m_Tracks.Add(null);
            TrackEntry entry = new TrackEntry { TrackIndex = trackIndex, AnimationName = animationName, Loop = loop };
            m_Tracks[trackIndex] = entry;
            return entry;
        }

        /// <summary>The entry playing on the track, or null.</summary>
        public TrackEntry GetCurrent(int trackIndex)
        {
            return trackIndex >= 0 && trackIndex < m_Tracks.Count ? m_Tracks[trackIndex] : null;
        }

        public void ClearTracks() { m_Tracks.Clear(); }

        public void Update(float delta)
        {
            foreach (TrackEntry entry in m_Tracks)
                if (entry != null) entry.TrackTime += delta * TimeScale * entry.TimeScale;
        }
    }
}

namespace Spine.Unity
{
    public class SkeletonDataAsset : ScriptableObject
    {
    }

    public class SkeletonGraphic : MaskableGraphic
    {
        public SkeletonDataAsset skeletonDataAsset;
        public string startingAnimation;
        public bool startingLoop;
        public float timeScale = 1f;
        public bool freeze;

        private Spine.AnimationState m_State;
        private Spine.Skeleton m_Skeleton;

        public Spine.AnimationState AnimationState { get { Initialize(false); return m_State; } }
        public Spine.Skeleton Skeleton { get { Initialize(false); return m_Skeleton; } }
        public bool IsValid { get { return m_State != null; } }

        /// <summary>Makes the skeleton and animation state (anew with overwrite) and starts startingAnimation on track 0.</summary>
        public void Initialize(bool overwrite)
        {
            if (m_State != null && !overwrite) return;
            m_Skeleton = new Spine.Skeleton();
            m_State = new Spine.AnimationState();
            if (!string.IsNullOrEmpty(startingAnimation)) m_State.SetAnimation(0, startingAnimation, startingLoop);
        }

        protected override void Awake()
        {
            base.Awake();
            Initialize(false);
        }

        public virtual void Update()
        {
            if (freeze) return;
            Update(Time.deltaTime);
        }

        /// <summary>Advances the animation state by deltaTime scaled by timeScale.</summary>
        public virtual void Update(float deltaTime)
        {
            Initialize(false);
            m_State.Update(deltaTime * timeScale);
        }
    }

    public class BoneFollowerGraphic : MonoBehaviour
    {
        public SkeletonGraphic skeletonGraphic;
        public string boneName;

        public SkeletonGraphic SkeletonGraphic { get { return skeletonGraphic; } set { skeletonGraphic = value; } }
    }
}
