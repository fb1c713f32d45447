/*
 * Keeps a prefab's particles and animators moving while the game's time scale is 0. Start switches
 * every child animator, including inactive ones, to unscaled time. Update measures real elapsed
 * time each frame and, only while time is paused, advances each particle system by that amount.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public partial class UnscaledTimeEffect : MonoBehaviour
    {
        private void Awake()
        {
            _particleSystems = this.gameObject.GetComponentsInChildren<ParticleSystem>(true);
            _animators = this.gameObject.GetComponentsInChildren<Animator>(true);
        }

        // Use this for initialization
        void Start()
        {
            for (int i = 0; i < _animators.Length; i++)
            {
                _animators[i].updateMode = AnimatorUpdateMode.UnscaledTime;
            }
        }

        public void ResetTime()
        {
            // Resets the reference time to now, so the next Update measures from this moment
            // rather than from the last frame it ran.
            _timeAtLastFrame = Time.realtimeSinceStartup;
        }

        // Update is called once per frame
        void Update()
        {
            _deltaTime = Time.realtimeSinceStartup - _timeAtLastFrame;
            _timeAtLastFrame = Time.realtimeSinceStartup;

            if (Time.timeScale == 0.0f)
            {
                for (int i = 0; i < _particleSystems.Length; i++)
                {
                    // With restart false the system advances from its current state. It is already
                    // in the list, so withChildren is false. Play keeps it running.
                    _particleSystems[i].Simulate(_deltaTime, false, false);
                    _particleSystems[i].Play();
                }
            }
        }
    }
}
