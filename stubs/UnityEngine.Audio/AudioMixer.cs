// Stand-in for Unity's UnityEngine.Audio mixer types (AudioMixer, AudioMixerGroup,
// AudioMixerSnapshot): plain holders, no sound is mixed.
using System.Collections.Generic;

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        private readonly List<AudioMixerSnapshot> m_Snapshots = new List<AudioMixerSnapshot>();

        /// <summary>The snapshot of that name, or null when the mixer has none.</summary>
        public AudioMixerSnapshot FindSnapshot(string name)
        {
            foreach (AudioMixerSnapshot s in m_Snapshots) if (s.name == name) return s;
            return null;
        }

        /// <summary>The snapshot the mixer last moved to.</summary>
        public AudioMixerSnapshot currentSnapshot { get; internal set; }

    }

    public class AudioMixerGroup : Object
    {
        public AudioMixer audioMixer { get; internal set; }
    }

    public class AudioMixerSnapshot : Object
    {
        public AudioMixer audioMixer { get; internal set; }

        /// <summary>Makes this the mixer's current snapshot (at once; no sound is mixed here).</summary>
        public void TransitionTo(float timeToReach)
        {
            if (audioMixer != null) audioMixer.currentSnapshot = this;
        }
    }
}
