/*
 * A Transition that fires once duration seconds of frame time have passed since onStart reset the
 * timer, and reports the fraction timer/duration to onTick on each check.
 */
using System;
using UnityEngine;

namespace fsm
{
    [Serializable]
    public class TimerTransition : Transition
    {
        private float timer;
        public float duration = 1f;
        public Action<float> onTick;

        public TimerTransition()
        {
            this.onStart += () => this.timer = 0.0f;
            this.onTransition = () =>
            {
                this.timer += Time.deltaTime;
                if (this.onTick != null)
                    this.onTick(this.timer / this.duration);
                return this.timer >= (double)this.duration;
            };
        }
    }
}
