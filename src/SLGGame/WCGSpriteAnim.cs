/*
 * Plays frame animations on the object's SpriteRenderer, keyed by a long id, with each animation's
 * timing held in a WCGAnimationState that advances in Update. Play can first show a single fade
 * sprite: it clears _b_isPlayFade, and the next Update shows that sprite once instead of advancing
 * the animation.
 */
using UnityEngine;
using System.Collections.Generic;

namespace SLGGame
{
    public partial class WCGSpriteAnim : MonoBehaviour
    {
        private void Awake()
        {
            spriteRenderer = this.GetComponent<SpriteRenderer>();
        }

        public void Clear()
        {
            spriteRenderer.sprite = null;

            // Removes every registered animation; the ids must be added again before Play can find
            // them.
            _d_animStatesMap.Clear();
        }

        private void Update()
        {
            if (_b_isPlayFade)
            {
                if (curAnim != null)
                {
                    // Normal frames: the current state advances and draws through the renderer.
                    curAnim.Update(spriteRenderer);
                }
            }
            else
            {
                // Fade frame: the fade sprite is shown for one update and then dropped, and the
                // animation advances from the next call.
                _b_isPlayFade = true;
                if (spriteRenderer != null)
                {
                    spriteRenderer.sprite = _s_fadeAnim;
                }
                _s_fadeAnim = null;
            }
        }

        /// <summary>
        /// Overwrites each state's own speed, including values set by changeSpeed.
        /// </summary>
        public void chengeGlobalSpeed(float _speedRate)
        {
            foreach (WCGAnimationState one in _d_animStatesMap.Values)
            {
                one.speed = _speedRate;
            }
        }

        public void changeSpeed(long _animId, float _speed)
        {
            WCGAnimationState curAnim = null;
            if (_d_animStatesMap.TryGetValue(_animId, out curAnim))
            {
                curAnim.speed = _speed;
            }
        }

        public void AddAnimation(long _animId, float _frameTime, List<Sprite> _frames, bool _isLoop)
        {
            // A new id creates a state; an existing id keeps its state object, and its speed, and
            // only gets the new clip.
            if (!_d_animStatesMap.ContainsKey(_animId))
            {
                WCGAnimationState state = new WCGAnimationState();
                state.setClip(_frameTime, _frames, _isLoop);
                _d_animStatesMap[_animId] = state;
            }
            else
            {
                if (_d_animStatesMap[_animId] != null)
                {
                    _d_animStatesMap[_animId].setClip(_frameTime, _frames, _isLoop);
                }
            }
        }

        /// <summary>
        /// 播放动画
        /// </summary>
        /// <param name="_animId">动画Id，用来索引</param>
        /// <param name="_fadeAnim">淡入图片，不为null时先显示一帧</param>
        public void Play(long _animId, Sprite _fadeAnim = null)
        {
            _s_fadeAnim = _fadeAnim;
            if (_fadeAnim != null)
            {
                _b_isPlayFade = false;
            }
            // An unknown id leaves curAnim null and returns, but the fade sprite set above is
            // still shown on the next Update.
            _d_animStatesMap.TryGetValue(_animId, out curAnim);
            if (curAnim == null)
            {
                return;
            }
            curAnim.isPlaying = true;
            curAnim.time = 0;
            // Calls Update at once so the first frame shows without waiting; for example, Play(5,
            // fade) shows the fade sprite now, and the next frame starts animation 5 at time 0.
            Update();
        }

        public void Stop()
        {
            if (curAnim == null)
            {
                return;
            }
            curAnim.isPlaying = false;
            // Unlike Pause, Stop also rewinds to time 0.
            curAnim.time = 0;
        }

        public void Pause()
        {
            if (curAnim == null)
            {
                return;
            }
            curAnim.isPlaying = false;
        }

        public void Resume()
        {
            if (curAnim == null)
            {
                return;
            }
            curAnim.isPlaying = true;
        }

        public bool flipX
        {
            get
            {
                return spriteRenderer == null ? false : spriteRenderer.flipX;
            }
            set
            {
                if (spriteRenderer == null)
                {
                    return;
                }
                spriteRenderer.flipX = value;
            }
        }
        public bool flipY
        {
            get
            {
                return spriteRenderer == null ? false : spriteRenderer.flipY;
            }
            set
            {
                if (spriteRenderer == null)
                {
                    return;
                }
                spriteRenderer.flipY = value;
            }
        }
    }
}
