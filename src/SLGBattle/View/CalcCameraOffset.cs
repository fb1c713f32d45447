/*
 * Turns single-finger drags into an accumulated, clamped Z offset that callers read each frame
 * from UpdateOffsetZ. All state is static, so every caller shares one offset and one drag
 * baseline, and Init clears the offset and finger id. A drag is measured between consecutive Moved
 * frames of the same finger.
 */
using UnityEngine;
using Entitas;

namespace SLGBattle.View
{
    internal class CalcCameraOffset
    {
        private static int kMouseLeftId = -1;
        private static float offsetZ = 0f;

        private static int _m_LastfingerId = 0;
        private static Vector2 _m_LastFingerPos = Vector2.zero;
        /// <summary>
        /// Only touch index 0 is read, and it counts while Began, Moved or Stationary; Ended and
        /// Canceled count as no touch, and the out value is then a default Touch.
        /// </summary>
        static bool IsTouch(out Touch capturedTouch)
        {
            var count = UnityEngine.Input.touchCount;
            if (count > 0)
            {
                var touch = UnityEngine.Input.GetTouch(0);
                var isTouch = false;
                isTouch = touch.phase == TouchPhase.Began ||
                                touch.phase == TouchPhase.Moved ||
                                touch.phase == TouchPhase.Stationary;
                if (isTouch)
                {
                    capturedTouch = touch;
                    return true;
                }
            }
            capturedTouch = new Touch();
            return false;
        }

        public static float UpdateOffsetZ(float _CamOrthoSize, float _min, float _max)
        {
            Touch touch;
            if (!IsTouch(out touch))
            {
                _m_LastFingerPos = Vector2.zero;
                _m_LastfingerId = 0;
                return offsetZ;
            }

            if (touch.phase == TouchPhase.Began)
            {
                _m_LastFingerPos = touch.position;
                _m_LastfingerId = touch.fingerId;
                return offsetZ;
            }

            if (touch.phase == TouchPhase.Moved)
            {
                // A different finger became the first touch, so it only becomes the new baseline
                // and the jump between fingers adds nothing.
                if (_m_LastfingerId != touch.fingerId)
                {
                    _m_LastFingerPos = touch.position;
                    _m_LastfingerId = touch.fingerId;
                    return offsetZ;
                }


                var deltaPos = touch.position - _m_LastFingerPos;
                float deltaFloat = deltaPos.magnitude;

                var vorthSize = _CamOrthoSize * 16.0f / 9.0f;
                // Example: ortho size 9 gives 16, and a 100-pixel move on a 1600-pixel-wide screen
                // gives 100 * 16 / 1600 * 1.5 = 1.5. Magnitude includes vertical movement, only
                // the sign comes from x, and a rightward move makes the step negative.
                var offZ = deltaFloat * vorthSize / Screen.width * 1.5f;


                if (offZ > 0.001f)
                {
                    if (_m_LastFingerPos.x < touch.position.x)
                        offZ *= -1;

                    offsetZ += offZ;
                    offsetZ = Mathf.Clamp(offsetZ, _min, _max);
                }

                // The baseline advances even for moves at or under 0.001, so such moves are
                // dropped rather than accumulated.
                _m_LastFingerPos = touch.position;
            }

            return offsetZ;
        }

        public static void Init()
        {
            _m_LastfingerId = 0;
            offsetZ = 0.0f;
        }
    }
}
