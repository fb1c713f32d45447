/*
 * @Desc: 长按 
 */

using UnityEngine;
using UnityEngine.UI;
using GameScript;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace SLGGame
{
    public partial class ImageAction : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        // Seconds a press must last before pressStartEvent fires.
        private float responseDelay;
        /// <summary>
        /// Called at most once per press, on the first frame the held time exceeds responseDelay.
        /// </summary>
        private UnityAction pressStartEvent;
        /// <summary>
        /// Called on each release or disable, even if no long press fired.
        /// </summary>
        private UnityAction pressEndEvent;
        private bool isPress;
        /// <summary>
        /// Blocks pressStartEvent from firing again until release resets it.
        /// </summary>
        private bool pressStarted;
        /// <summary>
        /// Seconds held in the current press, which Update adds Time.deltaTime to while isPress is
        /// set.
        /// </summary>
        private float pressTimer;
        //设置长按事件
        public void SetPressEvent(float _responseDelay, UnityAction _pressStart, UnityAction _pressEnd)
        {
            responseDelay = _responseDelay;
            this.pressStartEvent = _pressStart;
            this.pressEndEvent = _pressEnd;
        }

        public void RemovePressEvent()
        {
            this.pressStartEvent = null;
            this.pressEndEvent = null;
        }

        void OnDisable()
        {
            // OnPointerUp ignores its argument, so null works here; this ends any press, and
            // pressEndEvent fires even when nothing was pressed.
            OnPointerUp(null);
        }

        /// <summary>
        /// 每帧检测是否长按
        /// </summary>
        void Update()
        {
            if (this.isPress)
            {
                this.pressTimer += Time.deltaTime;
                // The comparison is strict: with responseDelay 0.5 and 0.2 s frames the timer
                // reads 0.2, 0.4, 0.6, firing on the third frame.
                if (this.pressTimer > responseDelay && !this.pressStarted)
                {
                    if (this.pressStartEvent != null)
                    {
                        this.pressStartEvent();
                    }
                    this.pressStarted = true;
                }
            }
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            this.isPress = true;
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            this.isPress = false;
            this.pressStarted = false;
            this.pressTimer = 0;
            if (this.pressEndEvent != null)
            {
                this.pressEndEvent();
            }
        }
    }
}
