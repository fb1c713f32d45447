using UnityEngine;

namespace SLGGame
{
    public partial class AudioCtrl
    {
        // Set on the prefab: when start is on, the sound plays again after playDelayTime
        // (counted at speed times real time).
        public bool start;
        public float playDelayTime;
        public float speed = 1f;

        private float cumulativeTime;
        private AudioSource audioSource;
    }
}
