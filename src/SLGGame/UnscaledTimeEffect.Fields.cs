using UnityEngine;

namespace SLGGame
{
    public partial class UnscaledTimeEffect
    {
        private ParticleSystem[] _particleSystems;
        private Animator[] _animators;
        // Real time of the last frame, so particles keep moving while the game is paused.
        private float _timeAtLastFrame;
        private float _deltaTime;
    }
}
