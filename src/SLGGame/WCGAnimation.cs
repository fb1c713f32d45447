/*
 * Frame-by-frame sprite animation. WCGAnimationClip holds the frames and one duration per frame.
 * WCGAnimationState advances by Time.deltaTime times speed on each Update call and writes the
 * frame that is due to a SpriteRenderer the caller supplies. Looping clips wrap back to the start,
 * and clips that do not loop stop on their last frame.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public class WCGAnimationClip
    {

        List<Sprite> _l_frames;//这个不能排序，面向视图的，不应该涉及逻辑
        float _f_frameTime;
        int _l_framesCount;
        public float FrameTime
        {
            get { return _f_frameTime; }
            set { _f_frameTime = value; }
        }

        public int FramesCount { get { return _l_framesCount; } }

        public List<Sprite> Frames
        {
            get { return _l_frames; }
            set
            {
                _l_frames = value;
                // The count is taken when the list is assigned. Adding or removing items in the
                // same list later does not change FramesCount.
                _l_framesCount = value == null ? 0 : value.Count;
            }
        }

        public Sprite getSprite(int _idx)
        {
            // A null list, or an index at or past the end, returns null instead of throwing.
            if (object.ReferenceEquals(null, _l_frames) || _idx >= _l_frames.Count)
                return null;
            return _l_frames[_idx];
        }
    }

    public class WCGAnimationState
    {
        WCGAnimationClip _AnimationClip = new WCGAnimationClip();
        float _f_speed = 1f;
        bool _b_isPlaying = false;
        float _f_playTime;
        float _f_totalTime;
        int _m_iNeedPlayFrame;
        int _m_iCurFrame;
        bool _m_bIsLoop;

        public float speed
        {
            get { return _f_speed; }
            set { _f_speed = value; }
        }

        public bool isPlaying
        {
            get { return _b_isPlaying; }
            set { _b_isPlaying = value; }
        }

        public float time
        {
            get { return _f_playTime; }
            set
            {
                _f_totalTime = value;
                _m_iCurFrame = -1;
                // Splits an absolute time into a frame index and the time left within that frame.
                // With FrameTime 0.1 and a value of 0.35, the index is 3 and the remainder is
                // 0.05. Setting _m_iCurFrame to -1 makes the next frame change redraw.
                _m_iNeedPlayFrame = (int)(value / _AnimationClip.FrameTime);
                _f_playTime = value - _m_iNeedPlayFrame * _AnimationClip.FrameTime;
            }
        }

        public void setClip(float _frameTime, List<Sprite> _frames, bool _isLoop)
        {
            _AnimationClip.FrameTime = _frameTime;
            _AnimationClip.Frames = _frames;
            _m_bIsLoop = _isLoop;
            // Resetting to -1 makes sure the next frame change writes a sprite, even if the index
            // happens to match the old one.
            _m_iCurFrame = -1;
            _m_iNeedPlayFrame = 0;
        }


        /// <summary>
        /// 在需要更新动画的帧调用，由调用者决定组件的实现方式
        /// </summary>
        public void Update(SpriteRenderer _renderer)
        {
            if (!_b_isPlaying)
                return;
            if (object.ReferenceEquals(null, _renderer)
                || _AnimationClip.FramesCount == 0
                || _AnimationClip.FrameTime <= 0f)
                return;

            _f_playTime += Time.deltaTime * _f_speed;
            _f_totalTime += Time.deltaTime * _f_speed;
            var hasToChange = false;
            // A single large delta can step over several frames. With FrameTime 0.1 and 0.25
            // accumulated, the loop advances two frames and leaves 0.05.
            while (_f_playTime >= _AnimationClip.FrameTime)
            {
                _f_playTime -= _AnimationClip.FrameTime;

                _m_iNeedPlayFrame++;

                if (_m_iNeedPlayFrame >= _AnimationClip.FramesCount)
                {
                    if (_m_bIsLoop)
                        _m_iNeedPlayFrame -= _AnimationClip.FramesCount;
                    else
                    {
                        //不是循环，直接就播最后一帧好了
                        _m_iNeedPlayFrame = _AnimationClip.FramesCount - 1;
                    }
                }

                hasToChange = true;
            }

            //如果发生了改变，
            if (hasToChange && _m_iCurFrame != _m_iNeedPlayFrame)
            {
                _m_iCurFrame = _m_iNeedPlayFrame;
                _renderer.sprite = _AnimationClip.getSprite(_m_iCurFrame);
            }

        }


    }
}
